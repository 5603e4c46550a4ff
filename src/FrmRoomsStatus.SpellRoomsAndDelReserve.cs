/*
 * Implements several actions on the room status board. It selects a room from a number typed on an
 * on-screen keyboard. It also handles returning borrowed goods, checking a guest into an occupied
 * room as a shared ("spell") room, opening folios for a shared room, cancelling a reservation and
 * reprinting a check-in form. Most actions need exactly one selected item in lvRoomStatus, call
 * getVRoomInventoryRow and then read m_vRoomInventoryRow. They branch on its Status and on whether
 * it is a walk-in or group stay, meaning RegistrationGroupId is null or set. Because a shared room
 * has one row per occupant, several actions scan m_vRoomDT for every row with the same RoomNo. The
 * real work is handed to modal dialogs and to data members such as mGroup, m_Reserve, mGuestFolio
 * and roomCard, and results are reported through HshotelMessage boxes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Common;
using System.Data;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.Generic;
using Obneza.Hotel.HouseKeeping;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.VisualBasic;
using System.Data;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        #region FrmKeyBoardOpen4Hotel的传值
        /// <summary>
        /// Takes the room number typed on frmKeyBoardOpen4Hotel and opens that room as if it had
        /// been double-clicked. It first searches the list on the current tab. If the room is not
        /// there and more than one building tab exists, it finds the room's building in m_vRoomDT,
        /// switches to that tab and calls itself again so the search repeats on the newly shown
        /// list. Example: knockContext "305" whose row has BuildingNo "B" selects tab "tpB" and
        /// then recurses with "305".
        /// </summary>
        private void passDataParentEvent(string knockContext)
        {
            Obneza.Generic.clsIme.SetIme(this);
            bool blnRoomNoExist = false;
            string strTabName = "";

            // The keyboard form is disposed as soon as its value arrives. The recursive call below
            // reaches this line again with the same field.
            frmKeyBoardOpen4Hotel.Dispose();

            #region 先在当前显示界面查找是否有该房间
            if (this.lvRoomStatus.SelectedItems.Count > 0)
            {
                // Deselecting an item removes it from SelectedItems, so index 0 is cleared
                // repeatedly until the collection is empty. This ensures only the matched room
                // ends up selected before the double-click handler runs.
                do
                {
                    this.lvRoomStatus.SelectedItems[0].Selected = false;
                }
                while (this.lvRoomStatus.SelectedItems.Count > 0);
            }

            foreach (ListViewItem item in this.lvRoomStatus.Items)
            {
                
                // Every list item's Tag is cast to a V_RoomInventoryRow, so an item whose Tag is
                // some other type would throw here. The match is an exact string comparison on
                // RoomNo.
                if (((CommonInfo4HotelDataSet.V_RoomInventoryRow)item.Tag).RoomNo == knockContext)
                { 
                    // Focus moves to the list before the item is selected and scrolled into view.
                    // The double-click handler is then called directly with null event args, so
                    // that handler receives no mouse position or button.
                    this.lvRoomStatus.Select();
                    item.Selected = true;
                    item.EnsureVisible();
                    MouseDoubleClick(this.lvRoomStatus, null);
                    blnRoomNoExist = true;
                    break;
                }
            }
            #endregion

            //当前界面没有找到该房间
            if (!blnRoomNoExist && TabBuildIngRoom.TabCount>1)
            {
                // Scans m_vRoomDT, which covers rooms that the current tab does not show. Only the
                // first row with the typed RoomNo is used; for a shared room, other rows with that
                // number are ignored.
                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow vRoomInventoryRow in m_vRoomDT)
                {
                    if (vRoomInventoryRow.RoomNo == knockContext)
                    {//找到该房间
                        // Building tabs are found by name, "tp" followed by the row's BuildingNo.
                        strTabName = "tp" + vRoomInventoryRow.BuildingNo;

                        // If the room's building tab is already showing, the room was not found on
                        // that list, so the method stops here. This check also ends the recursion:
                        // on the second call either the item is found or this return is hit.
                        if (TabBuildIngRoom.SelectedTab.Name == strTabName)
                        {
                            return;
                        }

                        foreach (TabPage tabPage1 in TabBuildIngRoom.TabPages)
                        {
                            if (tabPage1.Name == strTabName)
                            {
                                TabBuildIngRoom.SelectedTab = tabPage1;
                                break;
                            }
                        }
                        //递归
                        passDataParentEvent(vRoomInventoryRow.RoomNo);
                        // Only the first matching row is acted on; the recursive call already
                        // handled the room.
                        break;
                    }
                }
            }
        }
        #endregion

        private void btnTakeOut_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the goods-return dialog for an in-house room that still has borrowed goods to give
        /// back. It needs exactly one selected room with status 在住 or 逃账在住. Each failing case shows
        /// the same prompt to pick a room with borrowed goods.
        /// </summary>
        private void FunReturnGoods()
        {
            if (this.lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // Only the two in-house statuses are accepted; reserved, vacant or any other
                // status falls through to the prompt.
                if (m_vRoomInventoryRow.Status == (int)EnumGuestSatus.在住 || m_vRoomInventoryRow.Status == (int)EnumGuestSatus.逃账在住)
                {
                    // The guest's registration rows supply the RegistrationFormId under which
                    // borrowed goods are recorded.
                    CheckInDataSet.V_RegistrationGuestsDataTable vRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    // For a room that is not shared, only the selected guest's registration form
                    // is checked for outstanding goods.
                    if (!m_vRoomInventoryRow.IsSpellRoom)
                    {
                        if (vRegistrationGuestsDT.Rows.Count > 0)
                        {
                            // The result is kept in the m_DtBillGoods field, and only its first
                            // row is passed to the dialog.
                            this.m_DtBillGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(vRegistrationGuestsDT[0].RegistrationFormId);
                            if (this.m_DtBillGoods.Rows.Count > 0)
                            {
                                FrmGivebackGoods_iu FrmGivebackGoods_iu = new FrmGivebackGoods_iu();
                                FrmGivebackGoods_iu.RowVBillGoods = this.m_DtBillGoods[0];
                                // When IsSpellRoom is null, RoomNoEnabled is not set and the
                                // dialog keeps its own default.
                                if (!m_vRoomInventoryRow.IsIsSpellRoomNull())
                                {
                                    if (m_vRoomInventoryRow.IsSpellRoom)
                                    {
                                        FrmGivebackGoods_iu.RoomNoEnabled = true;//如果是拼房，房号可以修改
                                    }
                                    else
                                    {
                                        FrmGivebackGoods_iu.RoomNoEnabled = false;
                                    }
                                }
                                FrmGivebackGoods_iu.ShowDialog();
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                        }
                    }
                    else
                    {
                        // For a shared room, every in-house row with the same RoomNo is checked in
                        // m_vRoomDT order. The first occupant whose registration form has goods to
                        // return is chosen and recorded in vr. Example: occupants X (nothing
                        // borrowed) and Y (one item) end with vr = Y and m_DtBillGoods holding Y's
                        // goods.
                        bool needReturnGoods = false;
                        CommonInfo4HotelDataSet.V_RoomInventoryRow vr = m_vRoomInventoryRow;
                        foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow v in m_vRoomDT)
                        {
                            if (v.Status == (int)EnumGuestSatus.在住 || v.Status == (int)EnumGuestSatus.逃账在住)
                            {
                                if (v.RoomNo == m_vRoomInventoryRow.RoomNo)
                                {
                                    vRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuestById(v.RegistrationGuestId);
                                    if (vRegistrationGuestsDT.Rows.Count > 0)
                                    {
                                        this.m_DtBillGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(vRegistrationGuestsDT[0].RegistrationFormId);
                                        if (this.m_DtBillGoods.Rows.Count > 0)
                                        {
                                            needReturnGoods = true;
                                            // vr replaces the selected row so the room-number
                                            // setting below follows the occupant who actually has
                                            // the goods.
                                            vr = v;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // needReturnGoods is set only inside the loop, so a shared room with no
                        // outstanding goods at all gets the prompt instead of the dialog.
                        if (needReturnGoods)
                        {
                            FrmGivebackGoods_iu FrmGivebackGoods_iu = new FrmGivebackGoods_iu();
                            FrmGivebackGoods_iu.RowVBillGoods = this.m_DtBillGoods[0];
                            if (!vr.IsIsSpellRoomNull())
                            {
                                if (vr.IsSpellRoom)
                                {
                                    FrmGivebackGoods_iu.RoomNoEnabled = true;//如果是拼房，房号可以修改
                                }
                                else
                                {
                                    FrmGivebackGoods_iu.RoomNoEnabled = false;
                                }
                            }
                            FrmGivebackGoods_iu.ShowDialog();
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                        }
                    }
                }
                else
                {
                    // Reached when the selected room is not in-house.
                    HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                }
            }
            else
            {
                // Reached when zero or several rooms are selected.
                HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
            }
        }

        /// <summary>
        /// Adds a guest to an in-house room as a shared room. Hourly and long-stay rooms are
        /// refused. A room not yet shared opens walk-in check-in or the group spell-room dialog,
        /// depending on the selected guest. For a room already shared, all its occupants in
        /// m_vRoomDT are classified, and the mix of walk-in and group guests picks the dialog.
        /// </summary>
        private void FunSpellRooms()
        {
            if (this.lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumGuestSatus.在住 || m_vRoomInventoryRow.Status == (int)EnumGuestSatus.逃账在住)
                {
                    // Both flags are null-checked first, so a null IsHourRoom or IsLongStay counts
                    // as false and does not block sharing.
                    if (!m_vRoomInventoryRow.IsIsHourRoomNull() && m_vRoomInventoryRow.IsHourRoom)
                    {
                        HshotelMessage.CheckInformationMessage("钟点房不能拼房！");
                        return;
                    }
                    if (!m_vRoomInventoryRow.IsIsLongStayNull() && m_vRoomInventoryRow.IsLongStay)
                    {
                        HshotelMessage.CheckInformationMessage("长包房不能拼房！");
                        return;
                    }
                    // Only an explicit false IsSpellRoom counts as not yet shared; a null
                    // IsSpellRoom goes to the already-shared branch below.
                    if (!m_vRoomInventoryRow.IsIsSpellRoomNull() && !m_vRoomInventoryRow.IsSpellRoom)//该房间没有拼房
                    {
                        if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())//散客
                        {
                            // The walk-in check-in form is opened with the selected room row and
                            // flagged to open from that row in shared-room mode.
                            FrmCheckin4Walkin frmCheckin4Walkin = new FrmCheckin4Walkin();
                            frmCheckin4Walkin.OpenWithRoomRowFlag = true;
                            frmCheckin4Walkin.IsSpellRoom = true;
                            frmCheckin4Walkin.VRoomInventoryRow = m_vRoomInventoryRow;
                            frmCheckin4Walkin.ShowDialog();
                        }
                        else//团体
                        {
                            // The group path builds a one-element list because CheckinMember takes
                            // a list of guest rows.
                            IList<CheckInDataSet.V_RegistrationGuestsRow> List_vRegistrationGuestsRow = new List<CheckInDataSet.V_RegistrationGuestsRow>();
                            CheckInDataSet.V_RegistrationGuestsDataTable vRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                            CheckInDataSet.V_RegistrationGuestsRow vRegistrationGuestsRow = null;
                            if (vRegistrationGuestsDT.Rows.Count > 0)
                            {
                                decimal beforeRate = 0;
                                List_vRegistrationGuestsRow.Clear();
                                // GenerateSpellInfo builds a new guest row from the existing
                                // occupant's row. The dialog gets both rows, shows the old one and
                                // lets the new one be edited.
                                vRegistrationGuestsRow = mGroup.GenerateSpellInfo(vRegistrationGuestsDT[0]);
                                FrmGroupSpellRoom frmgs = new FrmGroupSpellRoom();
                                frmgs.VOldRegistrationGuestRow = vRegistrationGuestsDT[0];
                                frmgs.VRegistrationGuestRow = vRegistrationGuestsRow; ;
                                frmgs.ShowDialog();
                                if (frmgs.DialogResult == DialogResult.OK)
                                {
                                    // oldRoomRate is read from the dialog only after it is
                                    // confirmed. It is written back to the original occupant's
                                    // registration form once the new member is checked in.
                                    beforeRate = frmgs.oldRoomRate;
                                    List_vRegistrationGuestsRow.Clear();
                                    vRegistrationGuestsRow = frmgs.VRegistrationGuestRow;
                                    List_vRegistrationGuestsRow.Add(vRegistrationGuestsRow);
                                    try
                                    {
                                        // A failure here is logged with the group, room, guest
                                        // name, error message and stack trace, and then the method
                                        // returns.
                                        mGroup.CheckinMember(List_vRegistrationGuestsRow);
                                        HshotelMessage.CheckInformationMessage("拼房入住成功！");
                                        opLog.Log(EnumHotel.恒生餐饮管理系统.ToString()
                                                    , EnumHotelMenuModule.团体管理.ToString()
                                                    , "团体成员拼房入住成功。" +
                                                      "团体名称：" + vRegistrationGuestsDT[0].GroupName + "。" +
                                                      "拼房房间：" + vRegistrationGuestsRow.RoomNo + "。" +
                                                      "拼房入住客人名：" + vRegistrationGuestsRow.GuestName);

                                    }
                                    catch (Exception ex)
                                    {
                                        opLog.Log(EnumHotel.恒生餐饮管理系统.ToString()
                                                   , EnumHotelMenuModule.团体管理.ToString()
                                                   , "团体成员拼房入住失败。" +
                                                     "团体名称：" + vRegistrationGuestsDT[0].GroupName + "。" +
                                                     "拼房房间：" + vRegistrationGuestsRow.RoomNo + "。" +
                                                     "拼房入住客人名：" +
                                                    vRegistrationGuestsRow.GuestName + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                                        HshotelMessage.DeleteFaltMessage("拼房入住失败！");
                                        return;
                                    }
                                    try
                                    {
                                        // This runs only after the check-in try block
                                        // succeeded.
                                        mGroup.UpdateRoomRateById(beforeRate, vRegistrationGuestsDT[0].RegistrationFormId);
                                    }
                                    catch (Exception)
                                    {
                                        // A failed rate update only shows a message and does not
                                        // undo the check-in. The message tells the operator to
                                        // adjust the original occupant's rate with a discount
                                        // slip.
                                        HshotelMessage.CheckInformationMessage("更新" + vRegistrationGuestsDT[0].RoomNo + "房间原有住客房价出错,请拼房后，通过折扣单调整其房价");
                                    }
                                }
                            }
                        }
                    }
                    else//已经拼过房了，需要区分逐个拼房和团队成员身份
                    {
                        // Classifies everyone in the shared room. isWalkin marks any occupant
                        // without a group, and isGroup marks any with a group. isSameGroup starts
                        // true and becomes false when a group id differs from the first one seen.
                        // Example: occupants in G1 and G2 give isGroup true and isSameGroup false.
                        bool isSameGroup = true;
                        bool isGroup = false;//拼房中是否有团体成员
                        bool isWalkin = false;//拼房中是否有散客
                        Guid? groupid = null;
                        foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow v in m_vRoomDT)
                        {
                            if (v.RoomNo == m_vRoomInventoryRow.RoomNo)
                            {
                                if (v.IsRegistrationGroupIdNull())//散客
                                {
                                    isWalkin = true;
                                }
                                else//团体
                                {
                                    if (!groupid.HasValue)
                                    {
                                        // The first group occupant found sets the reference id;
                                        // every later group occupant is compared against it.
                                        groupid = v.RegistrationGroupId;
                                    }
                                    isGroup = true;
                                    // Comparing a Guid with a Guid? uses lifted equality, and
                                    // groupid already has a value on this line.
                                    if (v.RegistrationGroupId != groupid)
                                    {
                                        isSameGroup = false;
                                    }
                                }
                            }
                        }
                        //全部为散客拼房
                        if (isWalkin && !isGroup)
                        {
                            // Only walk-in guests share the room, so another walk-in check-in is
                            // opened in shared-room mode.
                            FrmCheckin4Walkin frmCheckin4Walkin = new FrmCheckin4Walkin();
                            frmCheckin4Walkin.OpenWithRoomRowFlag = true;
                            frmCheckin4Walkin.IsSpellRoom = true;
                            frmCheckin4Walkin.VRoomInventoryRow = m_vRoomInventoryRow;
                            frmCheckin4Walkin.ShowDialog();
                        }
                        //散客与团体成员混合拼房
                        if (isWalkin)
                        {
                            // Walk-in and group guests are mixed, so the guest list opens in
                            // row-select mode for this room instead of a check-in dialog.
                            if (isGroup)
                            {
                                FrmGuests frmGuests = new FrmGuests();
                                frmGuests.SetRowSelect = true;
                                frmGuests.VRoomInventoryRow = m_vRoomInventoryRow;
                                frmGuests.ShowDialog();
                                return;
                            }
                        }
                        //全部是团体拼房
                        if (!isWalkin && isGroup)
                        {
                            // When every occupant belongs to one group, this follows the same
                            // dialog and CheckinMember steps as the first group sharing. It
                            // differs in that the dialog is told it is a repeat sharing
                            // (IsAgainSpell) and no earlier room rate is restored afterwards.
                            if (isSameGroup)//同一团体成员拼房
                            {
                                IList<CheckInDataSet.V_RegistrationGuestsRow> List_vRegistrationGuestsRow = new List<CheckInDataSet.V_RegistrationGuestsRow>();
                                CheckInDataSet.V_RegistrationGuestsDataTable vRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                                CheckInDataSet.V_RegistrationGuestsRow vRegistrationGuestsRow = null;
                                if (vRegistrationGuestsDT.Rows.Count > 0)
                                {
                                    List_vRegistrationGuestsRow.Clear();
                                    vRegistrationGuestsRow = mGroup.GenerateSpellInfo(vRegistrationGuestsDT[0]);
                                    FrmGroupSpellRoom frmgs = new FrmGroupSpellRoom();
                                    frmgs.VOldRegistrationGuestRow = vRegistrationGuestsDT[0];
                                    frmgs.VRegistrationGuestRow = vRegistrationGuestsRow;
                                    frmgs.IsAgainSpell = true;
                                    frmgs.ShowDialog();
                                    if (frmgs.DialogResult == DialogResult.OK)
                                    {
                                        vRegistrationGuestsRow = frmgs.VRegistrationGuestRow;
                                        List_vRegistrationGuestsRow.Add(vRegistrationGuestsRow);
                                        try
                                        {
                                            mGroup.CheckinMember(List_vRegistrationGuestsRow);
                                            HshotelMessage.CheckInformationMessage("拼房入住成功！");
                                            opLog.Log(EnumHotel.恒生餐饮管理系统.ToString()
                                                        , EnumHotelMenuModule.团体管理.ToString()
                                                        , "团体成员拼房入住成功。" +
                                                          "团体名称：" + vRegistrationGuestsDT[0].GroupName + "。" +
                                                          "拼房房间：" + vRegistrationGuestsRow.RoomNo + "。" +
                                                          "拼房入住客人名：" + vRegistrationGuestsRow.GuestName);

                                        }
                                        catch (Exception ex)
                                        {
                                            opLog.Log(EnumHotel.恒生餐饮管理系统.ToString()
                                                       , EnumHotelMenuModule.团体管理.ToString()
                                                       , "团体成员拼房入住失败。" +
                                                         "团体名称：" + vRegistrationGuestsDT[0].GroupName + "。" +
                                                         "拼房房间：" + vRegistrationGuestsRow.RoomNo + "。" +
                                                         "拼房入住客人名：" +
                                                        vRegistrationGuestsRow.GuestName + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                                            // On failure the error is logged with its stack trace
                                            // and shown. Nothing else follows in this branch.
                                            HshotelMessage.DeleteFaltMessage("拼房入住失败！");
                                        }
                                    }
                                }
                            }
                        }

                        //不同团体成员混合拼房
                        if (!isWalkin && isGroup && !isSameGroup)
                        {
                            // Occupants from different groups also go to the guest list in
                            // row-select mode. If the scan matched no row at all, none of these
                            // branches runs and nothing opens.
                            FrmGuests frmGuests = new FrmGuests();
                            frmGuests.SetRowSelect = true;
                            frmGuests.VRoomInventoryRow = m_vRoomInventoryRow;
                            frmGuests.ShowDialog();
                            return;
                        }
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间办理拼房业务！");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个在住房间办理拼房业务！");
            }
        }

        /// <summary>
        /// 散客，团体成员拼房时打开当前消费账号窗体
        /// </summary>
        /// <param name="vrow"></param>
        private void OpenFoliosBySpellRoom(CommonInfo4HotelDataSet.V_RoomInventoryRow vrow)
        {
            bool isWalkin = false;
            // For a shared room, the first walk-in occupant with the same RoomNo in m_vRoomDT
            // wins. The folio list opens on its "散客" tab with that occupant's row. Only when no
            // walk-in occupant exists does the list open on the "团体" tab with the passed row.
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow v in m_vRoomDT)
            {
                if (v.RoomNo == vrow.RoomNo && v.IsRegistrationGroupIdNull())
                {
                    Cashier.FrmGuestFoliosList frm = new Cashier.FrmGuestFoliosList();
                    frm.SelectTab = "散客";
                    frm.DrowVRoomInventory = v;
                    isWalkin = true;
                    frm.ShowDialog();
                    break;
                }
            }

            if (!isWalkin)
            {
                new Cashier.FrmGuestFoliosList() { SelectTab = "团体", DrowVRoomInventory = vrow }.ShowDialog();
            }
        }

        /// <summary>
        /// Cancels the reservation behind the selected reserved room after confirmation. A walk-in
        /// reservation, found by a non-empty ReserveNo, is checked through its reservation form. A
        /// group is checked through its group record. Either is refused if already in-house or if
        /// its folio has charge or payment lines. A room-card closing type may be chosen from the
        /// setting. The blocked room for the guest is found, a reason is asked for, cards are
        /// closed and the reservation is cancelled. Room cards get a checkout time, and a walk-in
        /// cancellation may also record an SMS.
        /// </summary>
        private void DelReserve()
        {
            bool RoomStatus = false;
            string strRemark = "";
            // 0 means no card step. A non-zero card type is set only when
            // IsResertCardBeforeCheckOut is "1" and the reservation record was found.
            int closeCardType = 0;
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                GroupDataSet.V_RegistrationGroupsDataTable V_RegistrationGroups = new GroupDataSet.V_RegistrationGroupsDataTable();
                getVRoomInventoryRow();
                // Only rows with status 预约 can be cancelled; anything else gets the prompt to pick
                // a reserved room.
                if (m_vRoomInventoryRow.Status == (int)EnumGuestSatus.预约)
                {
                    if (!HshotelMessage.DeleteQueryMessage("确实要取消预订单吗？"))
                    {
                        return;
                    }
                    else//确实取消预约
                    {
                        //散客
                        if (!m_vRoomInventoryRow.IsReserveNoNull() && m_vRoomInventoryRow.ReserveNo != "")
                        {
                            // A non-empty ReserveNo takes the walk-in path and is tested before
                            // the group id, so a row with both set is handled here. Zero blocked
                            // rooms ends the method with an error message.
                            m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                            if (m_BlockedRoomsDT.Rows.Count > 0)
                            {
                                dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_BlockedRoomsDT[0].ReserveNo);
                                // ReservationFormsRow is a field reused later by the SMS step. It
                                // is cleared so that a form from an earlier call is not reused if
                                // no row matches now.
                                ReservationFormsRow=null;
                                if (dtReservationFormsFor.Count > 0)
                                {
                                    // The form is picked by Id from all forms under the blocked
                                    // room's ReserveNo, using a DataTable filter with the Guid in
                                    // quotes.
                                    DataRow[] dwos = dtReservationFormsFor.Select("Id ='" + m_BlockedRoomsDT[0].ReservationFormId + "'");
                                    if (dwos.Length > 0)
                                    {
                                        ReservationFormsRow = (ReserveDataSet.ReservationFormsRow)dwos[0];
                                    }
                                }

                                // If no form matched, the in-house and billing checks are skipped
                                // and closeCardType stays 0, but the flow still continues to the
                                // cancel section.
                                if (ReservationFormsRow != null)
                                {
                                    if (ReservationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.在住))
                                    {
                                        HshotelMessage.CheckInformationMessage("“" + ReservationFormsRow.No + "”号预订单已经入住,不能取消！");
                                        return;
                                    }

                                    // Any charge or payment line on the reservation folio blocks
                                    // cancellation, whatever its amount.
                                    dtblVChargePayments = mGuestFolio.GetChargePaymentsByFolioId(ReservationFormsRow.FolioId);
                                    if (dtblVChargePayments.Rows.Count > 0)
                                    {
                                        HshotelMessage.CheckInformationMessage("“" + ReservationFormsRow.No + "”号预订单已有账务明细，不能取消！");
                                        return;
                                    }
                                    //部分房间做撤离卡处理
                                    if (m_BlockedRoomsDT.Rows.Count > 1)
                                    {
                                        // More than one blocked room means only part of a
                                        // reservation is being cancelled, so the card type is
                                        // 预授权卡. A single blocked room cancels the whole order with
                                        // 主卡. Example: a reservation holding three rooms gives
                                        // 预授权卡.
                                        if (mSetting.IsResertCardBeforeCheckOut == "1")
                                        {
                                            // The card step runs only when the setting is "1",
                                            // once the cancel reason is confirmed. If it reports
                                            // failure, nothing is cancelled.
                                            closeCardType = (int)HsCardTypeStatus.预授权卡;
                                        }
                                    }
                                    //整单取消做解约卡处理
                                    else
                                    {
                                        if (mSetting.IsResertCardBeforeCheckOut == "1")
                                        {
                                            closeCardType = (int)HsCardTypeStatus.主卡;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("获得散客预订单失败！");
                                return;
                            }
                        }
                        //团体
                        else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            // The group path uses all blocked rooms of the group. Zero rows ends
                            // the method with an error message.
                            m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                            if (m_BlockedRoomsDT.Rows.Count > 0)
                            {
                                V_RegistrationGroups = mGroup.GetCurrentGroup(m_BlockedRoomsDT[0].RegistrationGroupId);
                                // The status, billing and card checks run only when exactly one
                                // group row comes back; otherwise they are skipped and no card
                                // step is set.
                                if (V_RegistrationGroups.Count == 1)
                                {
                                    if (V_RegistrationGroups[0].Status == Convert.ToInt32(EnumGuestSatus.在住))
                                    {
                                        HshotelMessage.CheckInformationMessage("“" + V_RegistrationGroups[0].GroupName + "”团体已经入住,不能取消！");
                                        return;
                                    }

                                    dtblVChargePayments = mGuestFolio.GetChargePaymentsByFolioId(V_RegistrationGroups[0].FolioId);
                                    if (dtblVChargePayments.Rows.Count > 0)
                                    {
                                        HshotelMessage.CheckInformationMessage("团体预订单已有账务明细，不能取消！");
                                        return;
                                    }
                                    //做解约卡处理
                                    if (mSetting.IsResertCardBeforeCheckOut == "1")
                                    {
                                        // A group cancellation uses the team main card type.
                                        closeCardType = (int)HsCardTypeStatus.团队主卡;
                                    }
                                }
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("获得团体预订单失败！");
                                return;
                            }
                        }

                        #region 取消操作
                        //散客和团队成员取消预订
                        if (m_BlockedRoomsDT.Count > 0)
                        {
                            // The blocked room for the selected row is found by matching
                            // GuestName, and the first match wins. With no match RoomStatus stays
                            // false, and the method reaches its final return without any message.
                            foreach (ReserveDataSet.BlockedRoomsRow item in m_BlockedRoomsDT)
                            {
                                if (item.GuestName == m_vRoomInventoryRow.GuestName)
                                {
                                    m_BlockedRoomsRow = item;
                                    RoomStatus = true;
                                    break;
                                }
                            }

                            if (RoomStatus == true)
                            {
                                // The cancel reason is mandatory; closing the dialog without OK
                                // ends the method with nothing changed.
                                Common.FrmComment FrmComment = new Obneza.Common.FrmComment();
                                FrmComment.InputDescription = "取消原因";
                                FrmComment.FrmTitle = "取消预订";
                                FrmComment.IsMustFill = true;
                                FrmComment.ShowDialog();
                                if (FrmComment.DialogResult == DialogResult.OK)
                                {
                                    if (closeCardType != 0 && !CloseRoomCardResult(closeCardType, m_vRoomInventoryRow))
                                    {
                                        return;
                                    }
                                    strRemark = FrmComment.Remark;
                                    //团体
                                    if (m_BlockedRoomsRow != null && !m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                                    {
                                        try
                                        {
                                            // The group is cancelled by its id, with the reason
                                            // and group name. All room cards of the group then get
                                            // a checkout time and are saved in one Update call.
                                            mGroup.CancelReservation4Group(m_BlockedRoomsRow.RegistrationGroupId, strRemark, m_vRoomInventoryRow.GroupName);
                                            CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable roomCardDT = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                                            roomCardDT = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(m_vRoomInventoryRow.RegistrationGroupId);
                                            if (roomCardDT.Count > 0)
                                            {
                                                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow roomCardRow in roomCardDT)
                                                {
                                                    // The checkout time comes from the server, not the
                                                    // local machine.
                                                    roomCardRow.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                                }
                                                roomCard.Update(roomCardDT);
                                            }
                                            // Any failure in the cancel or card update shows the
                                            // error text and returns; a card update failure comes
                                            // after the group cancel call has already run.
                                            HshotelMessage.CheckInformationMessage("取消预订单成功！");
                                        }
                                        catch (Exception ex)
                                        {
                                            HshotelMessage.CheckInformationMessage("取消预订单失败！" + ex.Message);
                                            return;
                                        }
                                        return;
                                    }
                                    //散客
                                    else if (m_BlockedRoomsRow != null && m_BlockedRoomsRow.IsRegistrationGroupIdNull() && FrmComment.DialogResult == DialogResult.OK)
                                    {
                                        strRemark = FrmComment.Remark;
                                        dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_BlockedRoomsRow.ReserveNo);
                                        bool blnFormFound = false;
                                        if (dtReservationFormsFor.Count > 0)
                                        {
                                            // Sets the reservation form on m_Reserve before
                                            // CancelReservation, which works on that form. If no
                                            // form matches, nothing is cancelled.
                                            DataRow[] dws = dtReservationFormsFor.Select("Id ='" + m_BlockedRoomsRow.ReservationFormId + "'");
                                            if (dws.Length > 0)
                                            {
                                                m_Reserve.ReservationForm = (ReserveDataSet.ReservationFormsRow)dws[0];
                                                blnFormFound = true;
                                            }
                                        }
                                        if (!blnFormFound)
                                        {
                                            HshotelMessage.CheckInformationMessage("房间预订信息有误");
                                            return;
                                        }
                                        try
                                        {
                                            // Room cards related to the selected row's FolioId are
                                            // then stamped with the server time and saved, as in
                                            // the group branch.
                                            m_Reserve.CancelReservation(strRemark);
                                            CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable roomCardDT = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                                            roomCardDT = roomCard.GetRelatedRoomCardsByFolioId(m_vRoomInventoryRow.FolioId);
                                            if (roomCardDT.Count > 0)
                                            {
                                                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow roomCardRow in roomCardDT)
                                                {
                                                    roomCardRow.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                                }
                                                roomCard.Update(roomCardDT);
                                            }
                                            HshotelMessage.CheckInformationMessage("取消预订单成功！");
                                            //如果需要取消预约发送短信
                                            if (mSetting.IfCancelSend == "1")
                                            {
                                                // An SMS is prepared only when IfCancelSend is "1".
                                                // It uses ReservationFormsRow and its telephone from
                                                // the earlier check. An empty message from
                                                // CreateSMSMsg ends the method without recording
                                                // anything.
                                                string strMsg = string.Empty;//用户短信信息
                                                //设置取消预约短信的相关内容
                                                strMsg = gModem.CreateSMSMsg("无，", ReservationFormsRow, ReservationFormsRow.Telephone, false);
                                                if (strMsg == "")
                                                {
                                                    return;
                                                }
                                                // One SendMessage row is built with a new Guid, the
                                                // text, the server time, status 1 and the phone
                                                // number, and saved through mSendSms. This records
                                                // the message in the SMS centre rather than sending
                                                // it here.
                                                dtSendMessage = new Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
                                                drowSendMessage = dtSendMessage.NewSendMessageRow();
                                                drowSendMessage.Id = Guid.NewGuid();
                                                drowSendMessage.Message = strMsg;//短信信息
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
                                                    // An SMS failure only shows a message; the
                                                    // reservation stays cancelled.
                                                    HshotelMessage.DeleteFaltMessage("生成短信失败！");
                                                }
                                                return;
                                            }
                                            return;
                                        }
                                        catch (Exception ex)
                                        {
                                            // Shown when the walk-in cancel or its card update
                                            // throws; earlier successful steps are not undone
                                            // here.
                                            HshotelMessage.DeleteFaltMessage("取消预订单失败，" + ex.Message);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when m_BlockedRoomsDT holds no rows at this point.
                            HshotelMessage.CheckInformationMessage("房间预订信息有误");
                            return;
                        }
                        return;
                        #endregion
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
                return;
            }
        }

        /// <summary>
        /// Reprints the check-in form for an in-house walk-in room that is not shared. It collects
        /// the room's host guests for the folio and works out the deposit amount, its payment label
        /// and the master folio. These go to the print dialog together with the amount written in
        /// words.
        /// </summary>
        private void 补打入住单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == ((int)EnumGuestSatus.在住) || m_vRoomInventoryRow.Status == ((int)EnumGuestSatus.逃账在住))
                {
                    // Group members and shared rooms are refused; for shared rooms the message
                    // points to the current-guests screen instead.
                    if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        HshotelMessage.CheckInformationMessage("成员入住单，不能打印");
                    }
                    else
                    {
                        if (!m_vRoomInventoryRow.IsIsSpellRoomNull() && m_vRoomInventoryRow.IsSpellRoom)
                        {
                            HshotelMessage.CheckInformationMessage("拼房，请到当前宾客中补打入住单");
                        }
                        else
                        {
                            // The folio must exist and have status 在住. A room shown as 逃账在住 passes
                            // the first check but is refused here.
                            AccountDataSet.V_GuestFoliosDataTable dt = mGuestFolio.GetFolio(m_vRoomInventoryRow.FolioId);
                            AccountDataSet.V_GuestFoliosRow dr = null;
                            if (dt.Rows.Count > 0)
                            {
                                dr = dt[0];
                                if (dr.Status != (int)EnumGuestSatus.在住)
                                {
                                    HshotelMessage.CheckInformationMessage("客人非在住，不能补打入住单");
                                    return;
                                }
                            }
                            else
                            {
                                HshotelMessage.DeleteFaltMessage("客人非在住，不能补打入住单");
                                return;
                            }

                            // The print list holds every host guest row returned for the folio, in
                            // the order returned.
                            CheckInDataSet.V_RegistrationGuestsDataTable vRegistrationGuestsDT = m_RegistrationForm.GetRoomsHostByFolio(m_vRoomInventoryRow.FolioId);
                            IList<CheckInDataSet.V_RegistrationGuestsRow> List_vRegistrationGuestsRow = new List<CheckInDataSet.V_RegistrationGuestsRow>();
                            foreach (CheckInDataSet.V_RegistrationGuestsRow vRegistrationGuestsRow in vRegistrationGuestsDT)
                            {
                                List_vRegistrationGuestsRow.Add(vRegistrationGuestsRow);
                            }

                            Guid masterFolioId = Guid.Empty;
                            string strPriceCode = string.Empty;
                            double dmoney = 0;
                            // Defaults used when no deposit is found: cash label, zero amount, no
                            // card number.
                            string channyVoucherNo = "现金";
                            string currAuditNumber = "";
                            Hotel.Cashier.ICreditLock creditLock = new Hotel.Cashier.DBCreditLock();
                            AccountDataSet.Hotel_CreditLockDataTable creditLockDT = creditLock.GetCreditLockByMasterFolioId(m_vRoomInventoryRow.FolioId);
                            // A credit lock on the folio takes priority over deposits. Its Amount
                            // and CardNo columns are read by name, and the master folio comes from
                            // the room row.
                            if (creditLockDT.Rows.Count > 0)
                            {
                                dmoney = Convert.ToDouble(creditLockDT.Rows[0]["Amount"]);
                                strPriceCode = Obneza.Generic.GetUpperMoney.ChMoney(dmoney);
                                channyVoucherNo = "好会员(" + creditLockDT.Rows[0]["CardNo"].ToString() + ")";
                                masterFolioId = m_vRoomInventoryRow.MasterFolioId;
                            }
                            else
                            {
                                AccountDataSet.ChargePaymentsDataTable chargePaymentsDT = mGuestFolio.GetChargePaymentDepositByFolioId(m_vRoomInventoryRow.FolioId);
                                PaymentMethod paymentMethod = new Obneza.Common.PaymentMethod();
                                if (chargePaymentsDT.Rows.Count > 0)
                                {
                                    // The master folio is taken from the first deposit row even if
                                    // no row passes the test below.
                                    masterFolioId = chargePaymentsDT[0].MasterFolioId;
                                    foreach (AccountDataSet.ChargePaymentsRow chargePaymentsrow in chargePaymentsDT)
                                    {
                                        // The first deposit that is not negative and not a
                                        // strike-balance entry supplies the amount and payment
                                        // name; the loop stops there. Example: a struck row
                                        // followed by a 500 cash deposit gives 500 and the cash
                                        // method name.
                                        if (chargePaymentsrow.Credit >=0
                                            && !chargePaymentsrow.IsStrikeABalance
                                         )
                                        {
                                            dmoney = Convert.ToDouble(chargePaymentsrow.Credit);
                                            strPriceCode = Obneza.Generic.GetUpperMoney.ChMoney(dmoney);
                                            channyVoucherNo = paymentMethod.GetAPaymentMethod(chargePaymentsrow.ItemId).PaymentMethodName;
                                            // A card number is carried only when the payment
                                            // method name is exactly "会员卡" and the row has a card
                                            // number.
                                            if (channyVoucherNo == "会员卡" && !chargePaymentsrow.IsCardNoNull())
                                            {
                                                currAuditNumber = chargePaymentsrow.CardNo;
                                                break;
                                            }
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // With no deposit at all the amount is zero. The master folio
                                    // must come from the folios table, and if it is missing the
                                    // reprint is refused.
                                    dmoney = 0;
                                    strPriceCode = Obneza.Generic.GetUpperMoney.ChMoney(dmoney);
                                    AccountDataSet.FoliosDataTable foliosDT = mGuestFolio.GetFoliosByFolioId(m_vRoomInventoryRow.FolioId);
                                    if (foliosDT.Rows.Count > 0)
                                    {
                                        masterFolioId = foliosDT[0].MasterFolioId;
                                    }
                                    else
                                    {
                                        HshotelMessage.CheckInformationMessage("读取入住单关联的主账错误");
                                        return;
                                    }
                                }
                            }

                            FrmCheckin4PrintRL f = new FrmCheckin4PrintRL();
                            f.IListV_RegistrationGuests = List_vRegistrationGuestsRow;
                            // The amount is printed with two decimals, so 500 becomes "500.00".
                            // UpperMoney carries the same value from ChMoney, and m_printDeposit
                            // decides whether the deposit is shown.
                            f.Money = dmoney.ToString("0.00");
                            f.ChargePaymentName = channyVoucherNo;
                            f.UpperMoney = strPriceCode;
                            f.IsDisplayDeposit = m_printDeposit;
                            f.MasterFolioId = masterFolioId;
                            f.CardNo = currAuditNumber;
                            f.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理补打入住单业务");
                return;
            }
        }
    }
}
