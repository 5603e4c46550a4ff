/*
 * Menu handlers for the room-status panel's context menu, acting on the room tiles selected in
 * FlPanel. Most handlers accept exactly one selected tile, call getVRoomInventoryRow() and then
 * read the shared field m_vRoomInventoryRow. Based on that row's Status, group id and shared-room
 * flag, they either open a dialog or show a message. Checkout also reads the shared fields
 * m_Hotel_RegistrationFormsDT and m_Hotel_RoundsDT, and after a deposit it re-enters itself
 * through mnuCheckout.PerformClick(). The dirty-room and repair-complete handlers change room
 * state, then may push the affected room numbers to a central service on a background thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.Hotel.HouseKeeping;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus4Panel : Form
    {
        //结账
        private void mnuCheckout_Click(object sender, EventArgs e)
        {
            // In the "Complete" chain mode, operator number 001 is refused before any selection or
            // folio is examined, as the message says.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {

                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做结账操作!");
                return;
            }

            // Checkout needs exactly one tile; zero or several selected tiles go to the message at
            // the end of the method.
            if (FlPanel.SelectedItems.Count == 1)
            {

                // The tile is kept in SelectRoomStatusPanel so the deposit path can put it back
                // into the selection before it restarts checkout.
                SelectRoomStatusPanel = FlPanel.SelectedItems[0];
                getVRoomInventoryRow();
                AccountDataSet.V_GuestFoliosDataTable pdt = new AccountDataSet.V_GuestFoliosDataTable();
                AccountDataSet.V_GuestFoliosRow pdr = null;
                bool secrot = false;
                // The RoundAfterBalance setting is read fresh from the environment settings on
                // every click. If several rows carry that code, the last one wins.
                HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
                foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow ddr in HotelSettingTable.Rows)
                {
                    if (ddr.ParamCode == "RoundAfterBalance")
                    {
                        // Convert.ToBoolean accepts only "True"/"False" text in any case, so any
                        // other stored value throws here.
                        secrot = Convert.ToBoolean(ddr.ParamValue);
                    }
                }

                // Rooms combined with the selected room are looked up by room number. The same
                // table drives the inspection check before checkout and the round-status update
                // after it.
                m_Hotel_RegistrationFormsDT = hotelRound.GetUnionRoomNoIdByRoomNo(m_vRoomInventoryRow.RoomNo);//根据房号得到联房的房间
                // All checkout work runs only for status 2 or 16, which the code elsewhere marks
                // as occupied. Any other status leaves the handler without a message.
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    #region 完整查房清楚
                    // When RoundAfterBalance is on, every combined room needs a round row whose
                    // first entry has status 4. The first room that fails stops the checkout.
                    if (secrot)
                    {
                        if (m_Hotel_RegistrationFormsDT.Rows.Count > 0)
                        {
                            for (int i = 0; i < m_Hotel_RegistrationFormsDT.Rows.Count; i++)
                            {
                                m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[i];
                                // Only the first round row per room number is checked. A room with
                                // no round row at all gets the "inspect the room first" message.
                                m_Hotel_RoundsDT = hotelRound.GetDataByRoomNo(m_Hotel_RegistrationFormsRow.RoomNo);
                                if (m_Hotel_RoundsDT.Rows.Count > 0)
                                {
                                    m_Hotel_RoundsRow = m_Hotel_RoundsDT[0];
                                    if (m_Hotel_RoundsRow.Status != 4)
                                    {
                                        HshotelMessage.ReadFaltMessage("此房间或联房房间未查房完毕，不能退房");
                                        return;
                                    }
                                }
                                else
                                {
                                    HshotelMessage.ReadFaltMessage("请先查房，然后结账退房");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // If RoundAfterBalance is on and no combined-room rows come back, the
                            // handler returns without any message.
                            return;
                        }
                    }
                    #endregion
                    // Non-shared rooms settle the master folio directly. Shared rooms go to the
                    // guest-folio list at the end.
                    if (!m_vRoomInventoryRow.IsSpellRoom)//非拼房
                    {
                        // The folio is read by MasterFolioId. Status 4 is reported as already
                        // settled, and an empty result is reported as possibly already settled.
                        pdt = this.m_guestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId);
                        if (pdt.Count > 0)
                        {
                            if (pdt[0].Status == 4)
                            {
                                HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                return;
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("未能读取到账务信息,此房间可能已经结账");
                            return;
                        }
                        // pdr now holds the master folio row. Both the individual and the combined
                        // paths below start from it.
                        pdr = pdt[0];

                        // A null registration group id takes the single-room path. A row with a
                        // group id takes the combined settlement path, which works from the
                        // folio's primary id.
                        if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            FrmCheckOutRL frmCheckOutRL = new FrmCheckOutRL();
                            // FlagCheckOut 0 is set only on this path. Hour rooms also raise
                            // HourRoomCheckOutFlag so the dialog can treat them differently.
                            frmCheckOutRL.FlagCheckOut = 0;
                            if (m_vRoomInventoryRow.IsHourRoom)
                            {
                                frmCheckOutRL.HourRoomCheckOutFlag = true;
                            }
                            frmCheckOutRL.VGuestFoliosRow = pdr;
                            frmCheckOutRL.ShowDialog();
                            // OK means the checkout dialog completed. Any other result can still
                            // lead to the deposit flow below if the dialog set openDeposit.
                            if (frmCheckOutRL.DialogResult == DialogResult.OK)
                            {
                                ClearMessage4Tab();
                                #region 完整查房
                                if (secrot)
                                {
                                    for (int i = 0; i < m_Hotel_RegistrationFormsDT.Rows.Count; i++)
                                    {
                                        m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[i];
                                        // After checkout with RoundAfterBalance on, every combined
                                        // room's round status is set to 8 by room number.
                                        hotelRound.UpdateStatusByRoomNo(false, 8, m_Hotel_RegistrationFormsRow.RoomNo);
                                    }
                                    // This return ends the handler after the round update. Without
                                    // RoundAfterBalance the OK branch simply falls through to the
                                    // end.
                                    return;//退房后要返回
                                }
                                #endregion

                            }
                            else
                            {
                                #region 退房
                                // openDeposit comes from the dialog and asks for a deposit before
                                // retrying the checkout. The room status is checked again, but
                                // only from the cached row.
                                mopenDeposit = frmCheckOutRL.openDeposit;
                                if (mopenDeposit && (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16))
                                {
                                    FrmDeposit frmDeposit = new FrmDeposit();
                                    frmDeposit.RoomNo = m_vRoomInventoryRow.RoomNo;
                                    frmDeposit.GuestName = m_vRoomInventoryRow.GuestName;
                                    pdt = m_guestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId);//获取账务信息
                                    if (pdt.Count > 0)
                                    {
                                        if (pdt[0].Status == 4)
                                        {
                                            HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        HshotelMessage.CheckInformationMessage("未能读取到账务信息,此房间可能已经结账");
                                        return;
                                    }

                                    if (pdt.Count > 0)
                                    {
                                        pdr = pdt[0];
                                    }
                                    // The deposit amount is the negated folio balance. For
                                    // example, a balance of -300 gives a deposit of 300, and a
                                    // balance of 50 gives -50.
                                    frmDeposit.Amount = -pdr.Balance;
                                    frmDeposit.IsOpenWithCheckOut = true;
                                    frmDeposit.ShowDialog();
                                    if (frmDeposit.DialogResult == DialogResult.OK)
                                    {
                                        // The saved tile is re-added only if it is missing, so the
                                        // single-selection test passes again on the repeated
                                        // click.
                                        if (!FlPanel.SelectedItems.Contains(SelectRoomStatusPanel))
                                        { FlPanel.SelectedItems.Add(SelectRoomStatusPanel); }
                                        // PerformClick raises this same Click handler again.
                                        // Checkout restarts from the top with a freshly read folio
                                        // after the deposit is saved.
                                        mnuCheckout.PerformClick();

                                    }
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            #region 非拼房联房结账
                            FrmCheckOutRL frmCheckOutRL = new FrmCheckOutRL();
                            #region 逐条结账或联房结账没有区分,根据账务表中的主帐户ID来获取账务信息
                            GuestFolio gfolio = new GuestFolio();
                            // Registration forms are found by using the master folio's FolioId as
                            // the primary folio id. A hit means the folio is the primary of a
                            // combined settlement.
                            CheckInDataSet.RegistrationFormsDataTable rdt = m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(pdr.FolioId);
                            AccountDataSet.V_GuestFoliosDataTable vdt = new AccountDataSet.V_GuestFoliosDataTable();
                            if (rdt.Rows.Count > 0)
                            {
                                CheckInDataSet.RegistrationFormsRow rowRf = rdt[0];
                                if (rowRf.IsHourRoom)
                                {
                                    frmCheckOutRL.HourRoomCheckOutFlag = true;
                                }
                                // The folio is re-read by its own id so the dialog gets current
                                // status and balance. Both a missing row and status 4 are reported
                                // as already settled.
                                vdt = gfolio.GetFolio(pdr.FolioId);
                                if (vdt.Rows.Count > 0)
                                {
                                    if (vdt[0].Status == 4)
                                    {
                                        HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                        return;
                                    }
                                    pdr = vdt[0];
                                }
                                else
                                {
                                    HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                    return;
                                }

                                frmCheckOutRL.VGuestFoliosRow = pdr;
                                frmCheckOutRL.IsReVerseFolio = false;
                            }
                            else if (pdr.Status == 1 || pdr.Status == 32)//短包单帐转为联房结账
                            {
                                // Folio status 1 or 32 with no matching registration form still
                                // goes to combined checkout, as the inline comment notes. Any
                                // other status returns without a message.
                                frmCheckOutRL.VGuestFoliosRow = pdr;
                                frmCheckOutRL.IsReVerseFolio = false;
                            }
                            else
                                return;
                            #endregion
                            // The combined path reuses the same OK/deposit split as the
                            // single-room path, but with no round-status update after checkout.
                            frmCheckOutRL.ShowDialog();
                            if (frmCheckOutRL.DialogResult == DialogResult.OK)
                            {
                                ClearMessage4Tab();
                            }
                            else
                            {
                                // The deposit here is computed from the folio re-read by
                                // pdr.FolioId, not from MasterFolioId, so it follows the combined
                                // account.
                                mopenDeposit = frmCheckOutRL.openDeposit;
                                if (mopenDeposit && (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16))
                                {
                                    FrmDeposit frmDeposit = new FrmDeposit();
                                    frmDeposit.RoomNo = m_vRoomInventoryRow.RoomNo;
                                    frmDeposit.GuestName = m_vRoomInventoryRow.GuestName;
                                    vdt = gfolio.GetFolio(pdr.FolioId);
                                    if (vdt.Rows.Count > 0)
                                    {
                                        if (vdt[0].Status == 4)
                                        {
                                            HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                            return;
                                        }
                                        pdr = vdt[0];
                                    }
                                    else
                                    {
                                        HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                        return;
                                    }
                                    if (vdt.Rows.Count > 0)
                                    {
                                        frmDeposit.Amount = -vdt[0].Balance;
                                    }

                                    frmDeposit.IsOpenWithCheckOut = true;
                                    frmDeposit.ShowDialog();
                                    if (frmDeposit.DialogResult == DialogResult.OK)
                                    {
                                        // Unlike the single-room path, this adds the saved tile
                                        // without checking whether it is already selected, then
                                        // restarts checkout.
                                        FlPanel.SelectedItems.Add(SelectRoomStatusPanel);
                                        mnuCheckout.PerformClick();
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    else
                    {
                        #region 拼房结账
                        // badd records whether a non-group row for this room was found, which
                        // decides between the individual-guest and group tabs.
                        bool badd = false;
                        // m_vRoomDT is scanned for the first row with this room number and no
                        // group id. That row, not the selected one, is handed to the list form.
                        foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow r in m_vRoomDT)
                        {
                            if (r.RoomNo == m_vRoomInventoryRow.RoomNo && r.IsRegistrationGroupIdNull())
                            {
                                FrmGuestFoliosList frmGuestFoliosList = new FrmGuestFoliosList();
                                frmGuestFoliosList.SelectTab = "散客";
                                frmGuestFoliosList.DrowVRoomInventory = r;
                                badd = true;
                                frmGuestFoliosList.ShowDialog();
                                break;
                            }
                        }
                        // If no non-group row exists for the room, the group tab opens with the
                        // selected row itself.
                        if (!badd)
                        {
                            FrmGuestFoliosList frmGuestFoliosList = new FrmGuestFoliosList();
                            frmGuestFoliosList.SelectTab = "团体";
                            frmGuestFoliosList.DrowVRoomInventory = m_vRoomInventoryRow;
                            frmGuestFoliosList.ShowDialog();
                        }
                        #endregion
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间，再办理结账业务");
            }
        }

        //续住
        private void tsmiRelet_Click(object sender, EventArgs e)
        {
            FrmRelet frmRelet = null;
            // Extension needs one selected tile with status 2 or 16. Every other case shows the
            // same message.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    // Registration guests for the room are read by room number. The first guest
                    // flagged IsHost is preferred, and otherwise the first row is used.
                    m_vRegistrationFormsDT = m_RegistrationForm.GetRegistrationGuestsByRoomNo(m_vRoomInventoryRow.RoomNo);

                    if (m_vRegistrationFormsDT.Rows.Count > 0)
                    {
                        m_vRegistrationFormsRow = m_vRegistrationFormsDT[0];
                        foreach (CheckInDataSet.V_RegistrationGuestsRow rrfRow in m_vRegistrationFormsDT)
                        {
                            if (rrfRow.IsHost)
                            {
                                m_vRegistrationFormsRow = rrfRow;
                                break;
                            }
                        }
                    }
                    // If no guest rows came back, m_vRegistrationFormsRow keeps whatever the field
                    // held before, and that value is passed to the extension form.
                    frmRelet = new FrmRelet();
                    frmRelet.VRegistrationFormsRow = m_vRegistrationFormsRow;
                    frmRelet.ShowDialog();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间办理续住");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个在住房间办理续住");
            }
        }

        //联房
        private void tsmiCombRoomNo_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // Combining rooms is refused for status 8 and for rows with a group id, each with
                // its own message, before the general status test.
                if (m_vRoomInventoryRow.Status == 8)
                {
                    HshotelMessage.CheckInformationMessage("预订房间不能联房！");
                    return;
                }
                if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                {
                    HshotelMessage.CheckInformationMessage("团体房间不能联房！");
                    return;
                }
                // Statuses 4, 1 and 32 are excluded here, matching the three room kinds listed in
                // the message below.
                if (m_vRoomInventoryRow.Status != 4 && m_vRoomInventoryRow.Status != 1 && m_vRoomInventoryRow.Status != 32)
                {
                    GuestFolio gf = new GuestFolio();
                    // Only the first folio row from MasterFolioId is used. The room number becomes
                    // the dialog's target room.
                    AccountDataSet.V_GuestFoliosRow pdr = gf.GetFolio(m_vRoomInventoryRow.MasterFolioId)[0];
                    FrmCombineRooms frmCombrm = new FrmCombineRooms();
                    frmCombrm.m_VGuestFoliosRow = pdr;
                    frmCombrm.TargetRoom = m_vRoomInventoryRow.RoomNo;
                    frmCombrm.ShowDialog();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个(非空闲，非维修，非走客)房间办理联房");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个(非空闲，非维修，非走客)房间办理联房");
            }
        }

        //转脏房
        private void mnuTurnVD_Click(object sender, EventArgs e)
        {
            List<string> VDroomList = new List<string>();
            List<string> roomNoUp = new List<string>();

            // This handler works on every selected tile, not only one, and does nothing when none
            // is selected.
            if (FlPanel.SelectedItems.Count > 0)
            {
                CommonInfo4HotelDataSet.V_RoomInventoryRow rowvr = null;
                for (int i = 0; i < FlPanel.SelectedItems.Count; i++)
                {

                    rowvr = FlPanel.SelectedItems[i].VRoomInventoryRow;
                    switch (rowvr.Status)
                    {
                        // A status-8 row is accepted only if its arrival date is not before the
                        // server's date. Both sides are cut to the day, so an arrival at 08:00
                        // today passes and 23:00 yesterday fails.
                        case 8:
                            //如果预抵时间小于今天不可转脏房
                            if (rowvr.ArrivalDate.Date < HsHotelEnvironment.GetServerDatetime().Date)
                            {
                                HshotelMessage.DeleteFaltMessage("房间" + rowvr.RoomNo + "预抵时间早于今天，不能设为脏房");
                                // A single rejected room ends the whole batch before any room is
                                // changed, even if earlier rooms were already collected.
                                return;
                            }
                            VDroomList.Add(rowvr.RoomNo);
                            roomNoUp.Add(rowvr.RoomNo);
                            break;
                        // Status 2 and 1 rooms are collected without extra checks. Statuses
                        // without a case, such as 16 or 4, are skipped without any message.
                        case 2:
                            VDroomList.Add(rowvr.RoomNo);
                            roomNoUp.Add(rowvr.RoomNo);
                            break;
                        case 1:
                            VDroomList.Add(rowvr.RoomNo);
                            roomNoUp.Add(rowvr.RoomNo);
                            break;
                        // A status-32 room ends the whole batch, with a message naming that room.
                        case 32:
                            HshotelMessage.DeleteFaltMessage("房间" + rowvr.RoomNo + "正在维修，不能设为脏房！");
                            return;
                    }
                }
                // VDroomList and roomNoUp receive the same room numbers. One feeds the status
                // change and the other feeds the upload.
                if (VDroomList.Count > 0)
                {
                    try
                    {
                        // Declining the confirmation returns at once, which also skips the upload.
                        // A failed status change shows its message and then still reaches the
                        // upload check.
                        if (Obneza.Generic.HshotelMessage.DeleteQueryMessage("确实要转脏房吗？"))
                        {
                            m_Room.ChangeRoomStatus2VD(VDroomList);
                            HshotelMessage.CheckInformationMessage("转脏房成功！");
                        }
                        else
                            return;
                    }
                    catch (Exception)
                    {
                        HshotelMessage.DeleteFaltMessage("转脏房失败！");
                    }
                }
                // The upload runs only in the "Complete" or "SingleSum" chain modes, when the
                // environment setting it reads is above 1, and when rooms were collected.
                if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                {
                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1 && roomNoUp.Count > 0)
                    {
                        // The upload runs on a background thread, so the UI does not wait for it
                        // and the thread does not keep the process alive. Errors from the upload
                        // are caught and dropped without showing anything.
                        ThreadStart threadStart = delegate()
                        {
                            HotelUpLoad4Center hul = new HotelUpLoad4Center();
                            try
                            {
                                hul.UpLoad4ByVRoomInventory(roomNoUp);
                            }
                            catch (Exception)
                            {
                            }
                        };
                        Thread thread = new Thread(threadStart);
                        thread.IsBackground = true;
                        thread.Start();
                    }
                }
            }
        }

        //转为普通房
        private void HourRoom2RoomMenuItem_Click(object sender, EventArgs e)
        {
            // Converting an hour room requires one selected tile with status 2 or 16. The code
            // does not check IsHourRoom here.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    CheckInDataSet.V_RegistrationGuestsDataTable Hourdt = new CheckInDataSet.V_RegistrationGuestsDataTable();
                    // Guests are read by the room's FolioId before the confirmation. The loop
                    // below picks the guest whose RoomNo matches the selected room.
                    Hourdt = this.m_RegistrationForm.GetRoomsHostByFolio(m_vRoomInventoryRow.FolioId);
                    if (!HshotelMessage.DeleteQueryMessage("确实要转为普通房吗？"))
                    {
                        return;
                    }
                    FrmHourRoom2Resident frm = new FrmHourRoom2Resident();
                    foreach (CheckInDataSet.V_RegistrationGuestsRow rg in Hourdt.Rows)
                    {
                        if (rg.RoomNo == m_vRoomInventoryRow.RoomNo)
                        {
                            frm.MvRegistrationFormsRow = rg;
                            break;
                        }
                    }
                    // If no guest row matches, the dialog opens without MvRegistrationFormsRow
                    // being set.
                    frm.ShowDialog();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个钟点房");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个钟点房");
            }
        }

        #region 加房
        //加房
        private void mnuAddRoom_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    // Adding a room is limited to non-group occupied rooms. Group rooms and other
                    // statuses all get the same message.
                    if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())//非团体
                    {
                        // A shared room opens the guest list with row selection on instead of the
                        // walk-in check-in form.
                        if (m_vRoomInventoryRow.IsSpellRoom)//拼房
                        {
                            FrmGuests frm = new FrmGuests();
                            frm.SetRowSelect = true;
                            frm.VRoomInventoryRow = this.m_vRoomInventoryRow;
                            frm.ShowDialog();
                        }
                        else
                        {
                            FrmCheckin4Walkin frmCheckin4Walkin = new FrmCheckin4Walkin();
                            frmCheckin4Walkin.OpenFlag = EnumOpenFormFlag.New;
                            frmCheckin4Walkin.IsAddRoom = true;
                            // The walk-in form opens in New mode with IsAddRoom set and the
                            // current FolioId, so the new room is linked to this room's folio.
                            frmCheckin4Walkin.RoomFolioid = m_vRoomInventoryRow.FolioId;

                            frmCheckin4Walkin.ShowDialog();
                        }
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
            }
        }
        #endregion

        #region 宾客 开始
        //新增宾客
        private void tsmiCcreateNewGuest_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // For non-shared rooms the guest is read by RegistrationGuestId. An empty result
                // returns without a message, and any status other than 2 or 16 also does nothing.
                if (!m_vRoomInventoryRow.IsSpellRoom)
                {
                    CheckInDataSet.V_RegistrationGuestsDataTable pdt = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (pdt.Rows.Count <= 0)
                    {
                        return;
                    }

                    if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)//在住
                    {
                        FrmResidence frmResidence = new FrmResidence();
                        frmResidence.Text = "新增宾客";
                        frmResidence.BCreateGuest4RoomFlag = true;
                        frmResidence.V_RegistrationGuestsRow = pdt[0];
                        frmResidence.ShowDialog();
                    }
                }
                else
                {
                    // Shared rooms open the guest list whatever their status, because no status
                    // test is made on this branch.
                    FrmGuests frm = new FrmGuests();
                    frm.SetRowSelect = true;
                    frm.VRoomInventoryRow = m_vRoomInventoryRow;
                    frm.ShowDialog();
                }
            }
            else
                HshotelMessage.CheckInformationMessage("选择一个房间新增宾客");
        }
        #endregion

        #region 寄物单明细
        //借物
        private void tsmiborrowGoods_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    CheckInDataSet.V_RegistrationGuestsDataTable pdt = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (pdt.Rows.Count > 0)
                    {
                        HouseKeeping.FrmBorrowGoods_iu borrowGoods_iu = new Hotel.HouseKeeping.FrmBorrowGoods_iu();
                        borrowGoods_iu.DrowVRegistrationGuest = pdt[0];
                        // RoomNoEnabled is set only when the IsSpellRoom column has a value. It is
                        // true for shared rooms, and a null leaves the form's own default.
                        if (!m_vRoomInventoryRow.IsIsSpellRoomNull())
                        {
                            if (m_vRoomInventoryRow.IsSpellRoom)
                            {
                                borrowGoods_iu.RoomNoEnabled = true;
                            }
                            else
                            {
                                borrowGoods_iu.RoomNoEnabled = false;
                            }
                        }
                        borrowGoods_iu.ShowDialog();
                        // Returning here skips the failure message below. A room not in status 2
                        // or 16 ends the handler with no message at all.
                        return;
                    }
                    HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                    return;
                }
            }
            else
                HshotelMessage.CheckInformationMessage("选择一个房间办理借物业务");
        }
        //归还物品
        private void tsmiReturnGoods_Click(object sender, EventArgs e)
        {
            // Returning goods needs no selection check here, because all the work is delegated to
            // FunReturnGoods.
            FunReturnGoods();
        }
        #endregion

        #region 行李寄存单
        private void tsmiCheckBaggageBill_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // The guest lookup runs before the status test, so it also runs for rooms that are
                // then ignored because they are not occupied.
                CheckInDataSet.V_RegistrationGuestsDataTable pdt = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    if (pdt.Rows.Count > 0)
                    {
                        FrmCheckBaggageBillDetail frmCheckBaggageBillDetail = new FrmCheckBaggageBillDetail();
                        frmCheckBaggageBillDetail.DrowVRegistrationGuests = pdt[0];
                        frmCheckBaggageBillDetail.ShowDialog();
                    }
                    else
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                }
            }
            else
                HshotelMessage.CheckInformationMessage("选择一个房间办理寄存");
        }
        #endregion

        #region 叫醒服务
        private void tsmiWakeUp_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // Same pattern as the baggage handler: read the guest first, then open the wake-up
                // form only for status 2 or 16 with a guest row found.
                CheckInDataSet.V_RegistrationGuestsDataTable pdt = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);

                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    if (pdt.Rows.Count > 0)
                    {
                        FrmWakeUp_iu frmWakeUp_iu = new FrmWakeUp_iu();
                        frmWakeUp_iu.DrowVRegistrationGuests = pdt[0];
                        frmWakeUp_iu.ShowDialog();
                    }
                    else
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                }
            }
            else
                HshotelMessage.CheckInformationMessage("选择一个房间办理叫醒");
        }
        #endregion

        #region 门锁开卡
        private void 房卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();

                // Key cards can be made for status 2 or 16, which passes MRoomStatus 0, and for
                // status 8, which passes 1. Every other status gets a message.
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                { 
                    //在住办理房卡
                    FrmRoomLockCard frmRoomLockCard = new FrmRoomLockCard();
                    frmRoomLockCard.RoomNo = m_vRoomInventoryRow.RoomNo;
                    frmRoomLockCard.MRoomStatus = 0;
                    frmRoomLockCard.RoomLockPort = this.mSetting.RoomLockPort;
                    frmRoomLockCard.RoomLockType = this.mSetting.RoomLockType;
                    frmRoomLockCard.ShowDialog();
                    // The lock port and type chosen in the dialog are written back through the
                    // settings indexer, and then mSetting is reloaded from
                    // HotelBuisnessSettings.BuisnessSettings.
                    this.mSetting["RoomLockPort"] = frmRoomLockCard.RoomLockPort;
                    this.mSetting["RoomLockType"] = frmRoomLockCard.RoomLockType;
                    this.mSetting = HotelBuisnessSettings.BuisnessSettings;
                
                }
                else if (m_vRoomInventoryRow.Status == 8)
                {
                    //预订办理房卡
                    FrmRoomLockCard frmRoomLockCard = new FrmRoomLockCard();
                    frmRoomLockCard.RoomNo = m_vRoomInventoryRow.RoomNo;
                    // The reservation branch differs from the occupied branch only in MRoomStatus
                    // 1. The settings are written back the same way.
                    frmRoomLockCard.MRoomStatus = 1;
                    frmRoomLockCard.RoomLockPort = this.mSetting.RoomLockPort;
                    frmRoomLockCard.RoomLockType = this.mSetting.RoomLockType;
                    frmRoomLockCard.ShowDialog();
                    this.mSetting["RoomLockPort"] = frmRoomLockCard.RoomLockPort;
                    this.mSetting["RoomLockType"] = frmRoomLockCard.RoomLockType;
                    this.mSetting = HotelBuisnessSettings.BuisnessSettings;

                }
                else
                {
                    HshotelMessage.CheckInformationMessage("只有在住，预订的房间可以制房卡！");
                }
            }
            else
                HshotelMessage.CheckInformationMessage("选择一个房间办理房卡业务！");
        }
        #endregion

        #region 维修房间
        //修改维修单
        private void ModifyRepairRoomMenuItem_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();

                // Only status 32 rooms are handled. Other statuses return with no message, and
                // declining the confirmation does nothing.
                if (m_vRoomInventoryRow.Status == 32)
                {
                    if (Obneza.Generic.HshotelMessage.DeleteQueryMessage("确实要修改房间" + m_vRoomInventoryRow.RoomNo + "的维修单吗？"))
                    {
                        HouseKeeping.HouseKeeping hk = new HouseKeeping.HouseKeeping();
                        // The repair form is read by room number and opened in Edit mode together
                        // with the room id.
                        HouseKeepingDataSet.RepairFormsRow rfrow = hk.GetRepairFormByRoomNo(m_vRoomInventoryRow.RoomNo);
                        FrmRepairForm frmRepairForm = new FrmRepairForm();
                        frmRepairForm.OpenFormFlag = EnumOpenFormFlag.Edit;
                        frmRepairForm.RoomId = m_vRoomInventoryRow.RoomId;
                        frmRepairForm.RepairFormRow = rfrow;
                        frmRepairForm.ShowDialog();
                    }
                    return;
                }
            }
            else
                HshotelMessage.CheckInformationMessage("选择一个房间完成修改操作");
        }

        //维修完成变为走客
        private void RepairRoomMenuItem_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                List<string> roomNoUp = new List<string>();
                // Only status 32 rooms go on. Declining the confirmation or a failed save returns
                // before the upload step.
                if (m_vRoomInventoryRow.Status == 32)
                {
                    if (Obneza.Generic.HshotelMessage.DeleteQueryMessage("房间" + m_vRoomInventoryRow.RoomNo + "维修完成吗？"))
                    {
                        HouseKeeping.HouseKeeping hk = new HouseKeeping.HouseKeeping();
                        try
                        {
                            HouseKeepingDataSet.RepairFormsRow rfrow = hk.GetRepairFormByRoomNo(m_vRoomInventoryRow.RoomNo);
                            // RepairRoom saves the repair form. The success message states that
                            // the room then becomes a vacated-guest room.
                            hk.RepairRoom(rfrow);
                            HshotelMessage.CheckInformationMessage("维修完成保存成功，房间变为走客状态");
                        }
                        catch (Exception ee)
                        {
                            // The exception text is appended to the failure message, and the
                            // return also prevents the upload.
                            HshotelMessage.CheckInformationMessage("维修完成保存失败" + ee.Message);
                            return;
                        }
                    }
                    else
                        return;
                    // The upload uses the same chain-mode and setting test as the dirty-room
                    // handler, but for the single repaired room.
                    if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                    {
                        if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                        {
                            ThreadStart threadStart = delegate()
                            {
                                // The room number is added inside the thread body, so it is read
                                // from m_vRoomInventoryRow when the background thread runs, not
                                // when it is created.
                                roomNoUp.Add(m_vRoomInventoryRow.RoomNo);
                                HotelUpLoad4Center hul = new HotelUpLoad4Center();
                                try
                                {
                                    hul.UpLoad4ByVRoomInventory(roomNoUp);
                                }
                                catch (Exception)
                                {
                                }
                            };
                            Thread thread = new Thread(threadStart);
                            thread.IsBackground = true;
                            thread.Start();
                        }
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理维修完成操作");
            }
        }

        #endregion 维修房间 end
    }
}
