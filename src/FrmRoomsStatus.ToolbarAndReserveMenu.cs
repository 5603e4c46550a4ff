/*
 * Handles the room-status form's toolbar buttons and right-click menu items, which act on the
 * rooms selected in lvRoomStatus. Most handlers check how many rooms are selected and call
 * getVRoomInventoryRow. They then test the Status of the shared m_vRoomInventoryRow field against
 * EnumRoomStatus values and open a modal dialog with the data it needs. The reservation handlers
 * share several form fields: m_BlockedRoomsDT, m_BlockedRoomsRow, m_blockedRoomTypesDT,
 * mRoomTypeSMS, mRoomTypeMES and the send-message table and row. These fields are overwritten on
 * each call. Cancelling one reserved room unblocks it through m_Reserve, logs the change and
 * stamps checkout times on its room cards. It can then record a text message and start a
 * background upload. The check-in callback builds a similar message that also lists room numbers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reservation;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.HouseKeeping;
using static Obneza.HsHotelDAL.HotelDAL.ReserveDataSet;
using CRMDAL = Obneza.HsHotelDAL.CRMDAL;
namespace Obneza.Hotel
{
    /// <summary>
    /// 前台房间图界面
    /// </summary>
    public partial class FrmRoomsStatus : Form
    {
         /// <summary>
        /// 客房管理
        /// </summary>
        private void btnTableStatus_Click(object sender, EventArgs e)
        {
            // The settings dialog works on the current mSetting object, handed in through
            // RoomStatusSet before ShowDialog. Whatever it exposes after it closes becomes the new
            // mSetting, even if the user only closed the dialog.
            FrmHotelBaseSetting customerManagement = new FrmHotelBaseSetting();
            customerManagement.RoomStatusSet = mSetting;
            customerManagement.ShowDialog();
            // The branches below choose between rebuilding the whole room view through the parent
            // form's RoomStatusFun and re-applying the settings to this form in place.
            mSetting = customerManagement.RoomStatusSet;
            // Plan "B" always rebuilds through the parent, whatever the image type. The cast
            // requires ParentForm to be an FrmHotelBusinessMain; any other parent throws
            // InvalidCastException.
            if (mSetting.RoomStatusPlan == "B")
            {
                ((FrmHotelBusinessMain)this.ParentForm).RoomStatusFun();
            }
            else
            {
                // The parent rebuilds only when the chosen image type differs from the one
                // recorded in Program.RoomImageSystemType. For example, if "A" is recorded and "C"
                // is chosen, the view is rebuilt and "C" is recorded. A later click that keeps "C"
                // takes the local branch.
                if (Program.RoomImageSystemType != mSetting.RoomStatus)
                {
                    ((FrmHotelBusinessMain)this.ParentForm).RoomStatusFun();
                    // The type is recorded only after the rebuild, so the next unchanged save
                    // takes the cheaper local path.
                    Program.RoomImageSystemType = mSetting.RoomStatus;
                }
                else
                {
                    // Same image type: the large image list is reset from the settings first, then
                    // the remaining settings are applied to the existing list view.
                    setLvLargeImagelist(mSetting);
                    setValueBySetting(mSetting);
                }
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The periodic refresh timer is switched off around the manual Refurbish call, so the
            // timer cannot start a second refresh while this one runs.
            timerefurbish.Enabled = false;
            Refurbish();
            timerefurbish.Enabled = true;
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // The application exits only when the user confirms; answering no leaves everything
            // open.
            if (HshotelMessage.DeleteQueryMessage("确实要退出客房管理吗？"))
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// 散客续住
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Exactly one selected room is required. Zero or several selected rooms both get the
            // same prompt.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                // Every read of m_vRoomInventoryRow below follows this call.
                getVRoomInventoryRow();
                // Only the two statuses PayLoad and MaintenancePayLoad are accepted for an
                // extension; any other status gets the prompt.
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.PayLoad)
                    || m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.MaintenancePayLoad))
                {
                    // All guests registered to the room number are loaded, so the one flagged as
                    // host can be chosen.
                    m_vRegistrationFormsDT =
                        m_RegistrationForm.GetRegistrationGuestsByRoomNo(m_vRoomInventoryRow.RoomNo);
                    if (m_vRegistrationFormsDT.Rows.Count > 0)
                    {
                        // The first guest is the fallback when no row has IsHost set. With an
                        // empty table the field keeps its earlier value, and that value is what
                        // the dialog receives.
                        m_vRegistrationFormsRow = m_vRegistrationFormsDT[0];
                        // The loop variable has the same name as the field, so the assignment
                        // inside uses this. to reach the field. With rows [A not host, B host, C
                        // host], B is chosen because the loop stops at the first host.
                        foreach (
                            CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow in m_vRegistrationFormsDT)
                        {
                            if (m_vRegistrationFormsRow.IsHost)
                            {
                                this.m_vRegistrationFormsRow = m_vRegistrationFormsRow;
                                break;
                            }
                        }
                    }
                    // The extension dialog works from the single guest row picked above.
                    FrmRelet formRelet = new FrmRelet();
                    formRelet.VRegistrationFormsRow = m_vRegistrationFormsRow;
                    formRelet.ShowDialog();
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
        /// <summary>
        /// 联房
        /// </summary>
        private void btnCombinRoom_Click(object sender, EventArgs e)
        {
            // Combining rooms needs one selected room. The checks reject, in order, reserved
            // rooms, group rooms and three excluded statuses.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // A reserved room is rejected before the group check, so a reserved group room
                // gets the reservation message.
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.Reserved))
                {
                    HshotelMessage.CheckInformationMessage("预订房间不能联房！");
                    return;
                }
                // Any room carrying a RegistrationGroupId counts as a group room and is refused.
                if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                {
                    HshotelMessage.CheckInformationMessage("团体房间不能联房！");
                    return;
                }
                // Only OCCandNOThandCleanDND, NOBandCleanDND and Maint are rejected here. Every
                // other status that survived the two earlier checks opens the combine dialog.
                if (m_vRoomInventoryRow.Status != Convert.ToInt16(EnumRoomStatus.OCCandNOThandCleanDND)
                    && m_vRoomInventoryRow.Status != Convert.ToInt16(EnumRoomStatus.NOBandCleanDND)
                    && m_vRoomInventoryRow.Status != Convert.ToInt16(EnumRoomStatus.Maint)
                    )
                {
                    // The room's master folio is fetched and its first row is taken. An empty
                    // result would throw when indexed with [0].
                    AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow = mGuestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId)[0];
                    FrmCombineRooms frm = new FrmCombineRooms();
                    frm.m_VGuestFoliosRow = m_VGuestFoliosRow;
                    // The selected room is handed to the dialog as the target that other rooms are
                    // combined into.
                    frm.TargetRoom = m_vRoomInventoryRow.RoomNo;
                    frm.ShowDialog();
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
        /// <summary>
        /// 散客修改帐户信息
        /// </summary>
        private void btnEditMessage_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个在住房间");
            }
        }
        /// <summary>
        /// 执行走客代码。散客成本 可用
        /// </summary>
        private void FunCheckOut()
        {
            // Check-out is allowed only for one selected room with status PayLoad or
            // MaintenancePayLoad.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.PayLoad)
                    || m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.MaintenancePayLoad))
                {
                    // Instead of repeating the check-out logic, the handler calls PerformClick on
                    // the mnuCheckout menu item, so that item's Click handler does the work.
                    mnuCheckout.PerformClick();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个在住房间");
            }
        }
        /// <summary>
        /// 关于
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // FrmAbout gets the executing assembly, which is the one holding this form's code.
            Obneza.Common.FrmAbout frmAbout = new Obneza.Common.FrmAbout(System.Reflection.Assembly.GetExecutingAssembly());
            frmAbout.ShowDialog();
        }

        /// <summary>
        /// 同时预订多间房间
        /// </summary>
        private void menuReserve4MulItem_Click(object sender, EventArgs e)
        {
            // Several rooms can be reserved at once. With nothing selected the handler does
            // nothing and shows no message.
            if (lvRoomStatus.SelectedItems.Count > 0)
            {
                CommonInfo4HotelDataSet.V_RoomInventoryRow vRoomInventoryRow = null;
                List<CommonInfo4HotelDataSet.V_RoomInventoryRow> listVRoomInventoryRow = new List<CommonInfo4HotelDataSet.V_RoomInventoryRow>();
                // Each selected item's Tag is cast to a room-inventory row, so every item must
                // carry one or the cast throws. Selecting 301, 302 and 305 gives a list of three
                // rows, in SelectedItems order.
                for (int i = 0; i < lvRoomStatus.SelectedItems.Count; i++)
                {
                    vRoomInventoryRow = (CommonInfo4HotelDataSet.V_RoomInventoryRow)lvRoomStatus.SelectedItems[i].Tag;
                    listVRoomInventoryRow.Add(vRoomInventoryRow);
                }
                //获取预订日期
                FrmReserve frmReserve = new FrmReserve();
                // The reservation form gets all the selected rooms and opens in Add mode with
                // IsReservate4Room set, so it starts a new reservation for those rooms.
                frmReserve.listVRoomInventoryRow = listVRoomInventoryRow;
                frmReserve.IsReservate4Room = true;
                frmReserve.openFlag = EnumOpenFormFlag.Add;
                frmReserve.ShowDialog();
            }
        }
        /// <summary>
        /// 预订入住
        /// </summary>
        private void reserveCheckInTSMenu_Click(object sender, EventArgs e)
        {
            IList<string> roomNoList = new List<string>();
            // This call runs before the selection count is tested. The && below then skips reading
            // Status when nothing is selected.
            getVRoomInventoryRow();
            CommonInfo4HotelDataSet.V_RoomInventoryRow vRoomInventoryRow = null;
            #region 散客预订
            // Only rooms whose status is Reserved go on; any other status falls through and
            // nothing is shown.
            if (lvRoomStatus.SelectedItems.Count > 0
                && m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.Reserved))
            {
                // Individual reservation: ReserveNo is present and not empty, and there is no
                // group id. A reserved row with neither a usable ReserveNo nor a group id matches
                // neither branch and nothing happens.
                if (!m_vRoomInventoryRow.IsReserveNoNull()
                    && m_vRoomInventoryRow.ReserveNo != "" && m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                //散客预订
                {
                    #region
                    // This first read only confirms that the reservation still has blocked rooms;
                    // with none, the handler stops with an error message.
                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                    if (m_BlockedRoomsDT.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("读取散客预订房间失败！");
                        return;
                    }
                    // Every selected room must belong to the same reservation number. With 801 and
                    // 802 on R1 and 803 on R2, the loop stops at 803, shows an error and opens no
                    // dialog. The partly filled room list is discarded.
                    for (int i = 0; i < lvRoomStatus.SelectedItems.Count; i++)
                    {
                        vRoomInventoryRow = (CommonInfo4HotelDataSet.V_RoomInventoryRow)lvRoomStatus.SelectedItems[i].Tag;
                        if (vRoomInventoryRow.IsReserveNoNull() ||
                            vRoomInventoryRow.ReserveNo != m_vRoomInventoryRow.ReserveNo)
                        {
                            HshotelMessage.DeleteFaltMessage("选择相同预订单的房间办理入住！");
                            return;
                        }
                        roomNoList.Add(vRoomInventoryRow.RoomNo);
                    }
                    ReserveDataSet.V_ReservationFormsRow mvReservationFormRow = null;
                    // The blocked rooms are read again. The first row's ReservationFormId is used
                    // to load the reservation form that the walk-in dialog needs.
                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                    if (m_BlockedRoomsDT.Rows.Count > 0)
                    {
                        mvReservationFormRow = m_Reserve.GetV_ReservationFormById(m_BlockedRoomsDT[0].ReservationFormId);
                    }
                    else
                    {
                        HshotelMessage.DeleteFaltMessage("获取房间预订信息失败！");
                        return;
                    }
                    // The batch walk-in dialog receives the reservation, every room blocked on it
                    // and only the numbers of the rooms the user selected.
                    FrmReservationBatchWalkIn formReservationBatchWalkIn = new FrmReservationBatchWalkIn();
                    formReservationBatchWalkIn.VReservationFormsRow = mvReservationFormRow;
                    formReservationBatchWalkIn.BlockedRoomsDT = m_BlockedRoomsDT;
                    formReservationBatchWalkIn.RoomNoList = roomNoList;
                    formReservationBatchWalkIn.ShowDialog();
                    #endregion
                }
                else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                //团体预订
                {
                    // Group reservation: the group's blocked rooms must exist. Every selected room
                    // must then carry the same RegistrationGroupId as the first room, or the
                    // handler stops.
                    m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                    if (m_BlockedRoomsDT.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("读取团体预订房间失败！");
                        return;
                    }
                    for (int i = 0; i < lvRoomStatus.SelectedItems.Count; i++)
                    {
                        vRoomInventoryRow = (CommonInfo4HotelDataSet.V_RoomInventoryRow)lvRoomStatus.SelectedItems[i].Tag;
                        if (vRoomInventoryRow.IsRegistrationGroupIdNull() ||
                            vRoomInventoryRow.RegistrationGroupId != m_vRoomInventoryRow.RegistrationGroupId)
                        {
                            HshotelMessage.DeleteFaltMessage("选择相同团体的房间办理入住！");
                            return;
                        }
                        roomNoList.Add(vRoomInventoryRow.RoomNo);
                    }
                    // The group check-in list gets the chosen room numbers, the mGroup object and
                    // the group id.
                    FrmGroupList frm = new FrmGroupList();
                    frm.RoomNoList = roomNoList;
                    frm.Group = mGroup;
                    frm.GroupId = m_vRoomInventoryRow.RegistrationGroupId;
                    frm.ShowDialog();

                }
            }
            #endregion

        }
        /// <summary>
        /// 撤销预订
        /// </summary>
        private void reserveNoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelReserve();
        }
        /// <summary>
        /// 取消房间预订
        /// </summary>
        private void EscReserveRoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // mIsFind records whether the selected room was found among the reservation's blocked
            // rooms.
            bool mIsFind = false;//是否查找到预订房间
            CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable dt;
            // listroomno collects the blocked-room rows to unblock; at most one row is ever added.
            IList<ReserveDataSet.BlockedRoomsRow> listroomno = new List<ReserveDataSet.BlockedRoomsRow>();
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // Cancelling a single room needs exactly one selected room with status Reserved,
                // and the user must confirm.
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.Reserved))//判断是否为预订房间
                {
                    if (!HshotelMessage.DeleteQueryMessage("确实要取消预订房间吗？"))
                    {
                        return;
                    }

                    //是否收回房卡
                    if (mSetting.IsResertCardBeforeCheckOut == "1")
                    {
                        // When the IsResertCardBeforeCheckOut setting is "1", room cards are
                        // handled through CloseRoomCardResult with 5 first. A false result stops
                        // the cancellation before any reservation data is changed.
                        if (!CloseRoomCardResult(5, m_vRoomInventoryRow))
                        {
                            return;
                        }

                    }
                    // The reservation number is preferred; the group id is used only when there is
                    // no ReserveNo.
                    if (!m_vRoomInventoryRow.IsReserveNoNull())
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                    }
                    else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                    }
                    if (m_BlockedRoomsDT.Count > 0)
                    {
                        foreach (ReserveDataSet.BlockedRoomsRow drow in m_BlockedRoomsDT)
                        {
                            // The room being cancelled is picked out from the blocked rooms by
                            // guest name and room number. Only that one row goes into
                            // the unblock list.
                            if (drow.GuestName == m_vRoomInventoryRow.GuestName && drow.RoomNo == m_vRoomInventoryRow.RoomNo)
                            {
                                // The matched row is kept in the m_BlockedRoomsRow field because
                                // everything after the loop reads it.
                                m_BlockedRoomsRow = drow;
                                listroomno.Add(m_BlockedRoomsRow);
                                mIsFind = true;
                                break;
                            }
                        }
                        if (!mIsFind)
                        {
                            HshotelMessage.CheckInformationMessage("房间预订信息有误");
                            return;
                        }
                        // The blocked-room types and blocked rooms are reloaded by group id for
                        // group bookings and by reservation form id otherwise, so both tables
                        // cover the whole booking.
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
                        // A booking with one room is not unblocked room by room. For a reservation
                        // holding only 801, the message names 801 as its only room, the handler
                        // returns and nothing changes.
                        if (m_BlockedRoomsDT.Rows.Count == 1)//如果只预订一间
                        {
                            HshotelMessage.CheckInformationMessage("预订单只包含" + m_BlockedRoomsDT[0].RoomNo + "房间，直接取消预订单");
                            return;
                        }
                        else
                        {
                            if (mIsFind)
                            {
                                #region 如果存在预订团队
                                try
                                {
                                    // The room-type table loaded above is handed to m_Reserve
                                    // before UnblockRooms runs. The unblock call receives a list
                                    // holding just the one matched row.
                                    m_Reserve.BlockedRoomTypesDT = m_blockedRoomTypesDT;
                                    if (!m_BlockedRoomsRow.IsRegistrationGroupIdNull())//如果是团队预订
                                    {
                                        // Group branch: the room is unblocked by group id and a
                                        // log entry records the room, the guest and the group id.
                                        m_Reserve.UnblockRooms(m_BlockedRoomsRow.RegistrationGroupId, listroomno);
                                        opLog.Log(EnumHotel.HotelManagerCenter.ToString(), EnumHotelMenuModule.FrontDesk.ToString(), "预订房间取消成功。房间号：" + m_BlockedRoomsRow.RoomNo + "客人名：" + m_BlockedRoomsRow.GuestName + "团体Id" + m_BlockedRoomsRow.RegistrationGroupId.ToString());
                                        dt = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                                        // The new table built on the previous line is replaced at
                                        // once by the group's room cards.
                                        dt = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(m_BlockedRoomsRow.RegistrationGroupId);
                                        if (dt.Count > 0)
                                        {
                                            foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow row in dt)
                                            {
                                                // Every card returned gets the server's current time
                                                // as its CheckOutTime, and the table is saved with
                                                // one Update call. When no cards are found, no
                                                // update is made.
                                                row.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                            }
                                            roomCard.Update(dt);
                                        }

                                        HshotelMessage.CheckInformationMessage("取消预订房间成功");
                                    }
                                    else//如果是散客预订
                                    {
                                        m_Reserve.UnblockRooms(m_BlockedRoomsRow.ReservationFormId, listroomno);
                                        opLog.Log(EnumHotel.HotelManagerCenter.ToString(), EnumHotelMenuModule.FrontDesk.ToString(), "预订房间取消成功。房间号：" + m_BlockedRoomsRow.RoomNo + " 客人名：" + m_BlockedRoomsRow.GuestName + " 预订单：" + m_BlockedRoomsRow.ReservationFormId.ToString());
                                        dt = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                                        // Individual branch: room cards are looked up by the
                                        // inventory row's FolioId and RoomNo, not by values from
                                        // the blocked-room row.
                                        dt = roomCard.GetRoomCardsByFolioIdAndRoomNo(m_vRoomInventoryRow.FolioId, m_vRoomInventoryRow.RoomNo);
                                        if (dt.Count > 0)
                                        {
                                            foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow row in dt)
                                            {
                                                row.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                                            }
                                            roomCard.Update(dt);
                                        }
                                        HshotelMessage.CheckInformationMessage("取消预订房间成功");
                                        // 集团短信发送
                                        mdtblReservationForms = m_Reserve.GetReservationFormById(m_BlockedRoomsRow.ReservationFormId);
                                        mdrowReservationForms = mdtblReservationForms[0];
                                        m_blockedRoomTypesDT = m_Reserve.GetCurrentBlockedRoomTypesById(m_BlockedRoomsRow.ReservationFormId);
                                        dtRoomTypesTemp = m_RoomType.GetRoomTypes();
                                        mRoomTypeSMS = "";
                                        // For each blocked type, the matching room type's name is
                                        // joined with NumberOfRooms minus NumberOfPending. With 3
                                        // rooms and 1 pending, "Deluxe:2间，" is appended. Each
                                        // type's part is added to mRoomTypeSMS in turn.
                                        for (int i = 0; i < m_blockedRoomTypesDT.Count; i++)
                                        {
                                            foreach (CommonInfo4HotelDataSet.RoomTypesRow rowT in dtRoomTypesTemp)
                                            {
                                                if (rowT.Id == m_blockedRoomTypesDT[i].RoomTypeId)
                                                {
                                                    mRoomTypeMES = rowT.RoomTypeName.Trim() + ":" + (m_blockedRoomTypesDT[i].NumberOfRooms - m_blockedRoomTypesDT[i].NumberOfPending).ToString() + "间，";
                                                    break;
                                                }
                                            }
                                            mRoomTypeSMS = mRoomTypeSMS + mRoomTypeMES;
                                        }
                                        // A message is recorded only when the IfCancelSend setting
                                        // is "1". CreateSMSMsg is called with false here, while
                                        // the check-in callback passes true.
                                        if (mSetting.IfCancelSend == "1")
                                        {
                                            string strMessage = gModem.CreateSMSMsg(mRoomTypeSMS, mdrowReservationForms, mdrowReservationForms.Telephone, false);
                                            // An empty string from CreateSMSMsg means no message
                                            // is recorded.
                                            if (strMessage != "")
                                            {
                                                // One row is built with a new Guid, the generated
                                                // text, the server time, Status 1 and the booking's
                                                // telephone number. UpDateSendMessage then saves it.
                                                dtSendMessage = new CRMDAL.SendSMSDataSet.SendMessageDataTable();
                                                drowSendMessage = dtSendMessage.NewSendMessageRow();
                                                drowSendMessage.Id = Guid.NewGuid();
                                                drowSendMessage.Message = strMessage;
                                                drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                                                drowSendMessage.Status = 1;
                                                drowSendMessage.Tel = mdrowReservationForms.Telephone;
                                                dtSendMessage.AddSendMessageRow(drowSendMessage);
                                                // A failure while saving the message is caught here.
                                                // It only shows a message, and the room stays
                                                // unblocked.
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
                                catch (Exception ex)
                                {
                                    // Any other exception during unblocking, logging, card updates
                                    // or message building shows the error text and returns, so the
                                    // upload below is skipped. Steps finished before the exception
                                    // are not undone here.
                                    HshotelMessage.DeleteFaltMessage("取消预订房间失败" + ex.Message);
                                    return;
                                }

                                #endregion
                                // 上传集团中心
                                if ((HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                                    && HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                                {
                                    // The upload runs only when ChainType4Hotel is "Complete" or
                                    // "SingleSum" and GetWeChatMoluar returns more than 1. It runs
                                    // on a separate thread so the form is not blocked.
                                    Thread upLoadThread = new Thread(() =>
                                    {
                                        HotelUpLoad4Center upLoad4Center = new HotelUpLoad4Center();
                                        try
                                        {
                                            // The lambda reads the m_blockedRoomTypesDT field when
                                            // the thread runs, not when it is created. listroomno
                                            // is a captured local holding the one unblocked row.
                                            // Exceptions are swallowed, so a failed upload is
                                            // silent.
                                            upLoad4Center.UpLoad4GroupBlockRoomTypes(m_blockedRoomTypesDT);
                                            upLoad4Center.UpLoad4RoomStatus4BlockRoom(listroomno, true);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    });
                                    // As a background thread, the upload does not keep the process
                                    // alive if the application exits first.
                                    upLoadThread.IsBackground = true;
                                    upLoadThread.Start();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The reservation had no blocked rooms at all.
                        HshotelMessage.CheckInformationMessage("房间预订信息有误");
                    }
                    return;//取消预订后退出
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个预订房间");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个预订房间");
            }
        }
        /// <summary>
        /// 入住回电
        /// </summary>
        private void fToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In the check-in callback, the first blocked room with the same guest name is
            // matched; room numbers are not compared, unlike in the cancellation handler.
            bool mIsFind = false;//是否查找到预订房间
            IList<ReserveDataSet.BlockedRoomsRow> listroomno = new List<ReserveDataSet.BlockedRoomsRow>();
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.Reserved))//判断是否为预订房间
                {
                    // As in the cancellation handler, the reservation number is used when present
                    // and the group id otherwise.
                    if (!m_vRoomInventoryRow.IsReserveNoNull())
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                    }
                    else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                    }
                    if (m_BlockedRoomsDT.Count > 0)
                    {
                        foreach (ReserveDataSet.BlockedRoomsRow drow in m_BlockedRoomsDT)
                        {
                            if (drow.GuestName == m_vRoomInventoryRow.GuestName)
                            {
                                m_BlockedRoomsRow = drow;
                                listroomno.Add(m_BlockedRoomsRow);
                                mIsFind = true;
                                break;
                            }
                        }
                        if (!mIsFind)
                        {
                            HshotelMessage.CheckInformationMessage("房间预订信息有误");
                            return;
                        }

                        // 集团短信发送
                        if (!m_BlockedRoomsRow.IsReservationFormIdNull())
                        {
                            if (!HshotelMessage.DeleteQueryMessage("确实要发送短信吗？"))
                            {
                                return;
                            }
                            // A row can carry both ids; the group id then decides which tables are
                            // reloaded.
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
                            if (mIsFind)
                            {
                                // The sequence matches the cancellation message. V_BlockedRooms
                                // rows are also loaded so each room type can list its room
                                // numbers.
                                m_Reserve.BlockedRoomTypesDT = m_blockedRoomTypesDT;
                                mdtblReservationForms = m_Reserve.GetReservationFormById(m_BlockedRoomsRow.ReservationFormId);
                                mdrowReservationForms = mdtblReservationForms[0];
                                m_blockedRoomTypesDT = m_Reserve.GetCurrentBlockedRoomTypesById(m_BlockedRoomsRow.ReservationFormId);
                                dtRoomTypesTemp = m_RoomType.GetRoomTypes();
                                mdtVBlockedrooms = m_Reserve.GetV_BlockedRoomsById(m_BlockedRoomsRow.ReservationFormId);
                                mRoomTypeSMS = "";
                                for (int i = 0; i < m_blockedRoomTypesDT.Count; i++)
                                {
                                    foreach (CommonInfo4HotelDataSet.RoomTypesRow rowT in dtRoomTypesTemp)
                                    {
                                        if (rowT.Id == m_blockedRoomTypesDT[i].RoomTypeId)
                                        {
                                            // strRoomNos collects the numbers of blocked rooms of
                                            // the current type. For type 5 with rooms 801 and 802,
                                            // 2 rooms and 0 pending, the part is
                                            // "Name:2(801,802)，".
                                            string strRoomNos = "";
                                            if (mdtVBlockedrooms.Count > 0)
                                            {
                                                foreach (ReserveDataSet.V_BlockedRoomsRow row in mdtVBlockedrooms)
                                                {
                                                    // The type is matched through the view's lowercase
                                                    // roomtypeid column.
                                                    if (m_blockedRoomTypesDT[i].RoomTypeId == row.roomtypeid)
                                                    {
                                                        strRoomNos = strRoomNos + row.RoomNo + ",";
                                                    }
                                                }
                                                // The trailing comma is removed: "801,802," becomes
                                                // "801,802". With no matching room the string
                                                // stays empty.
                                                strRoomNos = strRoomNos.TrimEnd(',');
                                                // The part is built only when V_BlockedRooms
                                                // returned rows; the break then ends the search for
                                                // this type.
                                                mRoomTypeMES = rowT.RoomTypeName.Trim() + ":" + (m_blockedRoomTypesDT[i].NumberOfRooms - m_blockedRoomTypesDT[i].NumberOfPending).ToString() + "(" + strRoomNos + ")，";
                                                break;
                                            }
                                        }
                                    }
                                    mRoomTypeSMS = mRoomTypeSMS + mRoomTypeMES;
                                }
                                // true is passed to CreateSMSMsg here, where the cancellation
                                // passes false.
                                string strMessage = gModem.CreateSMSMsg(mRoomTypeSMS, mdrowReservationForms, mdrowReservationForms.Telephone, true);
                                if (strMessage != "")
                                {
                                    // The message is saved the same way as in the cancellation
                                    // handler: one row with Status 1, stored through
                                    // UpDateSendMessage.
                                    dtSendMessage = new CRMDAL.SendSMSDataSet.SendMessageDataTable();
                                    drowSendMessage = dtSendMessage.NewSendMessageRow();
                                    drowSendMessage.Id = Guid.NewGuid();
                                    drowSendMessage.Message = strMessage;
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
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("当前选择的是团体预订房间，请选择散客预订房间发送短信");
                            return;
                        }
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
        /// 交押金
        /// </summary>
        private void mnuDeposit_Click(object sender, EventArgs e)
        {
            // The deposit dialog opens only for one selected room with status PayLoad or
            // MaintenancePayLoad. Other statuses close the menu without a message.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.PayLoad)
                    || m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.MaintenancePayLoad))
                {
                    // The deposit dialog gets the room number and the guest name from the
                    // inventory row.
                    FrmDeposit frmDeposit = new FrmDeposit();
                    frmDeposit.RoomNo = m_vRoomInventoryRow.RoomNo;
                    frmDeposit.GuestName = m_vRoomInventoryRow.GuestName;
                    frmDeposit.ShowDialog();
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理押金业务");
            }
        }
        /// <summary>
        /// 消费入账
        /// </summary>
        private void mnuCharge_Click(object sender, EventArgs e)
        {
            // Charges follow the same rule as deposits. Only the room number is passed to the
            // charge dialog.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.PayLoad)
                    || m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.MaintenancePayLoad))
                {
                    FrmEnterCharge frm = new FrmEnterCharge();
                    frm.RoomNo = this.m_vRoomInventoryRow.RoomNo;
                    frm.ShowDialog();

                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理消费业务");
            }
        }
        /// <summary>
        /// 置维修
        /// </summary>
        private void mnuChangeRoomStatus_Click(object sender, EventArgs e)
        {
            // No selection is checked. The status dialog opens without any room data.
            FrmChangeRoomStatus frm = new FrmChangeRoomStatus();
            frm.ShowDialog();
        }
        /// <summary>
        /// 转做普通房
        /// </summary>
        private void HourRoom2RoomMenuItem_Click(object sender, EventArgs e)
        {
            // Converting a room to an ordinary stay needs one selected room with status PayLoad or
            // MaintenancePayLoad.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.PayLoad)
                    || m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.MaintenancePayLoad))
                {
                    CheckInDataSet.V_RegistrationGuestsDataTable mvRegistrationFormsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
                    // The host rows for the folio are loaded before the user confirms, so they are
                    // fetched even when the user answers no.
                    mvRegistrationFormsDT = m_RegistrationForm.GetRoomsHostByFolio(m_vRoomInventoryRow.FolioId);

                    if (!HshotelMessage.DeleteQueryMessage("确实要转为普通房吗？"))
                    {
                        return;
                    }
                    FrmHourRoom2Resident FrmHourRoom2Resident = new FrmHourRoom2Resident();
                    foreach (
                        CheckInDataSet.V_RegistrationGuestsRow vref_tempvRegistrationForms in
                            mvRegistrationFormsDT.Rows)
                    {
                        // The host row whose RoomNo matches the selected room is passed to the
                        // dialog. If none matches, the dialog still opens with that property
                        // unset.
                        if (vref_tempvRegistrationForms.RoomNo == m_vRoomInventoryRow.RoomNo)
                        {
                            FrmHourRoom2Resident.MvRegistrationFormsRow = vref_tempvRegistrationForms;
                            break;
                        }
                    }
                    FrmHourRoom2Resident.ShowDialog();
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
        /// <summary>
        /// 加房
        /// </summary>
        private void mnuAddRoom_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.PayLoad)
                    || m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.MaintenancePayLoad))
                {
                    // Only individual, non-group rooms can have a room added; a group room gets
                    // the prompt.
                    if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        // Rooms with IsSpellRoom set open the guest list with row selection on.
                        // Other rooms open walk-in check-in in Add mode with IsAddRoom set, and
                        // this room's FolioId is passed as RoomFolioid.
                        if (m_vRoomInventoryRow.IsSpellRoom)
                        {
                            FrmGuests frm = new FrmGuests();
                            frm.SetRowSelect = true;
                            frm.VRoomInventoryRow = m_vRoomInventoryRow;
                            frm.ShowDialog();
                        }
                        else
                        {
                            FrmCheckin4Walkin frm = new FrmCheckin4Walkin();
                            frm.OpenFlag = EnumOpenFormFlag.Add;
                            frm.IsAddRoom = true;
                            frm.RoomFolioid = m_vRoomInventoryRow.FolioId;
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                        return;
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                    return;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                return;
            }
        }

        /// <summary>
        /// 查看开房清单
        /// </summary>
        private void GuestFoliosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.PayLoad)
                    || m_vRoomInventoryRow.Status == Convert.ToInt16(EnumRoomStatus.MaintenancePayLoad))
                {
                    // Rooms without IsSpellRoom show their master folio. Rooms with it go through
                    // OpenFoliosBySpellRoom instead.
                    if (!m_vRoomInventoryRow.IsSpellRoom)
                    {
                        // As in the combine-room handler, the master folio's first row is taken,
                        // so the lookup must return at least one row.
                        AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow = mGuestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId)[0];
                        FrmDisplayFolio frmDisplayFolio = new FrmDisplayFolio();
                        if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            // The shared list of disabled buttons is cleared first. For group
                            // rooms it holds only "SusPendAccount" and is passed to the folio
                            // dialog. For other rooms it is not passed at all.
                            m_btnUnEnabledList.Clear();
                            m_btnUnEnabledList.Add("SusPendAccount");
                            frmDisplayFolio.BtnUnEnabledList = m_btnUnEnabledList;
                        }
                        frmDisplayFolio.VRoomInventoryRow = m_vRoomInventoryRow;
                        frmDisplayFolio.VGuestFoliosRow = m_VGuestFoliosRow;
                        frmDisplayFolio.VRoomInventoryRow = this.m_vRoomInventoryRow;
                        frmDisplayFolio.ShowDialog();
                    }
                    else
                    {
                        OpenFoliosBySpellRoom(m_vRoomInventoryRow);
                    }
                }
            }
        }

        
    }
}
