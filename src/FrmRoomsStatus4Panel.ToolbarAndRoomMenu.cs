/*
 * Handles the room-status form's toolbar buttons and room context-menu items. Most handlers read
 * the rooms selected in FlPanel, check their RoomState status, and then either open a matching
 * dialog (borrowing or returning goods, wake-up, status change, posting, repair, reservation,
 * check-in, deposit, charge, folios) or show a message. Most single-room handlers call
 * getVRoomInventoryRow and then read the shared field m_vRoomInventoryRow; btnNoGuest_Click,
 * mnuMini_Click and tsmiReserve_Click read the selected panel's VRoomInventoryRow directly.
 * Handlers for rooms flagged IsSpellRoom scan m_vRoomDT for the other rows with the same RoomNo. A
 * search box jumps to the first room a keyword finds, and turning rooms to VD writes through
 * m_Room and may upload the room numbers on a background thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using V_RoomInventoryRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;
using V_RegistrationGuestsDataTable = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable;
using Obneza.Hotel.Reception;
using System.Threading;
using V_GuestFoliosRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房态主界面，客房的显示
    /// </summary>
    public partial class FrmRoomsStatus4Panel : Form
    {
        /// <summary>
        /// 借物
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBorrow_Click(object sender, EventArgs e)
        {
            // Exactly one selected room routes the dialog to that room's guest; zero or several
            // selected rooms fall to the else branch, which opens an empty borrow form.
            if (FlPanel.SelectedItems.Count == 1)
            {
                // m_vRoomInventoryRow is a shared field, and the handlers in this file that use it
                // read it only after this call.
                getVRoomInventoryRow();
                // Only the OCC and OCCIP states go on; a single room in any other state leaves the
                // handler with no dialog and no message.
                if (m_vRoomInventoryRow.Status == (int)RoomState.OCC || m_vRoomInventoryRow.Status == (int)RoomState.OCCIP)
                {
                    // The guest registration is looked up by the row's RegistrationGuestId, and
                    // only the first returned row is handed to the borrow form.
                    V_RegistrationGuestsDataTable tableProfile = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (tableProfile.Rows.Count > 0)
                    {
                        HouseKeeping.FrmBorrowGoods_iu fBorrow = new Obneza.Hotel.HouseKeeping.FrmBorrowGoods_iu();
                        fBorrow.DrowVRegistrationGuest = tableProfile[0];
                        // When IsSpellRoom is null, RoomNoEnabled is not set here and keeps the
                        // form's own value; otherwise the room number field is enabled exactly for
                        // rooms flagged IsSpellRoom.
                        if (!m_vRoomInventoryRow.IsIsSpellRoomNull())
                        {
                            if (m_vRoomInventoryRow.IsSpellRoom)
                            {
                                fBorrow.RoomNoEnabled = true;
                            }
                            else
                            {
                                fBorrow.RoomNoEnabled = false;
                            }
                        }
                        fBorrow.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                        return;
                    }

                }
            }
            else
            {
                HouseKeeping.FrmBorrowGoods_iu fBorrow = new Obneza.Hotel.HouseKeeping.FrmBorrowGoods_iu();
                fBorrow.ShowDialog();
            }
        }
        /// <summary>
        /// 还物
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturnGoods_Click(object sender, EventArgs e)
        {
            FunReturnGoods();
        }

        /// <summary>
        /// Finds goods still owed by the selected room and opens the give-back form with the first
        /// bill row found. Every rejecting path shows the same prompt to choose a room with
        /// borrowed goods: not exactly one room, a state other than OCC or OCCIP, no guest found,
        /// or nothing outstanding.
        /// </summary>
        private void FunReturnGoods()
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)RoomState.OCC || m_vRoomInventoryRow.Status == (int)RoomState.OCCIP)
                {
                    V_RegistrationGuestsDataTable tableProfile = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    // Ordinary rooms use only the selected row's own registration; rooms flagged
                    // IsSpellRoom take the else branch, which checks every occupied row sharing
                    // the room number.
                    if (!m_vRoomInventoryRow.IsSpellRoom)
                    {
                        if (tableProfile.Rows.Count > 0)
                        {
                            //获取对应的客户个体账单
                            m_DtBillGoods = m_Goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(tableProfile[0].RegistrationFormId);
                            // m_DtBillGoods is a shared field overwritten by each lookup, and only
                            // its first row is passed to the form even when the query returns
                            // several.
                            if (m_DtBillGoods.Rows.Count > 0)
                            {
                                HouseKeeping.FrmGivebackGoods_iu fGive = new Obneza.Hotel.HouseKeeping.FrmGivebackGoods_iu();
                                fGive.RowVBillGoods = m_DtBillGoods[0];
                                // Inside this branch IsSpellRoom is already false, so when the
                                // flag is not null the form receives RoomNoEnabled = false.
                                if (!m_vRoomInventoryRow.IsIsSpellRoomNull())
                                {
                                    if (m_vRoomInventoryRow.IsSpellRoom)
                                    {
                                        fGive.RoomNoEnabled = true;
                                    }
                                    else
                                    {
                                        fGive.RoomNoEnabled = false;
                                    }
                                }
                                fGive.ShowDialog();
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                                return;
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                            return;
                        }
                    }
                    else
                    {
                        // bl records whether any registration in the room has goods to return;
                        // drowVRoomInventory starts as the selected row and is replaced by the row
                        // whose registration matched.
                        bool bl = false;
                        V_RoomInventoryRow drowVRoomInventory = m_vRoomInventoryRow;
                        // The scan keeps rows in the OCC or OCCIP state with the selected RoomNo,
                        // the selected row included, and stops at the first whose registration has
                        // goods to return. Example: two occupied rows for the room, the first with
                        // no goods and the second with one bill row, make the second row the
                        // source and its bill row the form's data.
                        foreach (V_RoomInventoryRow drow in m_vRoomDT)
                        {
                            if (drow.Status == (int)RoomState.OCC || drow.Status == (int)RoomState.OCCIP)
                            {
                                if (drow.RoomNo == m_vRoomInventoryRow.RoomNo)
                                {
                                    tableProfile = m_RegistrationForm.GetRegistrationGuestById(drow.RegistrationGuestId);
                                    if (tableProfile.Rows.Count > 0)
                                    {
                                        // Each probe overwrites m_DtBillGoods, so after the break
                                        // it holds the matching registration's goods, which the
                                        // form below reads.
                                        m_DtBillGoods = m_Goods.GetRoomNoGoodsRequireReturnByRegistrationFormId(tableProfile[0].RegistrationFormId);
                                        if (m_DtBillGoods.Rows.Count > 0)
                                        {
                                            bl = true;
                                            drowVRoomInventory = drow;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        if (bl)
                        {
                            HouseKeeping.FrmGivebackGoods_iu fGive = new Obneza.Hotel.HouseKeeping.FrmGivebackGoods_iu();
                            fGive.RowVBillGoods = m_DtBillGoods[0];
                            // RoomNoEnabled follows the matched row's own IsSpellRoom flag, not
                            // the flag of the row the user selected.
                            if (!drowVRoomInventory.IsIsSpellRoomNull())
                            {
                                if (drowVRoomInventory.IsSpellRoom)
                                {
                                    fGive.RoomNoEnabled = true;
                                }
                                else
                                {
                                    fGive.RoomNoEnabled = false;
                                }
                            }
                            fGive.ShowDialog();

                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                            return;
                        }
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                    return;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个有借物的房间办理还物业务！");
                return;
            }
        }

        /// <summary>
        /// 叫醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWakeUp_Click(object sender, EventArgs e)
        {
            // With exactly one room selected, only an OCC or OCCIP room opens the wake-up form for
            // that room's first registered guest, and any other state gets an error message; zero
            // or several selected rooms open the form with no guest preset.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)RoomState.OCC || m_vRoomInventoryRow.Status == (int)RoomState.OCCIP)
                {
                    V_RegistrationGuestsDataTable tableProfile = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (tableProfile.Rows.Count > 0)
                    {
                        FrmWakeUp_iu fWakeUp = new FrmWakeUp_iu();
                        fWakeUp.DrowVRegistrationGuests = tableProfile[0];
                        fWakeUp.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                        return;
                    }
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("请选择在住房间办理叫醒！");
                    return;
                }
            }
            else
            {
                FrmWakeUp_iu fWakeUp = new FrmWakeUp_iu();
                fWakeUp.ShowDialog();
            }
        }



        /// <summary>
        /// 转房态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurnClearRoom_Click(object sender, EventArgs e)
        {
           
                turnClearRoom();
          

        }
        /// <summary>
        /// Opens the status change form for the selected rooms only when every one of them is in
        /// the VD or OCCIP state.
        /// </summary>
        private void turnClearRoom()
        {

            IList<string> ilistRoomNo = new List<string>();
            V_RoomInventoryRow drowVRoomInventory;
            bool bl = false;
            #region
            foreach (RoomStatusPanel item in FlPanel.SelectedItems)
            {
                drowVRoomInventory = item.VRoomInventoryRow;
                // The first room in any other state ends the loop and the prompt is shown,
                // dropping the numbers already gathered. Example: VD, OCCIP, VD passes all three
                // room numbers to FrmChangeRoomStatus; VD then OCC stops at the second room. With
                // nothing selected the loop does not run and the form opens with an empty list.
                if (drowVRoomInventory.Status != (int)RoomState.VD && drowVRoomInventory.Status != (int)RoomState.OCCIP)
                {
                    bl = true;
                    break;
                }
                ilistRoomNo.Add(drowVRoomInventory.RoomNo);
            }
            #endregion
            if (bl)
            {
                HshotelMessage.CheckInformationMessage("选择走客房或住客脏房");
                return;
            }
            else
            {
                HouseKeeping.FrmChangeRoomStatus fChangeRoom = new Obneza.Hotel.HouseKeeping.FrmChangeRoomStatus();
                fChangeRoom.IlistRoomNo = ilistRoomNo;
                fChangeRoom.ShowDialog();
            }

        }
        /// <summary>
        /// 住客记账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNoGuest_Click(object sender, EventArgs e)
        {
            // Zero or several selected rooms open the posting form with no room number preset.
            if (FlPanel.SelectedItems.Count == 1)
            {
                // The row comes straight from the selected panel, without getVRoomInventoryRow, so
                // m_vRoomInventoryRow is left untouched.
                V_RoomInventoryRow dr = FlPanel.SelectedItems[0].VRoomInventoryRow;
                // OCC or OCCIP opens mini posting for that room number; ED, OOS, COOO and VD get a
                // prompt; a state outside these six does nothing.
                if (dr.Status == (int)RoomState.OCC || dr.Status == (int)RoomState.OCCIP)
                {
                    HouseKeeping.FrmMiniPosting fMiniPosting = new Obneza.Hotel.HouseKeeping.FrmMiniPosting();
                    fMiniPosting.RoomNo = dr.RoomNo;
                    fMiniPosting.ShowDialog();
                }
                else if (dr.Status == (int)RoomState.ED
                   || dr.Status == (int)RoomState.OOS
                   || dr.Status == (int)RoomState.COOO
                       || dr.Status == (int)RoomState.VD)
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                    return;
                }
            }
            else
            {
                HouseKeeping.FrmMiniPosting fMiniPosting = new Obneza.Hotel.HouseKeeping.FrmMiniPosting();
                fMiniPosting.ShowDialog();
            }
        }

        private void btnRepairBill_Click(object sender, EventArgs e)
        {
            // Shared with mnuTurnRoom2RepairRoom_Click, so the toolbar button and the context menu
            // apply the same status rules.
            SetRepairRoomBill();
        }
        /// <summary>
        /// Zero or several selected rooms open the repair form without a RoomId.
        /// </summary>
        private void SetRepairRoomBill()
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // The ED check comes first so that ED rooms get their own message instead of
                // reaching the repair form through the test below.
                if (m_vRoomInventoryRow.Status == (int)RoomState.ED)
                {
                    HshotelMessage.CheckInformationMessage("预订房间不能转维修房！");
                    return;
                }
                // Only rooms outside OCC, OCCIP and OOS open the repair form with their RoomId.
                // Example: a VD room opens the form, while an OOS room gets the prompt to pick a
                // non-occupied room.
                if (m_vRoomInventoryRow.Status != (int)RoomState.OCC && m_vRoomInventoryRow.Status != (int)RoomState.OCCIP && m_vRoomInventoryRow.Status != (int)RoomState.OOS)
                {
                    Obneza.Hotel.HouseKeeping.FrmRepairForm fRepair = new Obneza.Hotel.HouseKeeping.FrmRepairForm();
                    fRepair.RoomId = m_vRoomInventoryRow.RoomId;
                    fRepair.ShowDialog();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个非住客房间办理维修");
                    return;
                }
            }
            else
            {
                Obneza.Hotel.HouseKeeping.FrmRepairForm fRepair = new Obneza.Hotel.HouseKeeping.FrmRepairForm();
                fRepair.ShowDialog();
            }
        }
        /// <summary>
        /// 检索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searches rooms or guests by the trimmed text and jumps to the first hit only.
            string txt = txtSearch.Text.Trim();
            // Non-empty text always goes on to the search below; empty text stops here with a
            // prompt.
            if (String.IsNullOrEmpty(txt) && txt != searchTip)
            {
                HshotelMessage.CheckInformationMessage("输入要搜索的关键字");
                return;
            }
            else
            {
                // keyword is kept in a field as well as passed to SearchRoomOrGuestsByKeyword, and
                // only resRooms[0] is used below.
                keyword = txt;
                //搜索
                resRooms = search.SearchRoomOrGuestsByKeyword(this.keyword);
                if (resRooms.Count > 0)
                {
                    //如果选项卡不相同，跳到第一个房间所在选项卡
                    if (FlPanel.Parent is TabPage)
                    {
                        // When the room panel sits on a tab page whose text differs from the first
                        // hit's BuildingName, the tab keyed "tp" plus that hit's BuildingNo is
                        // selected. Example: a hit with BuildingNo 2 selects the tab keyed tp2.
                        string buildingname = resRooms[0].BuildingName;
                        TabPage parentTab = FlPanel.Parent as TabPage;
                        if (parentTab.Text != buildingname)
                        {
                            this.TabBuildIngRoom.SelectedTab = TabBuildIngRoom.TabPages["tp" + resRooms[0].BuildingNo];
                        }
                    }
                    // foundItem is reset so a panel from an earlier search is not reused; the scan
                    // matches by RoomId and skips panels that have no row.
                    foundItem = null;
                    foreach (RoomStatusPanel rsp in FlPanel.Flp.Controls)
                    {
                        if (rsp.VRoomInventoryRow != null && rsp.VRoomInventoryRow.RoomId == resRooms[0].RoomId)
                        {
                            foundItem = rsp;
                            break;
                        }
                    }
                    //跳到房间
                    if (foundItem != null)
                    {
                        // The match is tinted, added to FlPanel.SelectedItems and scrolled into
                        // view, and the handler returns before the not-found message.
                        foundItem.BackColor = Color.FromArgb(16, 174, 247);
                        FlPanel.SelectedItems.Add(foundItem);
                        FlPanel.Flp.ScrollControlIntoView(foundItem);
                        return;
                    }
                }
                // Reached when the search found nothing or no panel matched the first hit.
                // searchTip is put into the box in the inactive caption color while the message is
                // shown, then the box is cleared, set back to the window text color and focused
                // for new input.
                txtSearch.Text = searchTip;
                txtSearch.ForeColor = SystemColors.InactiveCaptionText;
                HshotelMessage.CheckInformationMessage("没有查到相关信息。" + searchTip);
                txtSearch.Text = String.Empty;
                txtSearch.ForeColor = SystemColors.WindowText;
                txtSearch.Focus();
            }
        }
        /// <summary>
        /// 预订（统一预订）(一个或多个被选中，选中空闲，脏房的时候判断是否转过，此处没有判断)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiReserve_Click(object sender, EventArgs e)
        {
            // Nothing happens when no room is selected. The rows are collected in selection order
            // and passed to FrmReserve, which is flagged IsReservate4Room and opened with the
            // Normal flag.
            if (FlPanel.SelectedItems.Count > 0)
            {
                V_RoomInventoryRow vRoomInventoryRow = null;
                List<V_RoomInventoryRow> listVRoomInventoryRow = new List<V_RoomInventoryRow>();
                for (int i = 0; i < FlPanel.SelectedItems.Count; i++)
                {
                    vRoomInventoryRow = FlPanel.SelectedItems[i].VRoomInventoryRow;
                    listVRoomInventoryRow.Add(vRoomInventoryRow);
                }
                Obneza.Hotel.Reservation.FrmReserve fReserve = new Obneza.Hotel.Reservation.FrmReserve();
                fReserve.listVRoomInventoryRow = listVRoomInventoryRow;
                fReserve.IsReservate4Room = true;
                fReserve.openFlag = EnumOpenFormFlag.Normal;
                fReserve.ShowDialog();
            }
        }
        /// <summary>
        /// 菜单办理入住
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuCheckIn_Click(object sender, EventArgs e)
        {
            // There is no selection count check here; the state read after getVRoomInventoryRow
            // decides, and only COOO rooms go on to OpenCheckInWalkIn.
            this.getVRoomInventoryRow();
            if (this.m_vRoomInventoryRow.Status == (int)RoomState.COOO)
            {
                OpenCheckInWalkIn(m_vRoomInventoryRow);
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("选择空闲房间办理入住！");
            }

        }
        /// <summary>
        /// 默认转脏房，房态转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuTurn2VD_Click(object sender, EventArgs e)
        {
            // Both lists receive the same room numbers: ilistRoomNo feeds ChangeRoomStatus2VD and
            // ilistRoomNoUp feeds the background upload.
            List<string> ilistRoomNoUp = new List<string>();
            List<string> ilistRoomNo = new List<string>();
            #region 没加断网
            // With nothing selected the handler does nothing at all.
            if (FlPanel.SelectedItems.Count > 0)
            {
                V_RoomInventoryRow drowVRoomInventory = null;
                for (int i = 0; i < FlPanel.SelectedItems.Count; i++)
                {
                    drowVRoomInventory = FlPanel.SelectedItems[i].VRoomInventoryRow;
                    // ED, OCC and COOO rooms are collected. An OOS room, or an ED room due before
                    // today, ends the whole handler, so rooms collected earlier are not changed
                    // either. Any other state, such as VD or OCCIP, is skipped without a message.
                    switch (drowVRoomInventory.Status)
                    {
                        //预订
                        case (int)RoomState.ED:
                            DateTime datetime = drowVRoomInventory.ArrivalDate;
                            // Only the dates are compared, using GetServerDatetime. Example: an
                            // arrival date of today passes, while yesterday aborts with the room
                            // number in the message.
                            if (datetime.Date < HsHotelEnvironment.GetServerDatetime().Date)
                            {
                                HshotelMessage.DeleteFaltMessage("房间" + drowVRoomInventory.RoomNo + "预抵时间早于今天，不能设为脏房");
                                return;
                            }
                            else
                            {
                                ilistRoomNo.Add(drowVRoomInventory.RoomNo);
                                ilistRoomNoUp.Add(drowVRoomInventory.RoomNo);
                            }
                            break;
                        //入住
                        case (int)RoomState.OCC:
                            ilistRoomNo.Add(drowVRoomInventory.RoomNo);
                            ilistRoomNoUp.Add(drowVRoomInventory.RoomNo);
                            break;
                        //空闲房间
                        case (int)RoomState.COOO:
                            ilistRoomNo.Add(drowVRoomInventory.RoomNo);
                            ilistRoomNoUp.Add(drowVRoomInventory.RoomNo);
                            break;
                        //维修房间
                        case (int)RoomState.OOS:
                            HshotelMessage.DeleteFaltMessage("房间" + drowVRoomInventory.RoomNo + "正在维修，不能设为脏房！");
                            return;
                           
                        default:
                            break;
                    }
                }
                // The confirmation and the update run only when at least one room was collected.
                // Declining returns at once, which also skips the upload below.
                if (ilistRoomNo.Count > 0)
                {
                    try
                    {
                        if (HshotelMessage.DeleteQueryMessage("确实要转脏房吗？"))
                        {

                            m_Room.ChangeRoomStatus2VD(ilistRoomNo);
                            HshotelMessage.CheckInformationMessage("转脏房成功！");

                        }
                        else
                        {

                            return;
                        }
                    }
                    catch (Exception)
                    {
                        // A failed update shows a message but does not return, so the upload below
                        // can still run for the same rooms.
                        HshotelMessage.DeleteFaltMessage("转脏房失败！");
                    }
                    #endregion
                }
                // The upload runs only for the chain types "Complete" and "SingleSum", and only
                // when GetWeChatMoluar returns more than 1.
                if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                {
                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                    {
                        #region Add 增加微信提示

                        if (ilistRoomNoUp.Count > 0)
                        {
                            // HotelUpLoad4Center runs on a background thread so the form is not
                            // held during the upload; IsBackground lets the process exit without
                            // waiting, and any exception from the upload is swallowed with no
                            // message.
                            ThreadStart threadStart = new ThreadStart(delegate
                            {
                                HotelUpLoad4Center obj = new HotelUpLoad4Center();
                                try
                                {
                                    obj.UpLoad4ByVRoomInventory(ilistRoomNoUp);
                                }
                                catch (Exception)
                                {
                                }
                                return;
                            });
                            Thread thread = new Thread(threadStart);
                            thread.IsBackground = true;
                            thread.Start();
                        }

                        #endregion
                    }
                }
            }
        }


        /// <summary>
        /// 转维修房
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuTurnRoom2RepairRoom_Click(object sender, EventArgs e)
        {
            SetRepairRoomBill();
        }
        /// <summary>
        /// 办理押金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuDeposit_Click(object sender, EventArgs e)
        {
            // One OCC or OCCIP room opens FrmDeposit with its room number and guest name; a single
            // room in another state does nothing, while zero or several selected rooms get a
            // prompt.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)RoomState.OCC || m_vRoomInventoryRow.Status == (int)RoomState.OCCIP)
                {
                    FrmDeposit fDeposit = new FrmDeposit();
                    fDeposit.RoomNo = m_vRoomInventoryRow.RoomNo;
                    fDeposit.GuestName = m_vRoomInventoryRow.GuestName;
                    fDeposit.ShowDialog();
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理押金业务");
            }
        }


        /// <summary>
        /// 消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuCharge_Click(object sender, EventArgs e)
        {
            // Same rules as mnuDeposit_Click: one OCC or OCCIP room opens FrmEnterCharge for its
            // room number, another state does nothing, and any other selection count gets a
            // prompt.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();//获取当前行
                if (m_vRoomInventoryRow.Status == (int)RoomState.OCC || m_vRoomInventoryRow.Status == (int)RoomState.OCCIP)
                {
                    FrmEnterCharge fCharge = new FrmEnterCharge();
                    fCharge.RoomNo = m_vRoomInventoryRow.RoomNo;
                    fCharge.ShowDialog();
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理消费业务");
            }
        }

        /// <summary>
        /// 账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GuestFoliosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a single selected room in the OCC or OCCIP state opens a folio; every other
            // case returns silently.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)RoomState.OCC || m_vRoomInventoryRow.Status == (int)RoomState.OCCIP)
                {
                    if (!m_vRoomInventoryRow.IsSpellRoom)
                    {
                        // Takes the first folio row returned for the room's MasterFolioId.
                        V_GuestFoliosRow vGuestFolios = m_guestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId)[0];
                        Obneza.Hotel.Cashier.FrmDisplayFolio fDisplayFolio = new Obneza.Hotel.Cashier.FrmDisplayFolio();
                        // m_btnUnEnabledList is shared with the group folio handler, so it is
                        // cleared before SusPendAccount is added for rooms in a group. For rooms
                        // outside a group the list is not passed to the form at all.
                        if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            m_btnUnEnabledList.Clear();
                            m_btnUnEnabledList.Add("SusPendAccount");
                            fDisplayFolio.BtnUnEnabledList = m_btnUnEnabledList;
                        }
                        fDisplayFolio.VRoomInventoryRow = m_vRoomInventoryRow;
                        fDisplayFolio.VGuestFoliosRow = vGuestFolios;
                        fDisplayFolio.ShowDialog();
                    }
                    else
                    {
                        // Rooms flagged IsSpellRoom go to OpenFoliosBySpellRoom instead of reading
                        // a single master folio.
                        OpenFoliosBySpellRoom(m_vRoomInventoryRow);
                    }
                }
            }
        }

        /// <summary>
        /// 团体账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupFoliosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (!m_vRoomInventoryRow.IsSpellRoom)
                {
                    if (m_vRoomInventoryRow.Status == (int)RoomState.OCC || m_vRoomInventoryRow.Status == (int)RoomState.OCCIP)
                    {
                        if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            HshotelMessage.CheckInformationMessage("该房间不属于团体！");
                            return;
                        }
                        // The group folio is found in two steps: the first current-group row for
                        // RegistrationGroupId gives a FolioId, and the first group folio row for
                        // that FolioId is displayed.
                        V_GuestFoliosRow vGuestFolios = m_guestFolio.GetGroupFoliosByFolioid(mGroup.GetCurrentGroup(m_vRoomInventoryRow.RegistrationGroupId)[0].FolioId)[0];
                        Obneza.Hotel.Cashier.FrmDisplayFolio fDisplayFolio = new Obneza.Hotel.Cashier.FrmDisplayFolio();
                        // Group folios open with FlagCheckOut set to 1 and CanCheckOut true, and
                        // CombinRoom, DepartRoom and SusPendAccount are disabled through the
                        // freshly cleared shared list.
                        fDisplayFolio.FlagCheckOut = 1;
                        fDisplayFolio.VGuestFoliosRow = vGuestFolios;
                        m_btnUnEnabledList.Clear();
                        m_btnUnEnabledList.Add("CombinRoom");
                        m_btnUnEnabledList.Add("DepartRoom");
                        m_btnUnEnabledList.Add("SusPendAccount");
                        fDisplayFolio.CanCheckOut = true;
                        fDisplayFolio.BtnUnEnabledList = m_btnUnEnabledList;
                        fDisplayFolio.ShowDialog();
                    }
                }
                else
                {
                    #region 合为一个团体显示团体账单，对应多个团体时，弹出团体列表
                    if (m_vRoomInventoryRow.Status == (int)RoomState.OCC || m_vRoomInventoryRow.Status == (int)RoomState.OCCIP)
                    {
                        // tem holds the first RegistrationGroupId seen, as text, and a later row
                        // of the same room with a different id sets bl and stops the scan. Rows
                        // are matched by RoomNo whatever their state, and rows without a group id
                        // are ignored. Example: ids 7 and 7 lead to group 7's folio, while 7 then
                        // 9 opens the folio list.
                        string tem = "";
                        bool bl = false;
                        V_RoomInventoryRow drowVRoomInventory=null;
                        foreach (V_RoomInventoryRow drow in m_vRoomDT)
                        {
                            if (drow.RoomNo == m_vRoomInventoryRow.RoomNo)
                            {
                                if (!drow.IsRegistrationGroupIdNull())
                                {
                                    drowVRoomInventory = drow;
                                    if (tem == "")
                                    {
                                        tem = drow.RegistrationGroupId.ToString();
                                    }
                                    else
                                    {
                                        if (tem != drow.RegistrationGroupId.ToString())
                                        {
                                            bl = true;
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                        if (bl)
                        {
                            // The list form opens on the 团体 tab with the row at which the second
                            // group id was found.
                            Obneza.Hotel.Cashier.FrmGuestFoliosList fGuestFoliosList = new Obneza.Hotel.Cashier.FrmGuestFoliosList();
                            fGuestFoliosList.SelectTab = "团体";
                            fGuestFoliosList.DrowVRoomInventory = drowVRoomInventory;
                            fGuestFoliosList.ShowDialog();
                        }
                        else
                        {
                            // With one group, that group's RegistrationGroupId is used. With no
                            // grouped rows at all, the user is told instead.
                            if (drowVRoomInventory == null)
                            {
                                HshotelMessage.CheckInformationMessage("该房间不属于团体！");
                                return;
                            }
                            // drowVRoomInventory is the last grouped row the scan saw; with one
                            // group, every such row carries the same RegistrationGroupId.
                            V_GuestFoliosRow vGuestFolios = m_guestFolio.GetGroupFoliosByFolioid(mGroup.GetCurrentGroup(drowVRoomInventory.RegistrationGroupId)[0].FolioId)[0];
                            Obneza.Hotel.Cashier.FrmDisplayFolio fDisplayFolio = new Obneza.Hotel.Cashier.FrmDisplayFolio();
                            fDisplayFolio.FlagCheckOut = 1;
                            fDisplayFolio.VGuestFoliosRow = vGuestFolios;
                            m_btnUnEnabledList.Clear();
                            m_btnUnEnabledList.Add("CombinRoom");
                            m_btnUnEnabledList.Add("DepartRoom");
                            m_btnUnEnabledList.Add("SusPendAccount");
                            fDisplayFolio.CanCheckOut = true;
                            fDisplayFolio.BtnUnEnabledList = m_btnUnEnabledList;
                            fDisplayFolio.ShowDialog();
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// 菜单 微型吧调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuMini_Click(object sender, EventArgs e)
        {

            // Same checks and forms as btnNoGuest_Click, reading the selected panel's row directly
            // instead of m_vRoomInventoryRow.
            if (FlPanel.SelectedItems.Count == 1)
            {

                V_RoomInventoryRow drow = FlPanel.SelectedItems[0].VRoomInventoryRow;
                if (drow.Status == (int)RoomState.OCC || drow.Status == (int)RoomState.OCCIP)
                {

                    HouseKeeping.FrmMiniPosting fMiniPosting = new Obneza.Hotel.HouseKeeping.FrmMiniPosting();
                    fMiniPosting.RoomNo = drow.RoomNo;
                    fMiniPosting.ShowDialog();

                }
                else if (drow.Status == (int)RoomState.ED
                   || drow.Status == (int)RoomState.OOS
                   || drow.Status == (int)RoomState.COOO
                       || drow.Status == (int)RoomState.VD)
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                    return;
                }
            }
            else
            {
                HouseKeeping.FrmMiniPosting fMiniPosting = new Obneza.Hotel.HouseKeeping.FrmMiniPosting();
                fMiniPosting.ShowDialog();
            }

        }
    }
}
