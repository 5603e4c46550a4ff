/*
 * Handles the room-status form's context-menu, toolbar and keyboard actions for the room selected
 * in lvRoomStatus. These actions cover group folios, checkout, repair completion and editing, room
 * cards, deposits, borrowed goods, baggage, wake-up calls and adding guests. Most handlers first
 * require exactly one selected item and call getVRoomInventoryRow to fill the shared field
 * m_vRoomInventoryRow. They then branch on its Status and IsSpellRoom and open a modal dialog that
 * does the actual work. Handlers share form fields such as m_vRoomDT, m_btnUnEnabledList, mSetting
 * and the registration-form and rounds tables that checkout fills. On close, the form writes its
 * view choices back into mSetting, and KeyDown maps Escape and F2–F11 to toolbar buttons or helper
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Common;
using Microsoft.Win32;
using System.Data.SqlClient;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        #region 新增的账务操作

        #region 组账
        /// <summary>
        /// Opens the group folio of the selected room, but only when its Status is 2 or 16 (the
        /// statuses the room-card handler's message calls occupied). A room whose IsSpellRoom is
        /// false takes its group straight from its own row. Otherwise every row of m_vRoomDT for
        /// the same room number is scanned to decide between one group folio and a picker list.
        /// </summary>
        private void GroupFoliosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // Non-spell path: GetCurrentGroup(...)[0] and GetGroupFoliosByFolioid(...)[0] both
                // index the first row, so each lookup is expected to return at least one row. A
                // room in any other status falls through with no message.
                if (m_vRoomInventoryRow.IsSpellRoom == false)
                {
                    if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                    {
                        AccountDataSet.V_GuestFoliosRow vGroupFoliosRow = mGuestFolio.GetGroupFoliosByFolioid(mGroup.GetCurrentGroup(m_vRoomInventoryRow.RegistrationGroupId)[0].FolioId)[0];
                        FrmDisplayFolio frmDisplayFolio = new FrmDisplayFolio();
                        frmDisplayFolio.FlagCheckOut = 1;
                        frmDisplayFolio.VGuestFoliosRow = vGroupFoliosRow;
                        // m_btnUnEnabledList is a form field shared by several dialogs, so it is
                        // cleared before the three button names are added. FrmDisplayFolio then
                        // receives that same list instance together with CanCheckOut and
                        // FlagCheckOut 1.
                        m_btnUnEnabledList.Clear();
                        m_btnUnEnabledList.Add("CombinRoom");
                        m_btnUnEnabledList.Add("DepartRoom");
                        m_btnUnEnabledList.Add("SusPendAccount");
                        frmDisplayFolio.CanCheckOut = true;
                        frmDisplayFolio.BtnUnEnabledList = m_btnUnEnabledList;
                        frmDisplayFolio.ShowDialog();
                    }
                }
                else if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    string groupId = "";
                    bool needMoreGroup = false;
                    CommonInfo4HotelDataSet.V_RoomInventoryRow vRoomInventoryRow4NewGroup = null;
                    // Walks every inventory row with the same RoomNo and a non-null group id. The
                    // first id seen is remembered, and a different id on a later row sets
                    // needMoreGroup and stops the scan. Example: rows for one room with group ids
                    // 5, 5, 7 stop at the third row with needMoreGroup true.
                    // vRoomInventoryRow4NewGroup holds the last matching row visited.
                    foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in m_vRoomDT)
                    {
                        if (row.RoomNo == m_vRoomInventoryRow.RoomNo && row.IsRegistrationGroupIdNull() == false)
                        {
                            vRoomInventoryRow4NewGroup = row;
                            if (groupId == "")
                            {
                                groupId = row.RegistrationGroupId.ToString();
                            }
                            else if (groupId != row.RegistrationGroupId.ToString())
                            {
                                needMoreGroup = true;
                                break;
                            }
                        }
                    }
                    // More than one group shares this room, so the user chooses from
                    // FrmGuestFoliosList opened on the group tab (团体), seeded with the last
                    // matching row.
                    if (needMoreGroup)
                    {
                        FrmGuestFoliosList frmGuestFoliosList = new FrmGuestFoliosList();
                        frmGuestFoliosList.SelectTab = "团体";
                        frmGuestFoliosList.DrowVRoomInventory = vRoomInventoryRow4NewGroup;
                        frmGuestFoliosList.ShowDialog();
                    }
                    else
                    {
                        // Only one group id was found, so its group folio is opened directly with
                        // the same disabled buttons and checkout settings as the non-spell path.
                        AccountDataSet.V_GuestFoliosRow vGroupFoliosRow = mGuestFolio.GetGroupFoliosByFolioid(mGroup.GetCurrentGroup(vRoomInventoryRow4NewGroup.RegistrationGroupId)[0].FolioId)[0];
                        {
                            FrmDisplayFolio frmDisplayFolio = new FrmDisplayFolio();
                            frmDisplayFolio.FlagCheckOut = 1;
                            frmDisplayFolio.VGuestFoliosRow = vGroupFoliosRow;
                            m_btnUnEnabledList.Clear();
                            m_btnUnEnabledList.Add("CombinRoom");
                            m_btnUnEnabledList.Add("DepartRoom");
                            m_btnUnEnabledList.Add("SusPendAccount");
                            frmDisplayFolio.CanCheckOut = true;
                            frmDisplayFolio.BtnUnEnabledList = m_btnUnEnabledList;
                            frmDisplayFolio.ShowDialog();
                        }
                    }
                }
            }
        }
        #endregion

        #region 结账
        /// <summary>
        /// Checks out the selected room. First it applies the chain/operator guard, the optional
        /// room-card reset and the optional round-before-checkout rule. It then opens FrmCheckOutRL
        /// for a single or grouped non-spell room, or FrmGuestFoliosList for a spell room. If
        /// checkout is not confirmed but the dialog asked for a deposit, FrmDeposit opens, and a
        /// confirmed deposit re-runs this whole handler.
        /// </summary>
        private void mnuCheckout_Click(object sender, EventArgs e)
        {
            // In a hotel whose ChainType4Hotel is "Complete", operator 001 is refused before any
            // selection is looked at.
            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete" && Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做结账操作!");
                return;
            }
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                // The list index is saved here because the deposit branches reselect the same item
                // before calling mnuCheckout.PerformClick to restart checkout.
                indexSelectItem = lvRoomStatus.SelectedItems[0].Index;
                getVRoomInventoryRow();
                // When the business setting IsResertCardBeforeCheckOut is "1",
                // CloseRoomCardResult(4, row) must return true, otherwise checkout stops here.
                if (mSetting.IsResertCardBeforeCheckOut == "1")
                {
                    if (!CloseRoomCardResult(4, m_vRoomInventoryRow))
                    {
                        return;
                    }
                }
                AccountDataSet.V_GuestFoliosDataTable dtGuestFolio = new AccountDataSet.V_GuestFoliosDataTable();
                AccountDataSet.V_GuestFoliosRow vGuestFoliosRow = null;
                bool openRoundAfterBalance = false;
                // The environment settings are reloaded on every checkout, so a changed
                // RoundAfterBalance value takes effect without reopening the form. The flag stays
                // false if no row has that code, the last matching row wins, and Convert.ToBoolean
                // only parses "True"/"False" text (any case).
                HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
                foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow esr in HotelSettingTable.Rows)
                {
                    if (esr.ParamCode == "RoundAfterBalance")
                    {
                        openRoundAfterBalance = Convert.ToBoolean(esr.ParamValue);
                    }
                }
                // 查询当前房号对应的registrationForms对象，以获取联房合住对象
                m_Hotel_RegistrationFormsDT = hotelRound.GetUnionRoomNoIdByRoomNo(m_vRoomInventoryRow.RoomNo);
                // Only rooms in Status 2 or 16 go further. Any other status ends the handler
                // silently after the card reset and settings load above.
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    // With RoundAfterBalance on, every room linked to this one needs a rounds
                    // record whose Status is 4, which the message calls round-finished. The first
                    // linked room failing this shows a message and aborts, and an empty
                    // linked-room table also aborts without a message.
                    if (openRoundAfterBalance)
                    {
                        if (m_Hotel_RegistrationFormsDT.Rows.Count > 0)
                        {
                            for (int k = 0; k < m_Hotel_RegistrationFormsDT.Rows.Count; k++)
                            {
                                m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[k];
                                // Only the first rounds row returned for each linked room number
                                // is checked.
                                m_Hotel_RoundsDT = hotelRound.GetDataByRoomNo(m_Hotel_RegistrationFormsRow.RoomNo);
                                if (m_Hotel_RoundsDT.Rows.Count <= 0)
                                {
                                    HshotelMessage.ReadFaltMessage("请先查房，然后结账退房");
                                    return;
                                }
                                m_Hotel_RoundsRow = m_Hotel_RoundsDT[0];
                                if (m_Hotel_RoundsRow.Status != 4)
                                {
                                    HshotelMessage.ReadFaltMessage("存在联房房间或者不是查房完毕状态，不能退房");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    // Non-spell room: the folio comes from the room's MasterFolioId. A folio with
                    // Status 4, or no folio row at all, is reported as already checked out.
                    if (m_vRoomInventoryRow.IsSpellRoom == false)
                    {
                        // 查询账务信息
                        // 产生账务行信息
                        dtGuestFolio = mGuestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId);
                        if (dtGuestFolio.Count > 0)
                        {
                            if (dtGuestFolio[0].Status == 4)
                            {
                                Obneza.Generic.HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                return;
                            }
                        }
                        else
                        {
                            Obneza.Generic.HshotelMessage.CheckInformationMessage("未能读取到账务信息,此房间可能已经结账");
                            return;
                        }
                        vGuestFoliosRow = dtGuestFolio[0];
                        // No registration group: individual checkout on the master folio, with the
                        // hour-room flag copied from the inventory row.
                        if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            FrmCheckOutRL frmCheckOut = new FrmCheckOutRL();
                            if (m_vRoomInventoryRow.IsHourRoom)
                            {
                                frmCheckOut.HourRoomCheckOutFlag = true;
                            }
                            frmCheckOut.VGuestFoliosRow = vGuestFoliosRow;
                            frmCheckOut.ShowDialog();
                            // An OK result means checkout finished. The tab info is cleared, and
                            // with the round rule on, UpdateStatusByRoomNo(false, 8, roomNo) is
                            // called for each linked room read earlier.
                            if (frmCheckOut.DialogResult == DialogResult.OK)
                            {
                                ClearMessage4Tab();
                                if (openRoundAfterBalance)
                                {
                                    for (int k = 0; k < m_Hotel_RegistrationFormsDT.Rows.Count; k++)
                                    {
                                        m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[k];
                                        hotelRound.UpdateStatusByRoomNo(false, 8, m_Hotel_RegistrationFormsRow.RoomNo);
                                    }
                                }
                                return;
                            }
                            else
                            {
                                // Without OK, the dialog's openDeposit flag decides whether to
                                // take a deposit. The status test reads m_vRoomInventoryRow as
                                // loaded before the dialog, not a refreshed row.
                                mopenDeposit = frmCheckOut.openDeposit;
                                if (mopenDeposit && (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16))
                                {
                                    FrmDeposit frmDeposit = new FrmDeposit();
                                    frmDeposit.RoomNo = m_vRoomInventoryRow.RoomNo;
                                    frmDeposit.GuestName = m_vRoomInventoryRow.GuestName;
                                    // 查询账务信息
                                    // 产生账务行信息
                                    dtGuestFolio = mGuestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId);
                                    if (dtGuestFolio.Count > 0)
                                    {
                                        if (dtGuestFolio[0].Status == 4)
                                        {
                                            Obneza.Generic.HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        Obneza.Generic.HshotelMessage.CheckInformationMessage("未能读取到账务信息,此房间可能已经结账");
                                        return;
                                    }
                                    if (dtGuestFolio.Count > 0)
                                    {
                                        vGuestFoliosRow = dtGuestFolio[0];
                                    }
                                    // The deposit defaults to the negated folio balance: a Balance
                                    // of -350 prefills 350, and a Balance of 120 prefills -120.
                                    frmDeposit.Amount = 0 - vGuestFoliosRow.Balance;
                                    frmDeposit.IsOpenWithCheckOut = true;
                                    frmDeposit.ShowDialog();
                                    if (frmDeposit.DialogResult == DialogResult.OK)
                                    {
                                        // After a confirmed deposit the same list item is
                                        // reselected and the menu item clicked, so this handler
                                        // runs again from the top. Every guard repeats, and the
                                        // checkout dialog reopens with the new balance.
                                        lvRoomStatus.Items[indexSelectItem].Selected = true;
                                        mnuCheckout.PerformClick();
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Grouped non-spell room: the registration form whose primary folio is
                            // the master folio supplies the hour-room flag. The folio is re-read
                            // by FolioId and rejected if it is missing or has Status 4.
                            FrmCheckOutRL frmCheckOut = new FrmCheckOutRL();
                            CheckInDataSet.RegistrationFormsDataTable Hotel_RegistrationFormsDT = m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(vGuestFoliosRow.FolioId);
                            AccountDataSet.V_GuestFoliosDataTable dtTempGuestFolio = new AccountDataSet.V_GuestFoliosDataTable();
                            if (Hotel_RegistrationFormsDT.Rows.Count > 0)
                            {
                                CheckInDataSet.RegistrationFormsRow Hotel_RegistrationFormsRow = (CheckInDataSet.RegistrationFormsRow)Hotel_RegistrationFormsDT.Rows[0];
                                if (Hotel_RegistrationFormsRow.IsHourRoom)
                                {
                                    frmCheckOut.HourRoomCheckOutFlag = true;
                                }
                                dtTempGuestFolio = mGuestFolio.GetFolio(vGuestFoliosRow.FolioId);
                                if (dtTempGuestFolio.Rows.Count > 0)
                                {
                                    if (dtTempGuestFolio[0].Status == 4)
                                    {
                                        Obneza.Generic.HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                        return;
                                    }
                                    vGuestFoliosRow = dtTempGuestFolio[0];
                                }
                                else
                                {
                                    Obneza.Generic.HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                    return;
                                }
                                frmCheckOut.VGuestFoliosRow = vGuestFoliosRow;
                                frmCheckOut.IsReVerseFolio = false;
                            }
                            else
                            {
                                // 反转房账务，虽然关联的registrationForms记录已经被删除，但是账务操作可以继续
                                if (vGuestFoliosRow.Status == 1 || vGuestFoliosRow.Status == 32)
                                {
                                    frmCheckOut.VGuestFoliosRow = vGuestFoliosRow;
                                    frmCheckOut.IsReVerseFolio = false;
                                }
                                else
                                {
                                    // The reversed-folio case covers only folio Status 1 or 32;
                                    // any other status ends the handler without a message.
                                    return;
                                }
                            }
                            frmCheckOut.ShowDialog();
                            // On OK this branch only clears the tab info; it does not touch the
                            // round status of linked rooms the way the ungrouped branch does.
                            if (frmCheckOut.DialogResult == DialogResult.OK)
                            {
                                ClearMessage4Tab();
                                return;
                            }
                            else
                            {
                                mopenDeposit = frmCheckOut.openDeposit;
                                if (mopenDeposit && (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16))
                                {
                                    FrmDeposit frmDeposit = new FrmDeposit();
                                    frmDeposit.RoomNo = m_vRoomInventoryRow.RoomNo;
                                    frmDeposit.GuestName = m_vRoomInventoryRow.GuestName;
                                    // 查询账务信息
                                    // 产生账务行信息
                                    dtTempGuestFolio = mGuestFolio.GetFolio(vGuestFoliosRow.FolioId);
                                    if (dtTempGuestFolio.Rows.Count > 0)
                                    {
                                        if (dtTempGuestFolio[0].Status == 4)
                                        {
                                            Obneza.Generic.HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                            return;
                                        }
                                        vGuestFoliosRow = dtTempGuestFolio[0];
                                    }
                                    else
                                    {
                                        Obneza.Generic.HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                                        return;
                                    }
                                    if (dtTempGuestFolio.Rows.Count > 0)
                                    {
                                        frmDeposit.Amount = 0 - dtTempGuestFolio[0].Balance;
                                    }
                                    frmDeposit.IsOpenWithCheckOut = true;
                                    frmDeposit.ShowDialog();
                                    if (frmDeposit.DialogResult == DialogResult.OK)
                                    {
                                        // Same restart as the ungrouped branch: reselect the saved
                                        // index and re-run checkout after the deposit.
                                        lvRoomStatus.Items[indexSelectItem].Selected = true;
                                        mnuCheckout.PerformClick();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Spell room: the first row for this room that has no registration group
                        // opens FrmGuestFoliosList on the individual tab (散客). Only when no such
                        // row exists is the group tab opened for the selected row.
                        bool needMoreGroup = false;
                        foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in m_vRoomDT)
                        {
                            if (row.RoomNo == m_vRoomInventoryRow.RoomNo && row.IsRegistrationGroupIdNull())
                            {
                                FrmGuestFoliosList frmGuestFoliosList = new FrmGuestFoliosList();
                                frmGuestFoliosList.SelectTab = "散客";
                                frmGuestFoliosList.DrowVRoomInventory = row;
                                needMoreGroup = true;
                                frmGuestFoliosList.ShowDialog();
                                break;
                            }
                        }
                        if (!needMoreGroup)
                        {
                            FrmGuestFoliosList frmGuestFoliosList = new FrmGuestFoliosList();
                            frmGuestFoliosList.SelectTab = "团体";
                            frmGuestFoliosList.DrowVRoomInventory = m_vRoomInventoryRow;
                            frmGuestFoliosList.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                // Shown when zero or several rooms are selected.
                Obneza.Generic.HshotelMessage.CheckInformationMessage("选择一个房间，再办理结账业务");
            }
        }
        #endregion

        /// <summary>
        /// 囤积房转维修
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGoRoom2RepairRoom_Click(object sender, EventArgs e)
        {
            // Delegates to SetRepairRoomBill, the same helper the VC-room repair menu uses.
            SetRepairRoomBill();
        }
        /// <summary>
        /// 囤积房转空房
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGoRoom2ClearRoom_Click(object sender, EventArgs e)
        {
            // Delegates to turnClearRoom, which the turnOC menu item also calls.
            turnClearRoom();
        }

        /// <summary>
        /// 已打扫干净的房转报修
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuVCRoom2RepairRoom_Click(object sender, EventArgs e)
        {
            // Shares SetRepairRoomBill with mnuGoRoom2RepairRoom_Click.
            SetRepairRoomBill();
        }

        #region 维修重整
        /// <summary>
        /// 维修完成房间的重整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepairRoomMenuItem_Click(object sender, EventArgs e)
        {
            // Completes a repair, but only for a room in Status 32. After confirmation it loads
            // the room's repair form and passes it to RepairRoom, and the success message says the
            // room becomes a checked-out (走客) room.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 32)
                {
                    // 重整确认
                    if (HshotelMessage.DeleteQueryMessage("房间" + m_vRoomInventoryRow.RoomNo + "维修完成吗？"))
                    {
                        try
                        {
                            HouseKeepingDataSet.RepairFormsRow RepairFormRow = mHouseKeeping.GetRepairFormByRoomNo(m_vRoomInventoryRow.RoomNo);
                            mHouseKeeping.RepairRoom(RepairFormRow);
                            HshotelMessage.CheckInformationMessage("维修完成保存成功，房间变为走客状态");
                        }
                        catch (Exception ex)
                        {
                            // A failed save shows the exception message and returns, so the center
                            // upload below is skipped.
                            HshotelMessage.CheckInformationMessage("维修完成保存失败" + ex.Message);
                            return;
                        }
                        // The room is pushed to the center only for "Complete" or "SingleSum"
                        // chain types and when GetWeChatMoluar() exceeds 1. The upload runs on a
                        // background thread so the dialog returns at once; IsBackground means the
                        // thread does not keep the process alive on exit.
                        if ((Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete" || Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "SingleSum") && HotelEnvironmentSetting.GetWeChatMoluar() > 1)  // 微信上传房间信息
                        {
                            ThreadStart objThreadStart = () =>
                            {
                                List<string> roomlist = new List<string>();
                                HotelUpLoad4Center hotelupload4center = new HotelUpLoad4Center();
                                // The lambda reads this.m_vRoomInventoryRow when the thread runs,
                                // not when it is created, so it sends whatever row the field holds
                                // at that moment.
                                roomlist.Add(this.m_vRoomInventoryRow.RoomNo);
                                try
                                {
                                    // Upload exceptions are caught and discarded so a background
                                    // failure cannot end the process.
                                    hotelupload4center.UpLoad4ByVRoomInventory(roomlist);
                                }
                                catch (Exception) { }
                            };
                            new Thread(objThreadStart) { IsBackground = true }.Start();
                        }
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理维修完成操作");
            }
        }
        /// <summary>
        /// 修改维修完成房间的重整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModifyRepairRoomMenuItem_Click(object sender, EventArgs e)
        {
            // Edits the repair form of a Status 32 room. After confirmation, FrmRepairForm opens
            // in Modify mode with the room id and the existing RepairFormsRow.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 32)
                {
                    // 重整确认
                    if (HshotelMessage.DeleteQueryMessage("确实要修改房间" + m_vRoomInventoryRow.RoomNo + "的维修单吗？"))
                    {
                        HouseKeepingDataSet.RepairFormsRow RepairFormRow = mHouseKeeping.GetRepairFormByRoomNo(m_vRoomInventoryRow.RoomNo);
                        FrmRepairForm frmRepairForm = new FrmRepairForm();
                        frmRepairForm.OpenFormFlag = EnumOpenFormFlag.Modify;
                        frmRepairForm.RoomId = m_vRoomInventoryRow.RoomId;
                        frmRepairForm.RepairFormRow = RepairFormRow;
                        frmRepairForm.ShowDialog();
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间完成修改操作");
            }
        }
        #endregion
        /// <summary>
        /// 右键菜单转OC
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void turnOC_Click(object sender, EventArgs e)
        {
            // Delegates to turnClearRoom, like mnuGoRoom2ClearRoom_Click.
            turnClearRoom();
        }

        /// <summary>
        /// 右键菜单制房卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 房卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the room-card dialog with MRoomStatus 0 for Status 2 or 16 and 1 for Status 8.
            // Any other status only shows the message that occupied and reserved rooms may have
            // cards.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    FrmRoomLockCard frmCard = new FrmRoomLockCard();
                    frmCard.RoomNo = m_vRoomInventoryRow.RoomNo;
                    frmCard.MRoomStatus = 0;
                    frmCard.RoomLockPort = mSetting.RoomLockPort;
                    frmCard.RoomLockType = mSetting.RoomLockType;
                    frmCard.ShowDialog();
                    // Whatever lock port and type the dialog ends with are written back into
                    // mSetting whatever its result. mSetting is then reassigned from
                    // HotelBuisnessSettings.BuisnessSettings.
                    mSetting["RoomLockPort"] = frmCard.RoomLockPort;
                    mSetting["RoomLockType"] = frmCard.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;
                }
                else if (m_vRoomInventoryRow.Status == 8)
                {
                    FrmRoomLockCard frmCard = new FrmRoomLockCard();
                    frmCard.RoomNo = m_vRoomInventoryRow.RoomNo;
                    frmCard.MRoomStatus = 1;
                    frmCard.RoomLockPort = mSetting.RoomLockPort;
                    frmCard.RoomLockType = mSetting.RoomLockType;
                    frmCard.ShowDialog();
                    mSetting["RoomLockPort"] = frmCard.RoomLockPort;
                    mSetting["RoomLockType"] = frmCard.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("只有在住，预订的房间可以制房卡！");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理房卡业务！");
            }
        }
        #region 押金业务
        /// <summary>
        /// 押金业务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiReserveDeposit_Click(object sender, EventArgs e)
        {
            // Takes a deposit for a room in Status 8. A non-empty ReserveNo goes down the
            // individual-reservation path; otherwise the room's registration group is used.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                // 查询预订单对象
                ReserveDataSet.V_ReservationFormsDataTable vorDT = new ReserveDataSet.V_ReservationFormsDataTable();
                ReserveDataSet.V_ReservationFormsRow vorRow = null;
                GroupDataSet.V_RegistrationGroupsDataTable vrgDT = new GroupDataSet.V_RegistrationGroupsDataTable();
                // vrgRow starts as a new detached row and is replaced by the group read from the
                // database before it is used.
                GroupDataSet.V_RegistrationGroupsRow vrgRow = vrgDT.NewV_RegistrationGroupsRow();
                getVRoomInventoryRow();
                // 当房间状态为预订状态时，可办理押金业务
                if (m_vRoomInventoryRow.Status == 8)
                {
                    if (!(m_vRoomInventoryRow.IsReserveNoNull()) && m_vRoomInventoryRow.ReserveNo != "")
                    {
                        // The reservation must have blocked rooms, otherwise the handler stops
                        // with a read-failure message.
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                        if (m_BlockedRoomsDT.Rows.Count <= 0)
                        {
                            HshotelMessage.CheckInformationMessage("读取散客预订房间失败");
                            return;
                        }
                        // 判断预订单的状态，只有在saved，guaranted状态的预订单才能办理押金业务
                        vorDT = m_Reserve.GetVReservationFormsByNo(m_vRoomInventoryRow.ReserveNo);
                        if (vorDT.Rows.Count > 0)
                        {
                            vorRow = vorDT[0];
                            // Only reservation Status 1 or 2 is accepted. Status 1 gives
                            // FrmDeposit the reservation form itself; Status 2 looks up the
                            // reservation's folio and needs both a room number and a guest name on
                            // it.
                            if (vorRow.Status != 1 && vorRow.Status != 2)
                            {
                                HshotelMessage.CheckInformationMessage("预订单状态有误，不能交押金！");
                                return;
                            }
                            if (vorRow.Status == 1)
                            {
                                FrmDeposit frmDeposit = new FrmDeposit();
                                frmDeposit.IsReservation = true;
                                frmDeposit.DrowReservationForms = vorRow;
                                frmDeposit.ShowDialog();
                            }
                            if (vorRow.Status == 2)
                            {
                                m_vGuestFoliosDT = mGuestFolio.GetFolio(vorRow.FolioId);
                                if (m_vGuestFoliosDT.Rows.Count <= 0)
                                {
                                    HshotelMessage.CheckInformationMessage("获得账务信息失败！");
                                    return;
                                }
                                m_vGuestFoliosRow = m_vGuestFoliosDT[0];

                                FrmDeposit frmDeposit = new FrmDeposit();
                                if (!(m_vGuestFoliosRow.IsRoomNoNull()))
                                {
                                    frmDeposit.RoomNo = m_vGuestFoliosRow.RoomNo;
                                }
                                else
                                {
                                    HshotelMessage.CheckInformationMessage("获得房号信息失败！");
                                    return;
                                }
                                if (!(m_vGuestFoliosRow.IsGuestNameNull()))
                                {
                                    frmDeposit.GuestName = m_vGuestFoliosRow.GuestName;
                                }
                                else
                                {
                                    HshotelMessage.CheckInformationMessage("获得客人姓名信息失败！");
                                    return;
                                }
                                frmDeposit.ShowDialog();
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("预订单状态有误，不能交押金！");
                            return;
                        }
                    }
                    else
                    {
                        // 得到该团体对应的预订房间对象
                        if (!(m_vRoomInventoryRow.IsRegistrationGroupIdNull()))
                        {
                            // The blocked-room check runs only when the row has a group id; an
                            // empty result aborts.
                            m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                            if (m_BlockedRoomsDT.Rows.Count <= 0)
                            {
                                HshotelMessage.CheckInformationMessage("读取团体预订房间失败");
                                return;
                            }
                        }
                        // 判断预订单的状态，只有在saved，guaranted状态的预订单才能办理押金业务
                        vrgDT = mGroup.GetCurrentGroup(m_vRoomInventoryRow.RegistrationGroupId);
                        if (vrgDT.Rows.Count > 0)
                        {
                            vrgRow = vrgDT[0];
                            if (vrgRow.Status != 1 && vrgRow.Status != 2)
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
                        FrmDeposit frmDeposit = new FrmDeposit();

                        // The group deposit dialog opens only when the first folio row has
                        // FolioType "GroupFolio"; any other type, or no row, ends silently. The
                        // folio's RegistrationGuestId is the value passed to GetCurrentGroup here.
                        m_vGuestFoliosDT = mGuestFolio.GetGroupFoliosByFolioid(vrgRow.FolioId);
                        if (m_vGuestFoliosDT.Rows.Count > 0)
                        {
                            m_vGuestFoliosRow = m_vGuestFoliosDT[0];
                            if (m_vGuestFoliosRow.FolioType == "GroupFolio")
                            {
                                frmDeposit.Deposit4Group = true;
                                frmDeposit.VRegistrationGroupsRow = mGroup.GetCurrentGroup(m_vGuestFoliosRow.RegistrationGuestId)[0];
                                frmDeposit.Acano = m_vGuestFoliosRow.ACano;
                                frmDeposit.ShowDialog();
                            }
                        }
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理押金业务");
            }
        }
        #endregion

        /// <summary>
        /// 工具栏上的借物管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiborrowGoods_Click(object sender, EventArgs e)
        {
            // Lends goods to the guest of a Status 2 or 16 room, found by the row's
            // RegistrationGuestId. Other statuses do nothing.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    CheckInDataSet.V_RegistrationGuestsDataTable vrgDT = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (vrgDT.Rows.Count > 0)
                    {
                        FrmBorrowGoods_iu frmBg = new FrmBorrowGoods_iu();
                        frmBg.DrowVRegistrationGuest = (CheckInDataSet.V_RegistrationGuestsRow)vrgDT.Rows[0];
                        // RoomNoEnabled follows IsSpellRoom, and it is left at the form's own
                        // default when that column is null.
                        if (!(m_vRoomInventoryRow.IsIsSpellRoomNull()))
                        {
                            if (m_vRoomInventoryRow.IsSpellRoom)
                            {
                                frmBg.RoomNoEnabled = true;
                            }
                            else
                            {
                                frmBg.RoomNoEnabled = false;
                            }
                        }
                        frmBg.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理借物业务");
            }
        }

        /// <summary>
        /// 工具栏上的归还物品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiReturnGoods_Click(object sender, EventArgs e)
        {
            // Delegates to FunReturnGoods.
            FunReturnGoods();
        }

        /// <summary>
        /// 工具栏上的行李寄存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiCheckBaggageBill_Click(object sender, EventArgs e)
        {
            // Baggage storage for a Status 2 or 16 room. The guest query runs before the status
            // test, and other statuses end with no message.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                CheckInDataSet.V_RegistrationGuestsDataTable vrgDT = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    if (vrgDT.Rows.Count > 0)
                    {
                        FrmCheckBaggageBillDetail frmCbbd = new FrmCheckBaggageBillDetail();
                        frmCbbd.DrowVRegistrationGuests = (CheckInDataSet.V_RegistrationGuestsRow)vrgDT.Rows[0];
                        frmCbbd.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理寄存");
            }
        }

        #region 叫醒
        /// <summary>
        /// 工具栏上的叫醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiWakeUp_Click(object sender, EventArgs e)
        {
            // Wake-up call for the guest of a Status 2 or 16 room. The query runs first and other
            // statuses end silently, as in the baggage handler.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                CheckInDataSet.V_RegistrationGuestsDataTable vrgDT = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    if (vrgDT.Rows.Count > 0)
                    {
                        FrmWakeUp_iu frmWakeUp = new FrmWakeUp_iu();
                        frmWakeUp.DrowVRegistrationGuests = (CheckInDataSet.V_RegistrationGuestsRow)vrgDT.Rows[0];
                        frmWakeUp.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理叫醒");
            }
        }
        #endregion
        #endregion


        #region 增加的右键操作
        /// <summary>
        /// Adds a guest. For a room whose IsSpellRoom is false, the room's guest record must exist
        /// (otherwise a silent return) and the room must be in Status 2 or 16; FrmResidence then
        /// opens in create-guest mode seeded with that record. For a spell room, FrmGuests opens
        /// with row selection whatever the status.
        /// </summary>
        private void 新增房客ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.IsSpellRoom == false)
                {
                    CheckInDataSet.V_RegistrationGuestsDataTable vrgDT = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (vrgDT.Rows.Count <= 0)
                        return;
                    if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                    {
                        FrmResidence frmResidence = new FrmResidence();
                        frmResidence.Text = "新增宾客";
                        frmResidence.BCreateGuest4RoomFlag = true;
                        frmResidence.V_RegistrationGuestsRow = vrgDT[0];
                        frmResidence.ShowDialog();
                    }
                }
                else
                {
                    FrmGuests frmGuests = new FrmGuests();
                    frmGuests.SetRowSelect = true;
                    frmGuests.VRoomInventoryRow = m_vRoomInventoryRow;
                    frmGuests.ShowDialog();
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间新增宾客");
            }
        }
        #endregion

        /// <summary>
        /// Saves the view choices for the next opening. Every checked SRadioButtonEx in group4Rooms
        /// writes its name, so the last one in control order wins.
        /// </summary>
        private void FrmRoomsStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Control ctrl in group4Rooms.Controls)
            {
                if (ctrl is SRadioButtonEx && ((SRadioButtonEx)ctrl).Checked)
                {
                    mSetting["Group4Rooms"] = ctrl.Name;
                }
            }

            #region 保存楼层排序方式
            // The index is cast to byte before comparing, so no selection (-1) becomes 255 and
            // falls to the else branch, which stores 0. Only 0 and 1 are kept as chosen.
            if ((byte)cbByFloor.SelectedIndex == 1 || (byte)cbByFloor.SelectedIndex == 0)
            {
                mSetting["SortAsc4Floor"] = (byte)cbByFloor.SelectedIndex;
            }
            else
            {
                mSetting["SortAsc4Floor"] = 0;
            }
            #endregion

            #region 保存楼名
            // The building tab is remembered only when the building tabs were made at load (more
            // than one building then); a building added later has no tab until the view reopens.
            if (TabBuildIngRoom.TabCount > 1)
            {
                mSetting["BuildingNo"] = TabBuildIngRoom.SelectedTab.Name;
            }
            #endregion
            // The room-type screen is a separate form, so it is closed here together with this
            // one.
            if (frmRoomTypeScreen != null)
            {
                frmRoomTypeScreen.Close();
            }

        }

        /// <summary>
        /// Escape and F2–F11 map to toolbar buttons or helpers; any other key is ignored.
        /// </summary>
        private void FrmRoomsStatus_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    toolStripButton2.PerformClick();
                    break;
                case Keys.F2:
                    FunWalkIn();
                    break;
                case Keys.F3:
                    FunChangeRoom();
                    break;
                case Keys.F4:
                    FunRoomDiscountBill();
                    break;
                case Keys.F5:
                    // F5 and F6 open their dialogs directly rather than through a toolbar button.
                    new FrmGuests().ShowDialog();
                    break;
                case Keys.F6:
                    new FrmGuestFoliosCheckOutList().ShowDialog();
                    break;
                case Keys.F7:
                    btnGuestFolios.PerformClick();
                    break;
                case Keys.F8:
                    toolStripButton6.PerformClick();
                    break;
                case Keys.F9:
                    tsbTakeOut.PerformClick();
                    break;
                case Keys.F10:
                    toolStripButton12.PerformClick();
                    break;
                case Keys.F11:
                    tsbSet.PerformClick();
                    break;
            }

        }
    }
}
