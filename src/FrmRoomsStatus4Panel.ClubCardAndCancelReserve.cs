/*
 * Handles the room-status panel's menu actions for attaching a club card to an occupied room and
 * for cancelling reservations, either one reserved room or the whole reservation. Each handler
 * first resolves the selected room into m_vRoomInventoryRow, then checks the guest, folio and
 * reservation state before changing anything, showing a message and returning at the first failed
 * check. The handlers share form fields across calls: mCCRow, m_BlockedRoomsDT, m_BlockedRoomsRow,
 * m_blockedRoomTypesDT and ReservationFormsRow are written by one step and read by later ones.
 * After the data-layer save, room cards get a checkout time, and if the setting allows, a
 * cancellation SMS is queued in the send-message table. A background upload to the centre may also
 * follow.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.HotelClubCardDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CheckInDataSet;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using static Obneza.HsHotelDAL.HotelDAL.GroupDataSet;
using static Obneza.HsHotelDAL.HotelDAL.ReserveDataSet;
using static Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet;
using static Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet;
using Obneza.Generic;
using System.Threading;
namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus4Panel : Form
    {


        /// <summary>
        /// 打开或闭合房间信息Pannel
        /// </summary>
        private void sLabelEx19_Click(object sender, EventArgs e)
        {
            // The label's own text holds the open/closed state. With the up arrow the panel
            // collapses to height 0 and the label flips to the down arrow. Any other text opens it
            // to 254 and restores the up arrow.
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
        /// Both radio buttons recompute the room-status counts the same way, so either change
        /// refreshes the display.
        /// </summary>
        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            SetRoomStatusCountDisplay();
        }

        private void rbSingle_CheckedChanged(object sender, EventArgs e)
        {
            SetRoomStatusCountDisplay();
        }

        private void timerSMS_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attaches a scoring club card to an occupied single room after check-in. The card is
        /// written to the registration form of the master folio, and for hour rooms the club rate
        /// replaces the room rate.
        /// </summary>
        void menuReClubcardCheckIn_Click(object sender, EventArgs e)
        {
            // Exactly one room must be selected, because m_vRoomInventoryRow is filled from the
            // selection.
            if (FlPanel.SelectedItems.Count != 1)
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理补刷会员卡业务");
                return;
            }
            getVRoomInventoryRow();
            // Only checked-in or departure-status rooms go on; any other status returns with no
            // message.
            if (m_vRoomInventoryRow.Status != (int)EnumGuestSatus.CheckedIn && m_vRoomInventoryRow.Status != (int)EnumGuestSatus.Departure)
                return;



            // A room tied to a registration group is a group member, and the card is refused.
            if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
            {
                HshotelMessage.CheckInformationMessage("成员入住单，不能补刷会员卡");
                return;
            }

            // Shared rooms are refused here; a null IsSpellRoom counts as not shared.
            if (!m_vRoomInventoryRow.IsIsSpellRoomNull() && m_vRoomInventoryRow.IsSpellRoom)
            {
                HshotelMessage.CheckInformationMessage("拼房，请到当前宾客中补刷会员卡");
                return;
            }

            // The folio itself must still be checked in, even if the room status is Departure; a
            // missing folio gives the same refusal.
            V_GuestFoliosDataTable vGuestFolioDt = m_guestFolio.GetFolio(m_vRoomInventoryRow.FolioId);
            V_GuestFoliosRow vGuestFolioRow = null;
            if (vGuestFolioDt.Rows.Count > 0)
            {
                vGuestFolioRow = vGuestFolioDt[0];
                if (vGuestFolioRow.Status != (int)EnumGuestSatus.CheckedIn)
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


            // The read-card dialog is modal; its isOKReturn and DataRow are read only after it
            // closes.
            Obneza.CRM.FrmClubCard_ReadCard frm = new Obneza.CRM.FrmClubCard_ReadCard();
            frm.EnumClubCardAction = Obneza.CRM.EnumClubCardAction.CheckIn;
            // For the Complete chain type the dialog is asked to read scoring cards. The same
            // check below then decides how the result is validated.
            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                frm.IsReadScoreClubcard = true;
            }

            frm.ShowDialog();
            // Everything up to the return in the catch must succeed before mCCRow is trusted. A
            // non-scoring card or any exception from the cast or from reading IsScore ends the
            // method with a message.
            if (frm.isOKReturn)
            {
                V_ClubCardsRow ccRow;
                try
                {
                    ccRow = null;
                    // In the Complete branch mCCRow is assigned only after the card is confirmed
                    // as scoring, so a rejected card leaves the previous mCCRow in place.
                    if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
                    {
                        ccRow = (V_ClubCardsRow)frm.DataRow;
                        if (!ccRow.IsScore)
                        {
                            HshotelMessage.CheckInformationMessage("请刷积分会员卡");
                            return;
                        }
                        else
                        {
                            mCCRow = ccRow;
                        }
                    }
                    else
                    {
                        // In the other branch mCCRow is assigned first and then checked, so a
                        // rejected or null card still overwrites the field before the return.
                        mCCRow = (V_ClubCardsRow)frm.DataRow;
                        if (mCCRow == null || !mCCRow.IsScore)
                        {
                            HshotelMessage.CheckInformationMessage("请刷积分会员卡");
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage(ex.Message);
                    return;
                }
                V_RegistrationGuestsDataTable vRegistrationGuestsDt = m_RegistrationForm.GetRoomsHostByFolio(m_vRoomInventoryRow.FolioId);
                IList<V_RegistrationGuestsRow> vRegGstrRowList = new List<V_RegistrationGuestsRow>();
                foreach (V_RegistrationGuestsRow Gstrow in vRegistrationGuestsDt)
                {
                    vRegGstrRowList.Add(Gstrow);
                }
                // The master folio is found first from the deposit charge/payment rows of the
                // room's folio. If there are none, it comes from the folio record itself. With
                // neither, the method stops.
                Guid mPrimaryFolioId = Guid.Empty;
                ChargePaymentsDataTable dtGFPrdTemp = m_guestFolio.GetChargePaymentDepositByFolioId(m_vRoomInventoryRow.FolioId);
                PaymentMethod pmWT = new PaymentMethod();
                if (dtGFPrdTemp.Rows.Count > 0)
                {
                    mPrimaryFolioId = dtGFPrdTemp[0].MasterFolioId;
                }
                else
                {
                    FoliosDataTable folioDt = m_guestFolio.GetFoliosByFolioId(m_vRoomInventoryRow.FolioId);
                    if (folioDt.Rows.Count > 0)
                    {
                        mPrimaryFolioId = folioDt[0].MasterFolioId;
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("读取主账错误");
                        return;
                    }
                }
                /**更改房间信息**/

                RegistrationFormsDataTable dtRegForm = m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(mPrimaryFolioId);
                // The registration form is looked up by the master folio, so selecting a sub-room
                // updates the main room's form; the confirm prompt names that main room. IsGetRF
                // turns true only after the save succeeds.
                bool IsGetRF = false;
                if (dtRegForm.Rows.Count > 0)
                {
                    IsGetRF = false;
                    // An existing non-empty card number needs the user's consent to replace;
                    // declining returns before anything is written.
                    if (!dtRegForm[0].IsClubCardNoNull() && dtRegForm[0].ClubCardNo != string.Empty)
                    {//原来会员卡，不为空
                        if (!HshotelMessage.DeleteQueryMessage("主房间" + dtRegForm[0].RoomNo + "当前卡号为：" + dtRegForm[0].ClubCardNo + "是否更换为" + mCCRow.ClubCardNo))
                        {
                            return;
                        }
                    }
                    // The card number and card type are set in memory; they reach the database
                    // only through UpDataRegistrationForms below.
                    dtRegForm[0].ClubCardNo = mCCRow.ClubCardNo;
                    dtRegForm[0].ClubCardTypeId = mCCRow.ClubCardTypeId;
                    // Only hour rooms get a new rate. The selected room's type is searched in
                    // m_RoomTypesDT, and HourRoomPriceType picks which table supplies the club
                    // hour rate.
                    if (dtRegForm[0].IsHourRoom)
                    {//如果为钟点房
                        foreach (RoomTypesRow rTRow in m_RoomTypesDT)
                        {
                            if (rTRow.Id == m_vRoomInventoryRow.RoomTypeId)
                            {
                                // With price type 1 the rate comes from the fixed club hour table;
                                // any other value reads ClubHourRoomRate from the hour-room price
                                // table.
                                if (rTRow.HourRoomPriceType == 1)
                                {
                                    Hotel_RoomType4ClubHourFixDataTable hrDt = new Hotel_RoomType4ClubHourFixDataTable();
                                    hrDt = mRoomType.GetHotelRoomType4ClubHourFixByRoomTypeId(rTRow.Id);
                                    if (hrDt.Rows.Count > 0)
                                    {
                                        dtRegForm[0].RoomRate = hrDt[0].ClubBaseRate4HourRoom;
                                        // The loop stops only once a rate row is found; if the
                                        // table is empty the form keeps its current rate.
                                        break;
                                    }
                                }
                                else
                                {
                                    RoomTypes_HourRoomPriceDataTable dtRTHR = new RoomTypes_HourRoomPriceDataTable();
                                    dtRTHR = mRoomType.GetHourRoomPriceByRoomType(rTRow.Id);
                                    if (dtRTHR.Rows.Count > 0)
                                    {
                                        dtRegForm[0].RoomRate = dtRTHR[0].ClubHourRoomRate;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    try
                    {
                        // The save and the operation log share one try, so a failed save skips the
                        // log, shows the error and leaves IsGetRF false.
                        m_RegistrationForm.UpDataRegistrationForms(dtRegForm); opLog.Log(EnumHotel.Obneza.ToString(), "前台接待", "补刷会员卡成功，卡号:" + mCCRow.ClubCardNo + ",房号:" + dtRegForm[0].RoomNo + "账户id:" + dtRegForm[0].FolioId.ToString());
                        // Non-hour rooms keep their rate; the message tells the user the card only
                        // counts for checkout points.
                        if (!dtRegForm[0].IsHourRoom)
                        {
                            HshotelMessage.CheckInformationMessage("补刷会员卡成功,不修改房价，仅作为结账积分使用");
                        }
                        IsGetRF = true;
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.CheckInformationMessage("补刷会员卡失败" + ex.Message);
                    }


                    // After a successful save, the hour-room extension row of this registration
                    // form, if one exists, gets BType "1". Any failure here is ignored, so the
                    // card change stands either way.
                    if (IsGetRF)
                    {
                        try
                        {
                            Hotel_RegistratonFormEx4HourRoomDataTable dt4eHG = new Hotel_RegistratonFormEx4HourRoomDataTable();
                            dt4eHG = mRoomType.GetHotelRegistrationFormEx4HourRoomByRegistrationFormId(dtRegForm[0].Id);
                            if (dt4eHG.Rows.Count > 0)
                            {
                                dt4eHG[0].BType = "1";
                                mRoomType.UpdateHotelRegistrationFormEx4HourRoom(dt4eHG);
                            }
                        }
                        catch (Exception) { }
                    }

                }
            }
        }
        private void loadTimer_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the selected room from live inventory. If the room matches in status 4, the
        /// guest, dates and reservation number of the reserved room are copied onto
        /// m_vRoomInventoryRow, and FolioId is set to the folio of the group or the reservation
        /// form.
        /// </summary>
        private void getVRoom4DInventoryRow()
        {
            // With nothing selected, m_vRoomInventoryRow keeps whatever it held before; callers
            // check for a single selection first.
            if (FlPanel.SelectedItems.Count > 0)
            {
                // Only the first selected item is used, even when several are selected.
                m_vRoomInventoryRow = FlPanel.SelectedItems[0].VRoomInventoryRow;
                TempVRoomInventory = m_Room.GetRoomInventory();//获取即时房态
                foreach (V_RoomInventoryRow drRoom in TempVRoomInventory)
                {
                    // The live inventory is scanned because the panel's row may be stale. Every
                    // row with the same room number and status 4 triggers the overlay.
                    if (drRoom.RoomNo == m_vRoomInventoryRow.RoomNo && drRoom.Status == 4)
                    {
                        // Each lookup takes element [0], so an empty result throws instead of
                        // leaving fields unset.
                        VBlockedroomsRow = m_Reserve.GetReserveRoom4Information(m_vRoomInventoryRow.RoomNo)[0];
                        m_vRoomInventoryRow.RegistrationGuestId = VBlockedroomsRow.Id;
                        m_vRoomInventoryRow.GuestName = VBlockedroomsRow.GuestName;
                        m_vRoomInventoryRow.ArrivalDate = VBlockedroomsRow.ArrivalDate;
                        m_vRoomInventoryRow.DepartureDate = VBlockedroomsRow.DepartureDate;
                        m_vRoomInventoryRow.ReserveNo = VBlockedroomsRow.ReserveNo;
                        // A group reservation takes its folio from the group's reserve form; an
                        // individual one takes it from its reservation form.
                        if (!VBlockedroomsRow.IsRegistrationGroupIdNull())//是团体
                        {
                            m_vRoomInventoryRow.RegistrationGroupId = VBlockedroomsRow.RegistrationGroupId;
                            RegisGroupRow = m_Reserve.GetReserveFormGroup(VBlockedroomsRow.RegistrationGroupId)[0];
                            m_vRoomInventoryRow.FolioId = RegisGroupRow.FolioId;
                        }
                        else//不是团体
                        {
                            ReserveRow = m_Reserve.GetReserveForm(VBlockedroomsRow.ReservationFormId)[0];
                            m_vRoomInventoryRow.FolioId = ReserveRow.FolioId;
                        }


                    }
                }

            }
        }

        /// <summary>
        /// Cancels one reserved room out of a multi-room reservation or group, closes its room
        /// cards and may queue a cancellation SMS and a centre upload.
        /// </summary>
        private void MenuCancleReserRoom_Click(object sender, EventArgs e)
        {
            IList<BlockedRoomsRow> listroomno = new List<BlockedRoomsRow>();
            // getVRoom4DInventoryRow must run first so that ReserveNo, GuestName,
            // RegistrationGroupId and FolioId reflect the reservation.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoom4DInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumGuestSatus.Reserve)
                {
                    if (!HshotelMessage.DeleteQueryMessage("确实要取消预订房间吗？")) return;
                    // When the setting is "1", room cards are closed with type 5 before the
                    // reservation data is even checked; a failed close stops the cancel.
                    if (mSetting.IsResertCardBeforeCheckOut == "1")
                    {
                        //删除计费账号下的的房卡
                        if (CloseRoomCardResult(5, m_vRoomInventoryRow) == false)
                        {
                            return;
                        }
                    }
                    // The reservation number is preferred; the group id is used only when there is
                    // no reservation number.
                    if (!m_vRoomInventoryRow.IsReserveNoNull())
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                    }
                    else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                    }
                    bool IsGetBlockRoomInfo = false;
                    if (m_BlockedRoomsDT.Count > 0)
                    {
                        #region 获得预订房间信息
                        foreach (BlockedRoomsRow brRow in m_BlockedRoomsDT)
                        {
                            // The booked room is matched by guest name and room number. That
                            // blocked room becomes the one to cancel, and only that row goes into
                            // the unblock list.
                            if (brRow.GuestName == m_vRoomInventoryRow.GuestName && brRow.RoomNo == m_vRoomInventoryRow.RoomNo)
                            {
                                m_BlockedRoomsRow = brRow;
                                listroomno.Add(m_BlockedRoomsRow);
                                IsGetBlockRoomInfo = true;
                                break;
                            }
                        }
                        #endregion
                        #region 取消预定
                        // m_BlockedRoomsRow is only read once the loop has found a name match.
                        if (!IsGetBlockRoomInfo)
                        {
                            HshotelMessage.CheckInformationMessage("房间预订信息有误");
                            return;
                        }
                        // The full room-type and room lists are reloaded for the matched row's
                        // group or reservation form. They replace the lookup list used to find it.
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

                        // A reservation with a single room cannot be cut down to nothing here; the
                        // user is told to cancel the whole reservation instead.
                        if (m_BlockedRoomsDT.Rows.Count == 1)
                        {
                            HshotelMessage.CheckInformationMessage("预订单只包含" + m_BlockedRoomsDT[0].RoomNo + "房间，直接取消预订单");
                            return;
                        }


                        // At this point IsGetBlockRoomInfo is true, as the false case returned
                        // above.
                        if (IsGetBlockRoomInfo)//获得预订信息
                        {

                            #region 取消预定

                            try
                            {
                                // The room-type table just loaded is handed to m_Reserve before
                                // the unblock call.
                                m_Reserve.BlockedRoomTypesDT = m_blockedRoomTypesDT;
                                if (!m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                                {
                                    // listroomno holds only the matched room, so only that room is
                                    // unblocked from the group.
                                    m_Reserve.UnblockRooms(m_BlockedRoomsRow.RegistrationGroupId, listroomno);
                                    opLog.Log(EnumHotel.Obneza.ToString(), EnumHotelMenuModule.RoomStatus.ToString(), "预订房间取消成功。房间号:" + m_BlockedRoomsRow.RoomNo + "客人名:" + m_BlockedRoomsRow.GuestName + "团体Id" + m_BlockedRoomsRow.RegistrationGroupId.ToString());


                                    //修改房间卡信息
                                    Hotel_RoomCardsDataTable dtblregistrationGroup = new Hotel_RoomCardsDataTable();
                                    // In the group case, only the cards whose room number equals
                                    // the cancelled room get a checkout time, using the server
                                    // clock.
                                    dtblregistrationGroup = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(m_BlockedRoomsRow.RegistrationGroupId);
                                    if (dtblregistrationGroup.Count > 0)
                                    {
                                        foreach (Hotel_RoomCardsRow drowRoomCard in dtblregistrationGroup)
                                        {
                                            if (drowRoomCard.RoomNo == m_BlockedRoomsRow.RoomNo)
                                            {
                                                drowRoomCard.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                            }
                                        }
                                        roomCard.Update(dtblregistrationGroup);
                                    }

                                    HshotelMessage.CheckInformationMessage("取消预订房间成功");

                                }
                                else
                                {
                                    // In the individual case, every card of this folio and room
                                    // number gets a checkout time.
                                    m_Reserve.UnblockRooms(m_BlockedRoomsRow.ReservationFormId, listroomno);
                                    opLog.Log(EnumHotel.Obneza.ToString(), EnumHotelMenuModule.RoomStatus.ToString(), "预订房间取消成功。房间号:" + m_BlockedRoomsRow.RoomNo + " 客人名:" + m_BlockedRoomsRow.GuestName + " 预订单:" + m_BlockedRoomsRow.ReservationFormId.ToString());
                                    //修改房间卡信息
                                    Hotel_RoomCardsDataTable dtbl = new Hotel_RoomCardsDataTable();
                                    dtbl = roomCard.GetRoomCardsByFolioIdAndRoomNo(m_vRoomInventoryRow.FolioId, m_vRoomInventoryRow.RoomNo);
                                    if (dtbl.Count > 0)
                                    {
                                        foreach (Hotel_RoomCardsRow drowRoomCard in dtbl)
                                        {
                                            drowRoomCard.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                        }
                                        roomCard.Update(dtbl);
                                    }
                                    HshotelMessage.CheckInformationMessage("取消预订房间成功");

                                    #region
                                    // The reservation form and its current room types are reloaded
                                    // after the unblock, so the SMS text lists what is still
                                    // booked.
                                    mdtblReservationForms = m_Reserve.GetReservationFormById(m_BlockedRoomsRow.ReservationFormId);
                                    mdrowReservationForms = mdtblReservationForms[0];
                                    m_blockedRoomTypesDT = m_Reserve.GetCurrentBlockedRoomTypesById(m_BlockedRoomsRow.ReservationFormId);
                                    dtRoomTypesTemp = mRoomType.GetRoomTypes();
                                    mRoomTypeSMS = "";
                                    // Builds one "name:count间，" piece per booked room type. Count
                                    // is NumberOfRooms minus NumberOfPending; for example, 3 rooms
                                    // with 1 pending give "name:2间，".
                                    for (int i = 0; i < m_blockedRoomTypesDT.Count; i++)//拼接预订房型信息
                                    {
                                        foreach (RoomTypesRow dtRoomTipeRow in dtRoomTypesTemp)
                                        {
                                            if (dtRoomTipeRow.Id == m_blockedRoomTypesDT[i].RoomTypeId)
                                            {
                                                mRoomTypeMES = dtRoomTipeRow.RoomTypeName.Trim() + ":" + (m_blockedRoomTypesDT[i].NumberOfRooms - m_blockedRoomTypesDT[i].NumberOfPending).ToString() + "间，";
                                                break;
                                            }
                                        }
                                        mRoomTypeSMS = mRoomTypeSMS + mRoomTypeMES;
                                    }
                                    // The SMS is queued only when IfCancelSend is "1". The cancel
                                    // is already saved, so an SMS failure does not undo it.
                                    if (mSetting.IfCancelSend == "1")//自动发送预订取消短信
                                    {
                                        string strMes = gModem.CreateSMSMsg(mRoomTypeSMS, mdrowReservationForms, mdrowReservationForms.Telephone, false);
                                        // An empty message from CreateSMSMsg means nothing is
                                        // queued.
                                        if (strMes == "") { }
                                        else
                                        {
                                            // The message is written as a SendMessage row with
                                            // status 1 for the SMS centre to pick up, not sent
                                            // directly.
                                            dtSendMessage = new SendMessageDataTable();
                                            drowSendMessage = dtSendMessage.NewSendMessageRow();
                                            drowSendMessage.Id = Guid.NewGuid();
                                            drowSendMessage.Message = strMes;
                                            drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                                            drowSendMessage.Status = 1;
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
                                    #endregion

                                }
                            }
                            catch (Exception ex)
                            {
                                HshotelMessage.DeleteFaltMessage("取消预订房间失败" + ex.Message);
                                return;
                            }
                            #endregion



                            // The centre upload runs only for the Complete or SingleSum chain
                            // types, and only when the WeChat module setting is above 1.
                            if ((HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum") && (HotelEnvironmentSetting.GetWeChatMoluar() > 1))
                            {
                                // The delegate reads the m_blockedRoomTypesDT field when the
                                // thread runs. In the individual case that is the table reloaded
                                // for the SMS. Upload errors are swallowed.
                                ThreadStart ts = delegate
                                {
                                    HotelUpLoad4Center hotelCenter = new HotelUpLoad4Center();
                                    try
                                    {
                                        hotelCenter.UpLoad4GroupBlockRoomTypes(m_blockedRoomTypesDT);
                                        /*发送的空闲过来的房间状态*/
                                        hotelCenter.UpLoad4RoomStatus4BlockRoom(listroomno, true);
                                    }
                                    catch (Exception)
                                    { }

                                };
                                // Being a background thread, it does not block the UI and does not
                                // keep the process alive on exit.
                                new Thread(ts) { IsBackground = true }.Start();

                            }

                            return;


                        }
                        #endregion

                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("房间预订信息有误");
                        return;
                    }

                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个预订房间");
                    return;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个预订房间");
            }
        }

        /// <summary>
        /// Cancels the whole reservation of the selected reserved room, either an individual
        /// reservation form or a group. A reason must be entered, and room cards can be closed
        /// first.
        /// </summary>
        private void MenuCancleReserveBill_Click(object sender, EventArgs e)
        {
            bool IsGetBlockRoomInfo = false;
            string remark = "";
            int closeCardType = 0;
            // closeCardType stays 0 unless the card setting is "1"; it is 5 for an individual
            // reservation and 15 for a group.
            if (FlPanel.SelectedItems.Count == 1)
            {
                GroupDataSet.V_RegistrationGroupsDataTable groupDt = new GroupDataSet.V_RegistrationGroupsDataTable();
                getVRoom4DInventoryRow();
                // getVRoom4DInventoryRow has just refreshed the row, so the status check uses live
                // reservation data.
                if (m_vRoomInventoryRow.Status == (int)EnumGuestSatus.Reserve)
                {
                    if (!HshotelMessage.DeleteQueryMessage("确实要取消预订单吗？")) return;
                    // An empty reservation number is treated like a missing one, so the group
                    // branch is tried next.
                    if (!m_vRoomInventoryRow.IsReserveNoNull() && m_vRoomInventoryRow.ReserveNo != "")
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);//获得预订单信息
                        if (m_BlockedRoomsDT.Rows.Count > 0)
                        {
                            // The reservation forms are fetched by the number from the first
                            // blocked room, then narrowed to the one whose Id matches that room's
                            // form.
                            dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_BlockedRoomsDT[0].ReserveNo);//获得预订单信息，散客
                            ReservationFormsRow = null;
                            if (dtReservationFormsFor.Count > 0)
                            {
                                // DataTable.Select takes a filter expression; the Guid is quoted
                                // as a string literal to compare against the Id column.
                                DataRow[] drowsReserFormTemp = dtReservationFormsFor.Select("Id ='" + m_BlockedRoomsDT[0].ReservationFormId + "'");
                                if (drowsReserFormTemp.Length > 0)
                                {
                                    ReservationFormsRow = (ReservationFormsRow)(drowsReserFormTemp[0]);
                                }
                            }
                            // If no form matches, ReservationFormsRow stays null and the
                            // checked-in and charge checks are skipped without a message.
                            if (ReservationFormsRow != null)
                            {
                                // A reservation already checked in, or one whose folio has any
                                // charge or payment row, cannot be cancelled.
                                if (ReservationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckedIn))
                                {
                                    HshotelMessage.CheckInformationMessage("“" + ReservationFormsRow.No + "”号预订单已经入住,不能取消！");
                                    return;
                                }
                                dtblVChargePayments = mGuestFolio.GetChargePaymentsByFolioId(ReservationFormsRow.FolioId);
                                if (dtblVChargePayments.Rows.Count > 0)
                                {

                                    HshotelMessage.CheckInformationMessage("“" + ReservationFormsRow.No + "”号预订单已有账务明细，不能取消！");
                                    return;
                                }
                                // The key-closing step is chosen after the blocking checks and
                                // only runs once the reason dialog is confirmed.
                                if (mSetting.IsResertCardBeforeCheckOut == "1")
                                {
                                    //删除计费账号下的的房卡
                                    closeCardType = 5;
                                }
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("获得散客预订单失败！");
                            return;
                        }
                    }
                    else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {

                        // In the group branch, checks run only when GetCurrentGroup returns
                        // exactly one row; otherwise no checks apply and closeCardType stays 0.
                        m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);//预订单信息 
                        if (m_BlockedRoomsDT.Rows.Count > 0)
                        {
                            groupDt = m_group.GetCurrentGroup(m_BlockedRoomsDT[0].RegistrationGroupId);
                            if (groupDt.Count == 1)
                            {
                                if (groupDt[0].Status == Convert.ToInt32(EnumGuestSatus.CheckedIn))
                                {
                                    HshotelMessage.CheckInformationMessage("“" + groupDt[0].GroupName + "”团体已经入住,不能取消！");
                                    return;
                                }
                                dtblVChargePayments = mGuestFolio.GetChargePaymentsByFolioId(groupDt[0].FolioId);
                                if (dtblVChargePayments.Rows.Count > 0)
                                {
                                    HshotelMessage.CheckInformationMessage("团体预订单已有账务明细，不能取消！");
                                    return;
                                }
                                if (mSetting.IsResertCardBeforeCheckOut == "1")
                                {
                                    //删除计费账号下的的房卡
                                    closeCardType = 15;
                                }
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("获得团体预订单失败！");
                            return;
                        }
                    }
                    // In the same way, the group's checked-in status and any charge or payment on
                    // its folio block the cancel.
                    if (m_BlockedRoomsDT.Count > 0)
                    {
                        #region                          获得预订信息
                        foreach (BlockedRoomsRow brRow in m_BlockedRoomsDT)
                        {
                            // As with single-room cancel, the guest name picks the blocked room.
                            // With no match the method returns silently after the checks, before
                            // any key closing.
                            if (brRow.GuestName == m_vRoomInventoryRow.GuestName)
                            {
                                m_BlockedRoomsRow = brRow;
                                IsGetBlockRoomInfo = true;
                                break;
                            }
                        }
                        #endregion
                        #region                         取消预定
                        // No name match ends the method silently.
                        if (!IsGetBlockRoomInfo)
                        {
                            return;
                        }
                        else
                        {
                            // IsMustFill makes the reason mandatory; closing the dialog without OK
                            // aborts before any card or reservation change.
                            Obneza.Common.FrmComment frmComment = new Common.FrmComment();
                            frmComment.InputDescription = "取消原因";
                            frmComment.FrmTitle = "取消预订";
                            frmComment.IsMustFill = true;
                            frmComment.ShowDialog();
                            if (frmComment.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {
                                remark = frmComment.Remark;
                            }
                            else
                            {
                                return;
                            }
                            // Cards are closed only after the reason is confirmed. A failed close
                            // stops the cancel.
                            if (closeCardType != 0 && CloseRoomCardResult(closeCardType, m_vRoomInventoryRow) == false)
                            {
                                return;
                            }
                            // A blocked row with a group id cancels the whole group reservation;
                            // the group name is taken from the room row.
                            if (m_BlockedRoomsRow != null && !m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                            {
                                #region 预订单团体取消
                                try
                                {
                                    m_group.CancelReservation4Group(m_BlockedRoomsRow.RegistrationGroupId, remark, m_vRoomInventoryRow.GroupName);
                                    Hotel_RoomCardsDataTable dtbl = new Hotel_RoomCardsDataTable();
                                    // Every card of the group gets the server time as its checkout
                                    // time, not only the selected room's.
                                    dtbl = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(m_vRoomInventoryRow.RegistrationGroupId);
                                    if (dtbl.Count > 0)
                                    {
                                        foreach (Hotel_RoomCardsRow drowRoomCard in dtbl)
                                        {
                                            drowRoomCard.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                        }
                                        roomCard.Update(dtbl);
                                    }
                                    HshotelMessage.CheckInformationMessage("取消预订单成功！");
                                }
                                catch (Exception ex)
                                {
                                    HshotelMessage.CheckInformationMessage("取消预订单失败！" + ex.Message);
                                    return;
                                }
                                #endregion
                            }
                            else
                            {
                                // The reservation forms are fetched again by the blocked row's
                                // number. The matching form is placed on m_Reserve before
                                // CancelReservation is called.
                                if (m_BlockedRoomsRow != null && m_BlockedRoomsRow.IsRegistrationGroupIdNull() && frmComment.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {
                                    remark = frmComment.Remark;
                                    dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_BlockedRoomsRow.ReserveNo);//获得预订单信息
                                    bool blnFormFound = false;
                                    if (dtReservationFormsFor.Count > 0)
                                    {
                                        DataRow[] drowsReserFormTemp = dtReservationFormsFor.Select("Id ='" + m_BlockedRoomsRow.ReservationFormId + "'");
                                        if (drowsReserFormTemp.Length > 0)
                                        {
                                            // CancelReservation acts on m_Reserve.ReservationForm.
                                            // If no form matches, nothing is cancelled.
                                            m_Reserve.ReservationForm = (ReservationFormsRow)(drowsReserFormTemp[0]);
                                            blnFormFound = true;
                                        }
                                    }
                                    if (!blnFormFound)
                                    {
                                        HshotelMessage.CheckInformationMessage("房间预订信息有误");
                                        return;
                                    }
                                    //散客预订单取消
                                    try
                                    {
                                        m_Reserve.CancelReservation(remark);
                                        Hotel_RoomCardsDataTable dtbl = new Hotel_RoomCardsDataTable();
                                        // All cards related to the folio, not just one room, get a
                                        // checkout time.
                                        dtbl = roomCard.GetRelatedRoomCardsByFolioId(m_vRoomInventoryRow.FolioId);
                                        if (dtbl.Count > 0)
                                        {
                                            foreach (Hotel_RoomCardsRow drowRoomCard in dtbl)
                                            {
                                                drowRoomCard.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                            }
                                            roomCard.Update(dtbl);
                                        }
                                        HshotelMessage.CheckInformationMessage("取消预订单成功！");

                                        #region 预订单生成短信


                                        // The SMS uses a fixed room-type text, and its form and
                                        // phone come from ReservationFormsRow, which was set
                                        // during the checks above.
                                        if (mSetting.IfCancelSend == "1")//自动发送预订取消短信
                                        {
                                            string strMes = gModem.CreateSMSMsg("无，", ReservationFormsRow, ReservationFormsRow.Telephone, false);
                                            if (strMes == "") { }
                                            else
                                            {
                                                dtSendMessage = new SendMessageDataTable();
                                                drowSendMessage = dtSendMessage.NewSendMessageRow();
                                                drowSendMessage.Id = Guid.NewGuid();
                                                drowSendMessage.Message = strMes;
                                                drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                                                drowSendMessage.Status = 1;
                                                drowSendMessage.Tel = ReservationFormsRow.Telephone;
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
                                        #endregion
                                    }
                                    catch (Exception ex)
                                    {
                                        HshotelMessage.DeleteFaltMessage("取消预订单失败，" + ex.Message);
                                        return;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // An empty blocked-room table, whether from no reservation number and no
                        // group or from neither lookup, ends with a data-error message.
                        HshotelMessage.CheckInformationMessage("房间预订信息有误");
                        return;
                    }



                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个预订房间");
                    return;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个预订房间");
            }
        }

    }

}
