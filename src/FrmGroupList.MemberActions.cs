/*
 * Runs the member actions of a group registration form: checking in reserved members one room at a
 * time or in a batch, taking deposits, posting charges, editing member details, extending stays
 * and changing rooms. Each handler reads the isCheck column of dgvGuests, either directly or
 * through selectRow, and treats the bound row as a V_RegistrationGuestsRow. It then checks the
 * member and room status before passing the row to a dialog or to m_Group. Both check-in handlers
 * first clear and then fill the shared fields ilistVRegistrationGuestsRow and iListRoomNo4up. They
 * save through m_Group.CheckinMember, copy folio ids onto room cards and, in chain setups, upload
 * inventory on a background thread. Many paths, failures included, end with refreshData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.GroupDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CheckInDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet;
using Obneza.Hotel.Reception;
using HotelDataSynchronism.Client;

namespace Obneza.Hotel
{
    /// <summary>
    /// 团体登记
    /// </summary>
    public partial class FrmGroupList : Form
    {
        #region   === 事件 ===

        /// <summary>
        /// 逐个房间入住
        /// </summary>
        private void btnSignleWalkIn_Click(object sender, EventArgs e)
        {
            // 其它房间状态
            string anotherStatus = "";
            // 维修
            string overauled = "";
            // 类型
            string roomTypeName = "";
            // 脏房
            string cleanBreakRoom = "";
            // Counts the selected rows that pass the status check; the single-room path accepts
            // exactly one.
            int iRoomCount = 0;
            // 是否选中
            Boolean selectStatus;
            // 行中数据
            V_RegistrationGuestsRow vRegistrationFormsRow;
            // Both shared lists are cleared on entry, so rows from an earlier click never carry
            // into this check-in or into the later upload.
            ilistVRegistrationGuestsRow.Clear();
            // iListRoomNo4up collects the blocked-room rows that the background upload later marks
            // as checked in.
            iListRoomNo4up.Clear();
            // An empty grid returns quietly, with no message and no refresh.
            if (dgvGuests.Rows.Count > 0)
            {
                for (int i = 0; i < dgvGuests.Rows.Count; i++)
                {
                    // EditedFormattedValue gives the checkbox state as shown, including a tick the
                    // cell has not yet committed, so a tick made just before the click still
                    // counts.
                    selectStatus = (bool)dgvGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    DataRowView dataRowView = dgvGuests.Rows[i].DataBoundItem as DataRowView;
                    // The grid is bound through a DataView, so each bound item is a DataRowView,
                    // and its Row is cast to the typed guest row.
                    vRegistrationFormsRow = (V_RegistrationGuestsRow)dataRowView.Row;

                    // Unticked rows are skipped entirely and don't count toward iRoomCount.
                    if (selectStatus)
                    {
                        // 可入住---保留
                        if (vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.HasReserve))
                        {
                            // The member's address is filled from the group only when the group
                            // has one and the member's is null or blank, so an address already
                            // entered is kept.
                            if (!m_RegistrationGroupsRow.IsAddressNull())
                            {
                                if (vRegistrationFormsRow.IsAddressNull() || vRegistrationFormsRow.Address.Trim().Length == 0)
                                    vRegistrationFormsRow.Address = m_RegistrationGroupsRow.Address;
                            }
                            // The departure date always takes the group's value, whatever the
                            // member row held before.
                            vRegistrationFormsRow.DepartureDate = m_RegistrationGroupsRow.DepartureDate;
                            if (!m_RegistrationGroupsRow.IsReserveCenterTypeIdNull())
                                vRegistrationFormsRow.ReserveCenterTypeId = m_RegistrationGroupsRow.ReserveCenterTypeId;

                            // The member is marked as the room's host before being passed to the
                            // check-in dialog.
                            vRegistrationFormsRow.IsHost = true;
                            // The row goes into the list before the room checks run, so the list
                            // can hold a row whose room later fails a check; the checks below stop
                            // the whole check-in in that case.
                            ilistVRegistrationGuestsRow.Add(vRegistrationFormsRow);
                            // Reads the first room row returned for the member's room number, so
                            // at least one room row must exist for that number.
                            m_roomsRow = m_Room.GetRooms(vRegistrationFormsRow.RoomNo)[0];
                            // Both CheckOut and Occupied room statuses are reported as "has
                            // guests", and either one blocks check-in.
                            if (m_roomsRow.Status == System.Convert.ToInt32(EnumRoomStatus.CheckOut) || m_roomsRow.Status == System.Convert.ToInt32(EnumRoomStatus.Occupied))
                                anotherStatus += m_roomsRow.No + " ";
                            // Rooms under repair are collected separately so they get their own
                            // message.
                            if (m_roomsRow.Status == System.Convert.ToInt32(EnumRoomStatus.Overauled))
                                overauled += m_roomsRow.No + " ";
                            // Dirty rooms are collected too; this single-room path refuses them.
                            if (m_roomsRow.Status == System.Convert.ToInt32(EnumRoomStatus.CleanBreak))
                                cleanBreakRoom += m_roomsRow.No + " ";
                            // Builds a space-separated list of distinct room type names; a name
                            // counts as present when it already appears anywhere in the
                            // accumulated text.
                            if (roomTypeName.IndexOf(vRegistrationFormsRow.RoomTypeName, 0, roomTypeName.Length) < 0)
                                roomTypeName += vRegistrationFormsRow.RoomTypeName + " ";

                        }
                        // 不可以入住，退出
                        else
                        {
                            // Only CheckIn and Leave have their own messages; any other
                            // non-reserved status leaves without a message, after refreshData.
                            if (vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.CheckIn))
                                HshotelMessage.CheckInformationMessage("房间" + vRegistrationFormsRow.RoomNo + "已经入住，不能再登记入住");
                            else if (vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.Leave))
                                HshotelMessage.CheckInformationMessage("房间" + vRegistrationFormsRow.RoomNo + "已经结账退房，不能再登记入住");
                            // Any selected row that isn't in the reserved state stops the whole
                            // action, even if other selected rows were valid.
                            refreshData();
                            return;
                        }
                        // Counted only for reserved rows, because the else branch has already
                        // returned.
                        iRoomCount++;
                        // Stops scanning at the second selected row; iRoomCount is then 2 and the
                        // check below rejects the click.
                        if (iRoomCount > 1)
                            break;
                    }
                }
            }
            else
                return;

            // 选中多行则提示错误
            if (iRoomCount != 1)
            {
                // Reached with zero selected rows, or after the loop stopped at a second one.
                HshotelMessage.CheckInformationMessage("请选择一个预订房间登记入住！");
                refreshData();
                return;
            }

            // The room checks below run in order: occupied first, then repair, then dirty, and the
            // first one that matches stops the check-in.
            if (ilistVRegistrationGuestsRow.Count > 0)
            {
                anotherStatus.Trim(' ');
                overauled.Trim(' ');
                // For example, with room 1205 occupied, the string is "1205 " and the message
                // lists that room.
                if (anotherStatus != "")
                {
                    HshotelMessage.CheckInformationMessage("房间( " + anotherStatus + " )有客人，请为预订联系人换房");
                    refreshData();
                    return;
                }
                if (overauled != "")
                {
                    HshotelMessage.CheckInformationMessage("房间(" + overauled + ")正在维修，请为预订联系人换房");
                    refreshData();
                    return;
                }
                if (cleanBreakRoom != "")
                {
                    HshotelMessage.CheckInformationMessage("房间(" + cleanBreakRoom + ")是脏房，不允许入住");
                    refreshData();
                    return;
                }

                // The group comment fills in remarks only for members whose remarks are null or
                // blank.
                if (!m_RegistrationGroupsRow.IsCommentNull())
                {
                    foreach (var item in ilistVRegistrationGuestsRow)
                    {
                        if (item.IsRemarksNull() || item.Remarks.Trim() == "")
                        {
                            item.Remarks = m_RegistrationGroupsRow.Comment;
                        }
                    }
                }

                // The walk-in check-in dialog opens in reservation mode with the prepared rows; it
                // is modal, so the code below runs only after it closes.
                FrmCheckin4Walkin frm = new FrmCheckin4Walkin();
                frm.Reservation4CheckIn = true;
                frm.IlistVRegistrationGuestsRow = ilistVRegistrationGuestsRow;
                if (!m_RegistrationGroupsRow.IsCommentNull())
                    frm.ReserveComment = m_RegistrationGroupsRow.Comment;
                frm.OpenFlag = EnumOpenFormFlag.New;

                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // The list is taken back from the dialog, so changes made in it (rate, guest
                    // data and so on) are what gets checked in.
                    ilistVRegistrationGuestsRow = frm.IlistVRegistrationGuestsRow;

                    // The blocked rooms are read only after the dialog is confirmed, so a room
                    // released while the dialog was open is caught here.
                    mDtBlockedRoomTemp = m_Group.GetBlockedRooms(m_RegistrationGroupsRow.Id);
                        bool blnlock=false;
                        if (mDtBlockedRoomTemp.Rows.Count > 0)
                        {
                            foreach (var item in mDtBlockedRoomTemp)
                            {
                                // Only the first member's room is checked, which is enough because
                                // the single path allows exactly one selected row. The block must
                                // still be booked (PreReservation), and the matching row is kept so
                                // the upload can later mark it as checked in.
                                if (item.RoomNo == ilistVRegistrationGuestsRow[0].RoomNo && item.Status == System.Convert.ToInt32(EnumBlockedRoomsStatus.PreReservation))
                                {
                                    // Marks that a still-booked block matches the chosen room;
                                    // without a match the check-in is refused below.
                                    blnlock =  true;
                                    iListRoomNo4up.Add(item);
                                    break;
                                }
                            }
                            if (!blnlock)
                            {
                                // A block that exists but is no longer PreReservation is treated
                                // the same as no block at all.
                                HshotelMessage.DeleteFaltMessage("房间已经释放，不能登记入住！");
                                refreshData();
                                return;
                            }
                            
                        }
                        else
                        {
                            // A group with no blocked rooms cannot check a member in on this path.
                            HshotelMessage.DeleteFaltMessage("房间已经释放，不能登记入住！");
                            refreshData();
                            return;
                        }

                    // After the dialog, the group's reserve center type overrides whatever the
                    // rows hold, or is cleared on every row when the group has none.
                    if (!m_RegistrationGroupsRow.IsReserveCenterTypeIdNull())
                        foreach (var item in ilistVRegistrationGuestsRow)
                        {
                            item.ReserveCenterTypeId = m_RegistrationGroupsRow.ReserveCenterTypeId;
                        }
                    else
                        foreach (var item in ilistVRegistrationGuestsRow)
                        {
                            item.SetReserveCenterTypeIdNull();
                        }

                    try
                    {
                        // Saves the check-in; if it throws, the catch below logs the error and
                        // returns before card linking, card making or upload.
                        m_Group.CheckinMember(ilistVRegistrationGuestsRow);
                        HshotelMessage.CheckInformationMessage("登记入住成功！");
                        // The success log names only the first member's room, rate and rate class,
                        // which covers the single room this path allows.
                        opLog.Log(
                                              EnumHotel.Hotel.ToString(),
                                              EnumHotelMenuModule.Reception.ToString(),
                                              "团体成员登记入住成功。团体名称：" + m_Group.Registration.GroupName + "。入住成员数量：" +
                                              ilistVRegistrationGuestsRow.Count.ToString() + "。入住房间：" + ilistVRegistrationGuestsRow[0].RoomNo +
                                              "。房价：" + ilistVRegistrationGuestsRow[0].RoomRate.ToString("0.00") + "。房价类：" + ilistVRegistrationGuestsRow[0].RoomRateTypeName);

                        // Members are reloaded from the group after saving, and the reloaded table
                        // is rebound and used for the card linking below.
                        m_vRegistrationFormsDT = m_Group.GetMember();
                        GuestsBindingSource.DataSource = m_vRegistrationFormsDT;

                        Hotel_RoomCardsDataTable crds = new Hotel_RoomCardsDataTable();
                        RoomCard cardmodel = new RoomCard();
                        if (ilistVRegistrationGuestsRow.Count > 0)
                        {
                            // Cards are fetched by the first checked-in member's FolioId; every
                            // card whose RoomNo matches a reloaded member then takes that member's
                            // FolioId. If two members share a room, the one later in table order
                            // wins.
                            crds = cardmodel.GetRelatedRoomCardsByFolioId(ilistVRegistrationGuestsRow[0].FolioId);
                            if (m_vRegistrationFormsDT.Count > 0)
                            {
                                foreach (var item in m_vRegistrationFormsDT)
                                {
                                    foreach (var item2 in crds)
                                    {
                                        if (item.RoomNo == item2.RoomNo)
                                        {
                                            item2.FolioId = item.FolioId;
                                        }
                                    }
                                }
                                // Writes the card rows back only when the reloaded member table
                                // isn't empty.
                                cardmodel.Update(crds);
                            }
                        }
                        #region 登记入住自动发卡
                        // The setting is compared as the string "1"; any other value skips making
                        // a card.
                        if (mSetting.IsCheckInMakeCard == "1")
                        {
                            FrmRoomLockCard makecard = new FrmRoomLockCard();
                            // The card dialog gets the first member's room and the lock port and
                            // type from settings.
                            makecard.RoomNo = ilistVRegistrationGuestsRow[0].RoomNo;
                            makecard.RoomLockPort = mSetting.RoomLockPort;
                            makecard.RoomLockType = mSetting.RoomLockType;
                            makecard.ShowDialog();
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // The failure log records the message and stack trace; the early return
                        // means no upload is started for a failed check-in.
                        opLog.Log(
                                                 EnumHotel.Hotel.ToString(),
                                                 EnumHotelMenuModule.Reception.ToString(),
                                                 "团体成员登记入住失败。团体名称：" + m_Group.Registration.GroupName + "。入住成员数量：" +
                                                 ilistVRegistrationGuestsRow.Count.ToString() + "。错误信息：" + ex.Message +
                                                 "。错误跟踪：" + ex.StackTrace);
                        HshotelMessage.DeleteFaltMessage("登记入住失败！");
                        refreshData();
                        return;
                    }

                    #region 一个房间一次预订必须落地一次上传
                    // The upload runs only for the "Complete" or "SingleSum" chain types and when
                    // the module value is above the numeric value of NoMoluarInstance.
                    if (((HsHotelEnvironment.ChainType4Hotel == "Complete") || (HsHotelEnvironment.ChainType4Hotel == "SingleSum")) && HotelEnvironmentSetting.GetWeChatMoluar() > enumWeChatMoluar.NoMoluarInstance.GetHashCode())
                    {
                        // The delegate reads the shared fields when the thread runs, not when it
                        // is created.
                        ThreadStart thread = new ThreadStart(
                               delegate
                        {
                            // Collects the room numbers of the checked-in members for the
                            // inventory upload.
                            List<string> roomNo = new List<string>();
                            HotelUpLoad4Center upload = new HotelUpLoad4Center();
                            bool blnEqual = false;
                            string str = "";

                            // 取得当前预订中需要上传客房可用数的房间号
                            foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow item in ilistVRegistrationGuestsRow)
                            {
                                if (str == "")
                                {
                                    roomNo.Add(item.RoomNo);
                                }
                                else
                                {

                                    blnEqual = false;

                                    foreach (string room in roomNo)
                                    {
                                        str = item.RoomNo;
                                        if (room == item.RoomNo)
                                        {
                                            blnEqual = true;
                                            break;
                                        }
                                    }

                                    if (!blnEqual)
                                    {
                                        roomNo.Add(str);
                                    }
                                }
                            }

                            // 当前这个预订有几间房间，更新几条数据状态

                            try
                            {
                                // 上传客房可用情况
                                upload.UpLoad4ByVRoomInventory(roomNo);
                                // The blocked-room rows kept earlier are set to CheckinRoom in
                                // memory, and those rows are then uploaded.
                                foreach (var item in iListRoomNo4up)
                                {
                                    item.Status = System.Convert.ToInt32(EnumBlockedRoomsStatus.CheckinRoom);
                                }
                                // Any exception from either upload is caught inside the thread, so
                                // it never reaches the user or the UI thread.
                                upload.UpLoad4RoomStatus4BlockRoom(iListRoomNo4up, false);
                            }
                            catch (Exception)
                            {
                            }
                        });
                        Thread dataThread = new Thread(thread);
                        // As a background thread it doesn't keep the process alive when the
                        // application exits.
                        dataThread.IsBackground = true;// 后台运行
                        dataThread.Start();
                    }
                    #endregion
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("请选择要入住的客人！");
                return;
            }
            // Reached after a confirmed check-in or a cancelled dialog; the early returns above
            // call refreshData themselves.
            refreshData();
        }

        /// <summary>
        /// 批量登记入住
        /// </summary>
        private void btnReserveOK_Click(object sender, EventArgs e)
        {
            // 其它房间状态
            string anotherStatus = "";
            // 维修
            string overauled = "";
            // 类型
            string roomTypeName = "";

            // 是否选中
            Boolean selectStatus;
            // 行中数据
            V_RegistrationGuestsRow vRegistrationFormsRow;

            // Same reset as in the single path: both shared lists start empty for each batch.
            ilistVRegistrationGuestsRow.Clear();
            iListRoomNo4up.Clear();
            if (dgvGuests.Rows.Count > 0)
            {
                // Unlike the single path, every selected row is taken, with no limit on how many.
                for (int i = 0; i < dgvGuests.Rows.Count; i++)
                {
                    selectStatus = (bool)dgvGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    DataRowView dataRowView = dgvGuests.Rows[i].DataBoundItem as DataRowView;
                    // The bound item is cast to the typed guest row, as in the single path.
                    vRegistrationFormsRow = (V_RegistrationGuestsRow)dataRowView.Row;
                    if (selectStatus)
                    {
                        // 可入住---保留
                        if (vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.HasReserve))
                        {
                            // Only the reserve center type is copied while scanning; departure
                            // date and remarks are applied later, just before saving.
                            if (!m_RegistrationGroupsRow.IsReserveCenterTypeIdNull())
                                vRegistrationFormsRow.ReserveCenterTypeId = m_RegistrationGroupsRow.ReserveCenterTypeId;

                            vRegistrationFormsRow.IsHost = true;
                            ilistVRegistrationGuestsRow.Add(vRegistrationFormsRow);
                            // Each selected member's room is looked up and must return at least
                            // one room row.
                            m_roomsRow = m_Room.GetRooms(vRegistrationFormsRow.RoomNo)[0];
                            if (m_roomsRow.Status == System.Convert.ToInt32(EnumRoomStatus.CheckOut) || m_roomsRow.Status == System.Convert.ToInt32(EnumRoomStatus.Occupied))
                                anotherStatus += m_roomsRow.No + " ";
                            if (m_roomsRow.Status == System.Convert.ToInt32(EnumRoomStatus.Overauled))
                                overauled += m_roomsRow.No + " ";
                            if (roomTypeName.IndexOf(vRegistrationFormsRow.RoomTypeName, 0, roomTypeName.Length) < 0)
                                roomTypeName += vRegistrationFormsRow.RoomTypeName + " ";
                        }
                        // 不可以入住，退出
                        else
                        {
                            // One selected row that is already checked in or checked out cancels
                            // the whole batch.
                            if (vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.CheckIn))
                                HshotelMessage.CheckInformationMessage("房间" + vRegistrationFormsRow.RoomNo + "已经入住，不能再批量入住");
                            else if (vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.Leave))
                                HshotelMessage.CheckInformationMessage("房间" + vRegistrationFormsRow.RoomNo + "已经结账退房，不能再批量入住");
                            refreshData();
                            return;
                        }
                    }
                }
            }
            else
                return;

            // This path checks for occupied and repair rooms only, then goes straight to the
            // blocked rooms.
            if (ilistVRegistrationGuestsRow.Count > 0)
            {
                anotherStatus.Trim(' ');
                overauled.Trim(' ');
                if (anotherStatus != "")
                {
                    HshotelMessage.CheckInformationMessage("房间( " + anotherStatus + " )有客人，请为预订联系人换房");
                    refreshData();
                    return;
                }
                if (overauled != "")
                {
                    HshotelMessage.CheckInformationMessage("房间(" + overauled + ")正在维修，请为预订联系人换房");
                    refreshData();
                    return;
                }

                // For each selected member, every blocked-room row with the same room number is
                // added, whatever its status; two members in one room add that block twice.
                mDtBlockedRoomTemp = m_Group.GetBlockedRooms(m_RegistrationGroupsRow.Id);
                foreach (var item in ilistVRegistrationGuestsRow)
                {
                    foreach (var item2 in mDtBlockedRoomTemp)
                    {
                        if (item.RoomNo == item2.RoomNo)
                        {
                            iListRoomNo4up.Add(item2);
                        }
                    }
                }

                // As in the single path, the group's reserve center type is applied to every row,
                // or cleared on all of them when the group has none.
                if (!m_RegistrationGroupsRow.IsReserveCenterTypeIdNull())
                    foreach (var item in ilistVRegistrationGuestsRow)
                    {
                        item.ReserveCenterTypeId = m_RegistrationGroupsRow.ReserveCenterTypeId;
                    }
                else
                    foreach (var item in ilistVRegistrationGuestsRow)
                    {
                        item.SetReserveCenterTypeIdNull();
                    }

                try
                {
                    // Comma-separated lists for the log; for example, rooms 801 and 802 at rates
                    // 300 and 280 give "801,802," and "300.00,280.00,".
                    string roomArry = "";
                    string RoomRateArry = "";
                    if (ilistVRegistrationGuestsRow.Count > 0)
                    {
                        for (int i = 0; i < ilistVRegistrationGuestsRow.Count; i++)
                        {
                            roomArry = roomArry + ilistVRegistrationGuestsRow[i].RoomNo + ",";
                            RoomRateArry = RoomRateArry + ilistVRegistrationGuestsRow[i].RoomRate.ToString("0.00") + ",";
                            // Every member gets the group departure date, and the group comment
                            // replaces the member remarks whenever the group has one, even when
                            // remarks already exist.
                            ilistVRegistrationGuestsRow[i].DepartureDate = m_RegistrationGroupsRow.DepartureDate;
                            if (!m_RegistrationGroupsRow.IsCommentNull())
                            {
                                ilistVRegistrationGuestsRow[i].Remarks = m_RegistrationGroupsRow.Comment;
                            }
                        }
                    }
                    // Saves all selected members in one call; if it throws, none of the steps
                    // below run except the catch.
                    m_Group.CheckinMember(ilistVRegistrationGuestsRow);

                    HshotelMessage.CheckInformationMessage("入住成功！");

                    opLog.Log(
                                                         EnumHotel.Hotel.ToString(),
                                                         EnumHotelMenuModule.Reception.ToString(),
                                                         "团体批量成员入住成功。团体名称：" + m_Group.Registration.GroupName + "。入住成员数量：" +
                                                         ilistVRegistrationGuestsRow.Count.ToString() + "。入住房间：" + roomArry +
                                                         "。房价：" + RoomRateArry + "。房价类：" + ilistVRegistrationGuestsRow[0].RoomRateTypeName);

                    // The reload and rebind feed the card linking that follows.
                    m_vRegistrationFormsDT = m_Group.GetMember();
                    GuestsBindingSource.DataSource = m_vRegistrationFormsDT;
                }
                catch (Exception ex)
                {
                    opLog.Log(
                         EnumHotel.Hotel.ToString(),
                         EnumHotelMenuModule.Reception.ToString(),
                         "团体批量成员入住失败。团体名称：" + m_Group.Registration.GroupName + "。入住成员数量：" +
                         ilistVRegistrationGuestsRow.Count.ToString() + "。错误信息：" + ex.Message +
                         "。错误跟踪：" + ex.StackTrace);
                    // After a failure the member list is reloaded and rebound before refreshData,
                    // so the grid shows what was actually saved.
                    HshotelMessage.DeleteFaltMessage("批量入住失败！");

                    m_vRegistrationFormsDT = m_Group.GetMember();
                    GuestsBindingSource.DataSource = m_vRegistrationFormsDT;
                    refreshData();
                    return;
                }

                // 登记入住时，关联房卡和入住单
                try
                {
                    // Card linking has its own try block, so a card failure after a successful
                    // check-in only logs and warns; the upload below still runs.
                    Hotel_RoomCardsDataTable crds = new Hotel_RoomCardsDataTable();
                    RoomCard cardmodel = new RoomCard();
                    if (ilistVRegistrationGuestsRow.Count > 0)
                    {
                        // As in the single path, cards are fetched by the first member's FolioId
                        // and relinked by matching room numbers.
                        crds = cardmodel.GetRelatedRoomCardsByFolioId(ilistVRegistrationGuestsRow[0].FolioId);
                        if (m_vRegistrationFormsDT.Count > 0)
                        {
                            foreach (var item in m_vRegistrationFormsDT)
                            {
                                foreach (var item2 in crds)
                                {
                                    if (item.RoomNo == item2.RoomNo)
                                    {
                                        item2.FolioId = item.FolioId;
                                    }
                                }
                            }
                            cardmodel.Update(crds);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The log records the check-in as successful and adds that the card update
                    // failed.
                    opLog.Log(
                           EnumHotel.Hotel.ToString(),
                           EnumHotelMenuModule.Reception.ToString(),
                           "团体批量成员入住成功。团体名称：" + m_Group.Registration.GroupName + "。把需要入住的房间帐务id更新到房卡管理表中Hotel_RoomCard表失败" + ilistVRegistrationGuestsRow.Count.ToString() + "。错误信息：" + ex.Message +
                           "。错误跟踪：" + ex.StackTrace);
                    HshotelMessage.DeleteFaltMessage("更新房卡表失败！");
                }


                #region 一个房间一次预订必须落地一次上传
                // Same chain type and module condition as the single-room path.
                if (((HsHotelEnvironment.ChainType4Hotel == "Complete") || (HsHotelEnvironment.ChainType4Hotel == "SingleSum")) && HotelEnvironmentSetting.GetWeChatMoluar() > enumWeChatMoluar.NoMoluarInstance.GetHashCode())
                {
                    ThreadStart thread = new ThreadStart(
                           delegate
                    {
                        // Collects the room numbers of the checked-in members for the inventory
                        // upload.
                        List<string> roomNo = new List<string>();
                        HotelUpLoad4Center upload = new HotelUpLoad4Center();
                        bool blnEqual = false;
                        string str = "";

                        // 取得当前预订中需要上传客房可用数的房间号
                        foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow item in ilistVRegistrationGuestsRow)
                        {
                            blnEqual = false;
                            if (str == "")
                            {

                                roomNo.Add(item.RoomNo);
                            }
                            else
                            {
                                foreach (string room in roomNo)
                                {
                                    str = item.RoomNo;
                                    if (room == item.RoomNo)
                                    {
                                        blnEqual = true;
                                        break;
                                    }
                                }
                                if (!blnEqual)
                                {
                                    roomNo.Add(str);
                                }
                            }
                        }

                        // 当前这个预订有几间房间，更新几条数据状态

                        try
                        {
                            // 上传客房可用情况
                            upload.UpLoad4ByVRoomInventory(roomNo);
                            // Every collected blocked-room row is marked CheckinRoom before the
                            // status upload.
                            foreach (var item in iListRoomNo4up)
                            {
                                item.Status = System.Convert.ToInt32(EnumBlockedRoomsStatus.CheckinRoom);
                            }
                            // Errors from the inventory or status upload are caught in the thread
                            // and not reported.
                            upload.UpLoad4RoomStatus4BlockRoom(iListRoomNo4up, false);
                        }
                        catch (Exception)
                        {
                        }
                    });
                    Thread dataThread = new Thread(thread);
                    // Background, so it doesn't keep the process alive on exit.
                    dataThread.IsBackground = true;// 后台运行
                    dataThread.Start();
                }
                #endregion
            }
            else
            {
                HshotelMessage.CheckInformationMessage("请选择要入住的客人！");
                return;
            }
            // Runs after a successful batch; the failure paths above refresh or return on their
            // own.
            refreshData();
        }

        /// <summary>
        /// 团体成员交押金
        /// </summary>
        private void btnDepsit4GroupMember_Click(object sender, EventArgs e)
        {
            // The checks after selectRow read m_vRegistrationFormsRow as the chosen member once
            // selectRow returns true.
            if (dgvGuests.Rows.Count <= 0) return;
            // A false result from selectRow means there is no usable single selection, and the
            // deposit is refused.
            if (!selectRow())
            {
                HshotelMessage.CheckInformationMessage("选中单个在住房间再交押金！");
                return;
            }
            else if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.HasReserve))
            {
                // Only members that are neither still reserved nor checked out can pay a deposit.
                HshotelMessage.CheckInformationMessage("团体成员还未入住！");
                return;
            }
            else if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.Leave))
            {
                HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能再交押金！");
                return;
            }
            // The deposit dialog gets the room, guest name, ACano and FolioId, which ties the
            // payment to that member's folio.
            FrmDeposit frmDeposit = new FrmDeposit();
            frmDeposit.RoomNo = m_vRegistrationFormsRow.RoomNo;
            frmDeposit.GuestName = m_vRegistrationFormsRow.GuestName;
            frmDeposit.Acano = m_vRegistrationFormsRow.ACano;
            frmDeposit.FolioId = m_vRegistrationFormsRow.FolioId;
            // Modal, so refreshData runs only after the deposit dialog closes, whatever its
            // result.
            frmDeposit.ShowDialog();
            refreshData();
        }

        /// <summary>
        /// 团体客人入账
        /// </summary>
        private void btnEnterCharge4GroupMember_Click(object sender, EventArgs e)
        {
            // Same selection rule and status checks as the deposit: one member, in house.
            if (dgvGuests.Rows.Count <= 0) return;
            if (!selectRow())
            {
                HshotelMessage.CheckInformationMessage("选中单个在住房间再消费！");
                return;
            }
            else if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.HasReserve))
            {
                HshotelMessage.CheckInformationMessage("团体成员还未入住！");
                return;
            }
            else if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.Leave))
            {
                HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能再消费！");
                return;
            }
            // The charge is posted against the member's room and FolioId.
            FrmEnterCharge frm = new FrmEnterCharge();
            frm.RoomNo = m_vRegistrationFormsRow.RoomNo;
            frm.FolioId = m_vRegistrationFormsRow.FolioId;
            frm.ShowDialog();
            refreshData();
        }

        /// <summary>
        /// 修改成员信息
        /// </summary>
        private void btnModifyMember_Click(object sender, EventArgs e)
        {
            // Counts the ticked rows and keeps the row view of the last one; exactly one is
            // needed.
            int isSelect = 0;
            if (dgvGuests.Rows.Count > 0)
            {
                DataRowView dataRowView = null;
                for (int i = 0; i < dgvGuests.Rows.Count; i++)
                {
                    Boolean selectStatus = (bool)dgvGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    if (selectStatus)
                    {
                        isSelect++;
                        dataRowView = dgvGuests.Rows[i].DataBoundItem as DataRowView;
                    }
                }
                // Zero or more than one ticked row stops the edit without a refresh.
                if (isSelect > 1 || isSelect <= 0)
                {
                    HshotelMessage.CheckInformationMessage("选择一条客人信息");
                    return;
                }

                // The selected row is stored in the shared field m_vRegistrationFormsRow, which
                // the dialog and the save both use.
                m_vRegistrationFormsRow = (V_RegistrationGuestsRow)dataRowView.Row;
                if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.Leave))
                {
                    HshotelMessage.CheckInformationMessage("房间" + m_vRegistrationFormsRow.RoomNo + "已经结账退房，不能修改成员");
                    return;
                }

                // A member who isn't host takes the BlockedRoomId of the host in the same room, so
                // the save below links to the host's block.
                if (!m_vRegistrationFormsRow.IsHost)
                {
                    foreach (var item in m_vRegistrationFormsDT)
                    {
                        if (item.RoomNo == m_vRegistrationFormsRow.RoomNo && item.IsHost)
                        {

                            m_vRegistrationFormsRow.BlockedRoomId = item.BlockedRoomId;
                            // Only the first host row found for that room is used.
                            break;
                        }
                    }
                }

                if (m_vRegistrationFormsRow.IsGuestIdNull())
                {
                    // A new GuestId is made for a member with none, so the edit form and the save
                    // have an id to work with.
                    m_vRegistrationFormsRow.GuestId = Guid.NewGuid();
                }
                // These fields are set to empty strings before the edit form opens only when they
                // are null, so any stored values are kept.
                if (m_vRegistrationFormsRow.IsEmailNull())
                    m_vRegistrationFormsRow.Email = "";
                // Zip is treated the same way as Email.
                if (m_vRegistrationFormsRow.IsZipNull())
                    m_vRegistrationFormsRow.Zip = "";
                // Favourites is treated the same way.
                if (m_vRegistrationFormsRow.IsFavouritesNull())
                    m_vRegistrationFormsRow.Favourites = "";
                // Taboo is treated the same way.
                if (m_vRegistrationFormsRow.IsTabooNull())
                    m_vRegistrationFormsRow.Taboo = "";
                // Occupation is treated the same way.
                if (m_vRegistrationFormsRow.IsOccupationNull())
                    m_vRegistrationFormsRow.Occupation = "";
                {
                    // Opens the residence form in modify mode on the bound row itself.
                    FrmResidence frm = new FrmResidence();
                    frm.openflag = EnumOpenFormFlag.Modify;
                    frm.V_RegistrationGuestsRow = m_vRegistrationFormsRow;
                    frm.ShowDialog();
                    // Saving happens only on OK; any other result calls refreshData instead.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        m_vRegistrationFormsRow = frm.V_RegistrationGuestsRow;
                        // Saves the edited member against the BlockedRoomId set above, the host's
                        // for non-host members.
                        m_Group.Register4Member(m_vRegistrationFormsRow.BlockedRoomId, m_vRegistrationFormsRow);

                        opLog.Log(
                                              EnumHotel.Hotel.ToString(),
                                              EnumHotelMenuModule.Reception.ToString(),
                                              "团体修改成员信息成功。团体名称：" + m_vRegistrationFormsRow.GroupName + "。成员姓名：" + m_vRegistrationFormsRow.GuestName);
                    }
                    else
                    {
                        // refreshData runs only when the edit is not confirmed.
                        refreshData();
                    }
                }
            }
        }

        /// <summary>
        /// 团体成员续住
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Same guard sequence as deposit and charge: one member, in house.
            if (dgvGuests.Rows.Count <= 0) return;
            if (!selectRow())
            {
                HshotelMessage.CheckInformationMessage("选中单个在住房间再续住！");
                return;
            }
            else if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.HasReserve))
            {
                HshotelMessage.CheckInformationMessage("团体成员还未入住！");
                return;
            }
            else if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.Leave))
            {
                HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能续住！");
                return;
            }

            // The extension dialog receives the whole member row.
            FrmRelet frm = new FrmRelet();
            frm.VRegistrationFormsRow = m_vRegistrationFormsRow;
            frm.ShowDialog();

            // Called after the dialog closes, whether or not the stay was extended.
            refreshData();
        }

        /// <summary>
        /// 团体成员的换房
        /// </summary>
        private void btnChangRoom_Click(object sender, EventArgs e)
        {
            // An empty grid ends the change without a message.
            if (dgvGuests.RowCount < 1)
                return;
            if (!selectRow())
            {
                HshotelMessage.CheckInformationMessage("选中一个房间再换房");
                return;
            }
            // A member still in the reserved state has no room stay to move.
            if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(Obneza.HsHotelDAL.HotelDAL.EnumGuestSatus.HasReserve))
            {
                HshotelMessage.CheckInformationMessage("当前联系人没有入住，不能换房！");
                return;
            }

            // A checked-out member can't change rooms either.
            if (m_vRegistrationFormsRow.Status == System.Convert.ToInt32(EnumGuestSatus.Leave))
            {
                HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能换房！");
                return;
            }

            // 换房前先重置房卡
            if (mSetting.IsResertCardBeforeCheckOut == "1")
            {
                // With the setting "1", the card must be closed for a room change first; a false
                // result stops the change before the dialog opens.
                if ((!CloseRoomCardResult((int)EnumChangeRoomType.ChangeRoom, m_vRegistrationFormsRow)))
                {
                    return;
                }
            }

            FrmChangeRoom FrmChange = new FrmChangeRoom();
            // The change-room dialog is given only the member's current RoomId.
            FrmChange.OldRoomId = m_vRegistrationFormsRow.RoomId;
            FrmChange.ShowDialog();

            // refreshData runs after the dialog closes, whatever the outcome.
            refreshData();
        }
        #endregion

    }
}
