/*
 * Handles the actions of a room-arrangement dialog for either one reservation or a group booking.
 * The actions are manual arrangement of selected available rooms, release of blocked rooms,
 * editing the guest details of one blocked room, select or unselect all, and exit. Rows picked in
 * dgvAvailableRooms4Week and dgvBlockedRooms are collected into shared fields such as
 * ilistRoomAvailableByDateRow and listBlockRoom. These are passed with m_BlockedRoomsDT and
 * m_BlockedRoomTypesDT to the m_Reserve, m_Group and m_Room business objects, which fill or
 * persist them. isGroupArrangeRooms selects the group or individual path, and successful
 * arrangement or release is followed by a grid reload and, for some chain types, an upload to a
 * central service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Obneza.Hotel.Reception;
using Obneza.Common;
using System.Data.SqlClient;
using Obneza.Generic;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 手动排房
    /// </summary>
    public partial class FrmArrangeRooms4Group : Form
    {
        #region  "手工排房"
        /// <summary>
        /// 保存手动排房记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArrangeRoom_Click(object sender, EventArgs e)
        {
            #region 验证
            // An empty room-type inventory grid means there is nothing to arrange, so the click
            // does nothing.
            if (dgvRoomTypeInventory.RowCount < 1)
                return;
            if (isGroupArrangeRooms == false)
            {
                // For an individual reservation, the forms are re-read by reservation No and
                // matched by FolioId, so the status check below uses current data; if no row
                // matches, the previously held row is kept.
                dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_VReservationFormsRow.No);
                if (dtReservationFormsFor.Count > 0)
                {
                    DataRow[] rows = dtReservationFormsFor.Select("FolioId ='" + m_VReservationFormsRow.FolioId + "'");

                    if (rows.Length > 0)
                        m_VReservationFormsRow = (ReserveDataSet.ReservationFormsRow)rows[0];
                }
                if (m_VReservationFormsRow != null)
                {
                    // Complete or checked-out reservations and cancelled reservations stop the
                    // arrangement with a message; any other status continues.
                    if (m_VReservationFormsRow.Status == (int)Enum_ReserveStatus.Complete || m_VReservationFormsRow.Status == (int)Enum_ReserveStatus.CheckedOut)
                    {
                        HshotelMessage.CheckInformationMessage("订单已结账，不能再排房！");
                        return;
                    }
                    else if (m_VReservationFormsRow.Status == (int)Enum_ReserveStatus.Cancelled)
                    {
                        HshotelMessage.CheckInformationMessage("订单已取消，不能再排房！");
                        return;
                    }

                }
            }
            else
            {
                // Group path: the group record is re-read by registration id, and a missing group
                // aborts with a message instead of arranging against stale data.
                m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(m_Group.Registration.Id);
                if (m_VRegistrationGroupsDT.Rows.Count > 0)
                {
                    m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];

                    if (m_RegistrationGroupsRow.Status == (int)Enum_ReserveStatus.Complete || m_RegistrationGroupsRow.Status == (int)Enum_ReserveStatus.CheckedOut)
                    {
                        HshotelMessage.CheckInformationMessage("订单已结账，不能再排房！");
                        return;
                    }
                    else if (m_RegistrationGroupsRow.Status == (int)Enum_ReserveStatus.Cancelled)
                    {
                        HshotelMessage.CheckInformationMessage("订单已取消，不能再排房！");
                        return;
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("获得团体订单信息出错，不能再排房！");
                    return;
                }
            }
            #endregion
            // The list is cleared first so only rows selected at this click are passed to
            // HandArrangeRooms.
            ilistRoomAvailableByDateRow.Clear();
            roomNO = "";
            foreach (DataGridViewRow row in dgvAvailableRooms4Week.Rows)
            {
                if (row.Selected)
                {
                    // Each selected grid row is bound to a V_RoomAvailableByDateRow, reached
                    // through the DataRowView behind DataBoundItem.
                    CommonInfo4HotelDataSet.V_RoomAvailableByDateRow roomrow = (((DataRowView)(row.DataBoundItem)).Row) as CommonInfo4HotelDataSet.V_RoomAvailableByDateRow;
                    ilistRoomAvailableByDateRow.Add(roomrow);
                }
            }
            {
                int period = -1;
                // TimeSpan.Days truncates partial days, e.g. arrival on the 10th at 14:00 and
                // departure on the 12th at 12:00 gives 1 day 22 hours, so period is 1. The
                // reservation row is read here in the group path as well.
                period = m_VReservationFormsRow.DepartureDate.Subtract(m_VReservationFormsRow.ArrivalDate).Days;
                // HandArrangeRooms receives both tables by ref; whatever it leaves in
                // m_BlockedRoomsDT and m_BlockedRoomTypesDT is what gets saved, logged and
                // uploaded below.
                m_Reserve.HandArrangeRooms(ref m_BlockedRoomsDT, ilistRoomAvailableByDateRow, ref m_BlockedRoomTypesDT, period, m_VReservationFormsRow.GuestName, m_VReservationFormsRow.No, m_VReservationFormsRow.RoomRateTypeId, m_VReservationFormsRow.IsConfidential, isGroupArrangeRooms);
                {
                    try
                    {
                        if (IsGroupArrangeRooms)
                        {
                            // In group mode the group object is handed the same updated tables, so
                            // its state matches what is saved.
                            m_Group.RoomTypes = m_BlockedRoomTypesDT;
                            m_Group.BlockedRooms = m_BlockedRoomsDT;
                        }
                        #region 记录日志
                        // Builds the room list for the log, e.g. rooms 101 and 102 give
                        // "101;102;", and the trim removes the trailing separator to leave
                        // "101;102".
                        string roomNoString = "";
                        if (ilistRoomAvailableByDateRow.Count > 0)
                        {
                            foreach (CommonInfo4HotelDataSet.V_RoomAvailableByDateRow aRoomAvailableByDateRow in ilistRoomAvailableByDateRow)
                            {
                                roomNoString += aRoomAvailableByDateRow.RoomNo + ";";
                            }
                            roomNoString = roomNoString.Trim(';');
                        }
                        //如果订单上有备注 将备注复制到成员备注里
                        if (!m_VReservationFormsRow.IsCommentNull())
                        {
                            // Every blocked room row gets the reservation comment as Remarks,
                            // replacing any existing remark, before the save call.
                            foreach (ReserveDataSet.BlockedRoomsRow row in m_BlockedRoomsDT)
                            {
                                row.Remarks = m_VReservationFormsRow.Comment;
                            }
                        }
                        // Persists the arrangement; an exception from here or the log goes to the
                        // catch, which logs the stack trace, shows a failure, reloads and returns
                        // before the grid redraw and upload.
                        m_Room.UpdateBlockedRooms(m_BlockedRoomsDT, ilistRoomAvailableByDateRow, m_BlockedRoomTypesDT, m_VReservationFormsRow.Id);
                        opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HotelReservation.ToString(), "预订排房成功。预订客人姓名：" + m_VReservationFormsRow.GuestName + "。房数：" + m_BlockedRoomsDT.Count + "。所订房类数：" + m_BlockedRoomTypesDT.Count + "。手动排房房号：" + roomNoString);
                        #endregion
                        GetReserveRoomType();     //重新获得预订房类的信息，以免下次做排房时还有剩余就显示排房按钮
                    }
                    catch (Exception ex)
                    {
                        opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HotelReservation.ToString(), "预订排房失败。预订客人姓名：" + m_VReservationFormsRow.GuestName + "。错误信息：" + ex.Message + "\r\n错误跟踪：" + ex.StackTrace);
                        HshotelMessage.DeleteFaltMessage("排房失败");
                        refersh();
                        return;
                    }

                    RoomStatusImageColumn(dgvBlockedRooms);
                    refersh();
                    #region 网络预订房态管理  通知网站
                    // The central upload runs only for chain type "Complete" or "SingleSum" and
                    // when GetWeChatMoluar returns more than 1. It runs on a background thread, so
                    // the click returns without waiting and the thread does not keep the process
                    // alive at exit.
                    if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                    {
                        if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                        {
                            new Thread(() =>
                            {
                                // The thread reads the m_BlockedRoomsDT field when it runs, not
                                // when it was started, and copies its rows into a list for the
                                // status upload.
                                List<ReserveDataSet.BlockedRoomsRow> listBlockedRooms = new List<ReserveDataSet.BlockedRoomsRow>();
                                foreach (ReserveDataSet.BlockedRoomsRow aBlockedRoomsRow in m_BlockedRoomsDT)
                                {
                                    listBlockedRooms.Add(aBlockedRoomsRow);
                                }
                                // Upload errors are caught and discarded, so the arrangement
                                // already saved stays in place and the user sees nothing.
                                try
                                {
                                    mHotelUpLoad4Center.UpLoad4GroupBlockRoomTypes(m_BlockedRoomTypesDT);
                                    // The second argument is false here when rooms are blocked;
                                    // the release handler passes true.
                                    mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(listBlockedRooms, false);
                                }
                                catch (Exception)
                                {
                                }
                            }) { IsBackground = true }.Start();
                        }
                    }
                    #endregion


                }
            }
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing through this button always reports OK to the caller, whether or not anything
            // was arranged or released.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (dgvBlockedRooms.Rows.Count < 0)
                return;
            // Any pending release list is cleared; the checkbox values set here are read later
            // through EditedFormattedValue by the modify and release handlers.
            listBlockRoom.Clear();
            foreach (DataGridViewRow row in dgvBlockedRooms.Rows)
            {
                row.Cells["isCheck"].Value = true;
            }
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            if (dgvBlockedRooms.Rows.Count < 0)
                return;
            // Same as select all but clears every checkbox in the blocked-room grid.
            listBlockRoom.Clear();
            foreach (DataGridViewRow row in dgvBlockedRooms.Rows)
            {
                row.Cells["isCheck"].Value = false;
            }
        }

        private void btnModifyCustomer_Click(object sender, EventArgs e)
        {
            ReserveDataSet.BlockedRoomsDataTable dtBlockedRooms = new ReserveDataSet.BlockedRoomsDataTable();
            if (dgvBlockedRooms.Rows.Count > 0)
            {
                ReserveDataSet.BlockedRoomsRow blockedRoomsRow = null;
                int checkFlag = 0;
                foreach (DataGridViewRow row in dgvBlockedRooms.Rows)
                {
                    // EditedFormattedValue returns the checkbox as currently shown, including an
                    // edit not yet committed to the cell.
                    bool ischeck = (bool)row.Cells["isCheck"].EditedFormattedValue;
                    if (ischeck == true)
                    {
                        blockedRoomsRow = (((DataRowView)(row.DataBoundItem)).Row) as ReserveDataSet.BlockedRoomsRow;
                        checkFlag++;
                    }
                }
                // Exactly one checked row is required; blockedRoomsRow holds the last checked row,
                // so with one checked it is that row.
                if (checkFlag != 1)
                {
                    HshotelMessage.CheckInformationMessage("请选择一条信息");
                    return;
                }
                if (blockedRoomsRow != null)
                {
                    // If a registration guest exists for this block, a checked-out or complete
                    // stay blocks editing. If none exists, the block is re-read by room number to
                    // confirm it still exists.
                    m_RegistrationGuestsDT = m_registrationForm.GetRegistrationGuestsByBlockedRoomId(blockedRoomsRow.Id);
                    if (m_RegistrationGuestsDT.Rows.Count > 0)
                    {
                        if (m_RegistrationGuestsDT[0].Status == (int)Enum_ReserveStatus.CheckedOut || m_RegistrationGuestsDT[0].Status == (int)Enum_ReserveStatus.Complete)
                        {
                            HshotelMessage.CheckInformationMessage("房间" + blockedRoomsRow.RoomNo + "已经结账退房，不能修改成员信息！");
                            return;
                        }
                    }
                    else
                    {
                        // k becomes 1 only when a block with the same Id is still stored for that
                        // room number; otherwise the room is assumed released and the grid is
                        // reloaded.
                        dtBlockedRooms = m_Reserve.GetBlockRooms(blockedRoomsRow.RoomNo);
                        int k = 0;
                        foreach (ReserveDataSet.BlockedRoomsRow row in dtBlockedRooms)
                        {
                            if (row.Id == blockedRoomsRow.Id)
                            {
                                k = 1;
                                break;
                            }
                        }
                        if (k == 0)
                        {
                            HshotelMessage.DeleteFaltMessage("未获取到排房信息，房间“" + blockedRoomsRow.RoomNo + "”可能进行了释放预留房操作！");
                            refersh();
                            return;
                        }
                    }
                }
                CheckInDataSet.GuestsDataTable dtGuests = new CheckInDataSet.GuestsDataTable();
                CheckInDataSet.GuestsRow grow = null;
                // A block without a guest gets a new GuestId in memory only; an existing GuestId
                // loads the guest profile used to prefill the form.
                if (blockedRoomsRow.IsGuestIdNull())
                {
                    blockedRoomsRow.GuestId = Guid.NewGuid();
                }
                else
                {
                    dtGuests = mGuest.GetGuestsByGuestId(blockedRoomsRow.GuestId);
                    if (dtGuests.Count > 0)
                    {
                        grow = dtGuests[0];
                    }
                }
                // The residence form opens in ModifyCustomer mode with the sign-type and visa
                // fields disabled.
                FrmResidence frm = new FrmResidence();
                frm.openflag = EnumOpenFormFlag.ModifyCustomer;
                frm.txtListSignType.Enabled = false;
                frm.dtVisa.Enabled = false;
                if (isGroupArrangeRooms)
                {
                    /// 初始化组成成员Row
                    if (blockedRoomsRow.Status == (int)Enum_ReserveStatus.CheckedIn)
                    {
                        dtVRegistrationGuest = new RegistrationForm().GetRegistrationGuests4GroupId(blockedRoomsRow.RegistrationGroupId);
                        foreach (CheckInDataSet.V_RegistrationGuestsRow row in dtVRegistrationGuest)
                        {
                            if (row.RoomNo == blockedRoomsRow.RoomNo)
                            {
                                VRegistrationGuestsRow = row;
                                break;
                            }
                        }
                    }
                    else
                        VRegistrationGuestsRow = m_Group.GenerateMember(blockedRoomsRow);
                }
                else
                    VRegistrationGuestsRow = m_Reserve.GenerateMember(blockedRoomsRow);
                // With no stored profile, these string fields are set to empty strings instead of
                // being left unset.
                if (grow == null)
                {
                    VRegistrationGuestsRow.Email = "";
                    VRegistrationGuestsRow.Zip = "";
                    VRegistrationGuestsRow.Favourites = "";
                    VRegistrationGuestsRow.Taboo = "";
                    VRegistrationGuestsRow.Occupation = "";
                    VRegistrationGuestsRow.Spell = "";
                }
                else
                {
                    // Profile values are copied only when not null, so null fields keep what the
                    // generated member row had. IDNo falls back to "", Sex is copied
                    // unconditionally and the guest Comment goes to Remarks.
                    if (!grow.IsAddressNull())
                        VRegistrationGuestsRow.Address = grow.Address;
                    if (!grow.IsBirthDateNull())
                        VRegistrationGuestsRow.BirthDate = grow.BirthDate;
                    if (!grow.IsCompanyIdNull())
                        VRegistrationGuestsRow.CompanyId = grow.CompanyId;
                    if (!grow.IsCustomerRankIdNull())
                        VRegistrationGuestsRow.CustomerRankId = grow.CustomerRankId;
                    if (!grow.IsEmailNull())
                        VRegistrationGuestsRow.Email = grow.Email;
                    if (!grow.IsEthnicIdNull())
                        VRegistrationGuestsRow.EthnicId = grow.EthnicId;
                    if (!grow.IsFavouritesNull())
                        VRegistrationGuestsRow.Favourites = grow.Favourites;
                    if (!grow.IsIDNoNull())
                        VRegistrationGuestsRow.IDNo = grow.IDNo;
                    else
                        VRegistrationGuestsRow.IDNo = "";
                    if (!grow.IsIDTypeIdNull())
                        VRegistrationGuestsRow.IDTypeId = grow.IDTypeId;
                    if (!grow.IsMobileNull())
                        VRegistrationGuestsRow.Mobile = grow.Mobile;
                    if (!grow.IsNationalityIdNull())
                        VRegistrationGuestsRow.NationalityId = grow.NationalityId;
                    if (!grow.IsOccupationNull())
                        VRegistrationGuestsRow.Occupation = grow.Occupation;
                    VRegistrationGuestsRow.Sex = grow.Sex;
                    if (!grow.IsSpellNull())
                        VRegistrationGuestsRow.Spell = grow.Spell;
                    if (!grow.IsTabooNull())
                        VRegistrationGuestsRow.Taboo = grow.Taboo;
                    if (!grow.IsTelephoneNull())
                        VRegistrationGuestsRow.Telephone = grow.Telephone;
                    if (!grow.IsZipNull())
                        VRegistrationGuestsRow.Zip = grow.Zip;
                    if (!grow.IsCommentNull())
                        VRegistrationGuestsRow.Remarks = grow.Comment;
                    if (!grow.IsPhotoNull())
                        VRegistrationGuestsRow.Photo = grow.Photo;
                }
                // The form edits this row; on OK the row read back from the form is used, which
                // may be the same object.
                frm.V_RegistrationGuestsRow = VRegistrationGuestsRow;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The edited member is registered against the block Id, and the grid is
                    // rebound from the group by registration id or from the reservation by
                    // ReservationFormId.
                    VRegistrationGuestsRow = frm.V_RegistrationGuestsRow;
                    if (isGroupArrangeRooms)
                        m_Group.Register4Member(blockedRoomsRow.Id, VRegistrationGuestsRow);
                    else
                        m_Group.Register4Member(blockedRoomsRow.Id, VRegistrationGuestsRow);
                    // The log records the reservation guest name, not the edited member's name.
                    opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HotelReservation.ToString(), "修改预订成员信息成功。预订客人姓名：" + m_VReservationFormsRow.GuestName);
                    if (isGroupArrangeRooms)
                        dgvBlockedRooms.DataSource = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                    else
                        dgvBlockedRooms.DataSource = m_Reserve.GetBlockRooms((Guid?)blockedRoomsRow.ReservationFormId);

                    // m_BlockedRoomsDT is taken from the new data source so later arrangement and
                    // release work on the reloaded table.
                    m_BlockedRoomsDT = (ReserveDataSet.BlockedRoomsDataTable)dgvBlockedRooms.DataSource;
                    RoomStatusImageColumn(dgvBlockedRooms);
                }
                else if (frm.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }

        }
        private void btnSetRoomFree_Click(object sender, EventArgs e)
        {
            if (dgvBlockedRooms.Rows.Count < 0)
                return;
            // Only checked rows whose Status equals 1 are collected for release; checked rows with
            // other statuses are skipped without a message.
            listBlockRoom.Clear();
            roomList = new List<string>();
            foreach (DataGridViewRow row in dgvBlockedRooms.Rows)
            {
                bool ischeck = (bool)row.Cells["isCheck"].EditedFormattedValue;
                if (ischeck == true)
                {
                    ReserveDataSet.BlockedRoomsRow blockedRoomsRow = (((DataRowView)(row.DataBoundItem)).Row) as ReserveDataSet.BlockedRoomsRow;
                    if (blockedRoomsRow.Status == 1)
                    {
                        listBlockRoom.Add(blockedRoomsRow);
                        roomList.Add(blockedRoomsRow.RoomNo);
                    }
                }
            }
            // If no checked row qualified, the user is prompted and nothing is released.
            if (listBlockRoom.Count == 0)
            {
                HshotelMessage.CheckInformationMessage("选择预订房间");
                return;
            }
            {
                {
                    try
                    {
                        // GetReserveRoomType runs before its table is handed to m_Reserve below,
                        // and again after the release.
                        GetReserveRoomType();
                        m_Reserve.BlockedRoomTypesDT = m_BlockedRoomTypesDT;//排房剩余房间数BLL变量赋值

                        #region 重置房卡
                        // When the setting is "1", room cards are closed before release, using the
                        // group card type if the first selected block has a group id. If closing
                        // fails, the handler returns before UnblockRooms, skipping the reload and
                        // upload below.
                        if (mSetting.IsResertCardBeforeCheckOut == "1" && listBlockRoom.Count > 0)
                        {
                            if (listBlockRoom[0].IsRegistrationGroupIdNull())
                            {
                                if (!CloseRoomCardResult(Obneza.Common.Enum_RoomCardType.RoomChange, m_VReservationFormsRow))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // groupNo is set only for the group card type and only from the
                                // first selected block.
                                groupNo = listBlockRoom[0].RegistrationGroupId;
                                if (!CloseRoomCardResult(Obneza.Common.Enum_RoomCardType.GroupRoomChange, m_VReservationFormsRow))
                                {
                                    return;
                                }
                            }
                        }
                        #endregion
                        // Releases the selected blocks; the log joins room numbers with no
                        // separator, e.g. 101 and 102 log as "101102".
                        m_Reserve.UnblockRooms(m_VReservationFormsRow.Id, listBlockRoom);
                        string un = "";
                        if (listBlockRoom.Count > 0)
                        {
                            for (int i = 0; i < listBlockRoom.Count; i++)
                            {
                                un += listBlockRoom[i].RoomNo;
                            }
                        }
                        opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HotelReservation.ToString(), "预订释放保留房成功。预订客人姓名：" + m_VReservationFormsRow.GuestName + "释放房间号：" + un);
                        MessageBox.Show("释放预留房成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The group path here passes the reservation form Id to GetBlockedRooms,
                        // while the modify handler passes the registration id.
                        if (IsGroupArrangeRooms)
                            m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_VReservationFormsRow.Id);
                        else
                            m_BlockedRoomsDT = m_Reserve.GetBlockRooms((Guid?)m_VReservationFormsRow.Id);
                        RoomStatusImageColumn(dgvBlockedRooms);
                        // Auto arrangement is enabled again once the blocked-room grid has no
                        // rows.
                        if (dgvBlockedRooms.RowCount <= 0)
                        {
                            btnAutoArrangeRoom.Enabled = true;
                        }
                        GetReserveRoomType();     //重新获得预订房类的信息，以免下次做排房时少了排房按钮
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is logged and shown, but the reload and upload
                        // below still run.
                        opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HotelReservation.ToString(), "预订释放保留房失败。预订客人姓名：" + m_VReservationFormsRow.GuestName + "。错误信息：" + ex.Message + "\r\n错误跟踪：" + ex.StackTrace);
                        HshotelMessage.CheckInformationMessage("释放保留房失败！");
                    }
                    refersh();


                    //网络预订房态管理：上传对应房间占用状态，以满足房态查询条件

                    if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum" && HotelEnvironmentSetting.IsOnlineReserve())
                    {
                        try
                        {
                            mHotelUpLoad4Center.UpLoad4GroupBlockRoomTypes(m_BlockedRoomTypesDT);
                            // The second argument is true here for released rooms, against false
                            // when rooms are blocked.
                            mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(listBlockRoom, true);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }
    }
}
