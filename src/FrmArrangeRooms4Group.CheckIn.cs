/*
 * Handles the check-in button on the room-arrangement form. It gathers the ticked blocked rooms
 * that are still in status 1 and matches each one, by room number, to guest registration rows. It
 * prices each matched row for the server's current date and checks the rows in, either as group
 * members through m_Group.CheckinMember or as guests of one reservation through
 * m_registrationForm.Checkin. Before anything is saved, a matched guest whose status is not 1, or
 * a room found occupied (status 2 or 16) or under repair (status 32), stops the batch with a
 * message and a grid reload. The shared fields listBlockRoom and ilistVRegistrationGuestsRow carry
 * the selection and are cleared at the start of each click. After a successful check-in, and only
 * when the chain type and the GetWeChatMoluar setting allow it, a background thread uploads the
 * room list and room statuses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.CRM;

namespace Obneza.Hotel
{
    public partial class FrmArrangeRooms4Group : System.Windows.Forms.Form
    {
        //入住按钮

        private void btnCheckin_Click(object sender, EventArgs e)
        {
            #region 入住前的准备
            if (dgvBlockedRooms.Rows.Count < 0)
            {

                return;
            }
            // Each room number is appended with a trailing space, so two occupied rooms give "801
            // 802 ". A non-empty string after the loops is what blocks the batch, and the repair
            // list below works the same way.
            string returnRoomNo = "";//排房成功的房间号
            string isRepairRoomNo = "";//维修的房间号

            //选中要入住的房间
            listBlockRoom.Clear();
            foreach (DataGridViewRow tempitem in dgvBlockedRooms.Rows)
            {
                // EditedFormattedValue is read instead of Value, so a box the user has just ticked
                // counts even while its cell is still in edit mode.
                bool ischeck = (bool)tempitem.Cells["isCheck"].EditedFormattedValue;
                if (ischeck )
                {
                    // The grid must be bound to a BlockedRooms table. Each grid row's DataRowView
                    // is unwrapped to the typed row so its RoomNo and Status can be read here and
                    // its Status updated later by the upload thread.
                    ReserveDataSet.BlockedRoomsRow tempRow = ((tempitem.DataBoundItem as DataRowView).Row as ReserveDataSet.BlockedRoomsRow);
                    if (tempRow.Status == 1)//该预订单为预订状态
                    {
                        listBlockRoom.Add(tempRow);
                    }
                }
            }

            // Reached when nothing is ticked, or when every ticked room has already left status 1.
            if (listBlockRoom.Count == 0)
            {
                HshotelMessage.CheckInformationMessage("选择预订房间！");

                return;
            }
            // Both branches collect the rows to check in into this list. Its count later decides
            // between proceeding and showing the "select rooms" message.
            ilistVRegistrationGuestsRow.Clear();

            #endregion
            //判断是不是团体排房，执行选择方法
            #region 团体入住
            if (isGroupArrangeRooms)
            {
                // Group branch: members are reloaded from the group rather than taken from the
                // grid, so their Status values come from this fresh read. An empty result ends the
                // click.
                m_DTvRegistrationGuest = m_Group.GetMember();
                if (m_DTvRegistrationGuest.Rows.Count <= 0)
                {
                    HshotelMessage.DeleteFaltMessage("获得团体成员信息失败，不能办理入住！");
                    return;
                }
                // Each ticked room is compared with every member row by room number. A room shared
                // by several members contributes all of them, and a ticked room with no member row
                // contributes nothing.
                foreach (ReserveDataSet.BlockedRoomsRow BlockedRoomsRowTemp in listBlockRoom)
                {
                    foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow collectionRow in this.m_DTvRegistrationGuest)
                    {
                        if (BlockedRoomsRowTemp.RoomNo == collectionRow.RoomNo)
                        {
                            // Only status 1 rows are prepared. Any other status on a matched room
                            // aborts the whole batch in the else branch below, before
                            // CheckinMember runs.
                            if (collectionRow.Status == 1)
                            {
                                // The reservation center type and comment are copied from the
                                // reservation row. When the comment is null, the remark is set to
                                // an empty string rather than left null.
                                if (!m_VReservationFormsRow.IsReserveCenterTypeIdNull())
                                {
                                    collectionRow.ReserveCenterTypeId = m_VReservationFormsRow.ReserveCenterTypeId;
                                }
                                if (!m_VReservationFormsRow.IsCommentNull())
                                {
                                    collectionRow.Remarks = m_VReservationFormsRow.Comment;
                                }
                                else
                                {
                                    collectionRow.Remarks = "";
                                }
                                // The room's type is looked up so that the matching blocked room
                                // type row can be handed to the rate calculation. GetRooms must
                                // return at least one row, or indexing [0] throws.
                                CommonInfo4HotelDataSet.RoomsDataTable tempdt = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
                                Room tempRoom = new Room();
                                tempdt=tempRoom.GetRooms(BlockedRoomsRowTemp.RoomNo);
                                Guid tempRoomTypeId=tempdt[0].RoomTypeId;

                                // This stays null when no blocked room type row has this room's
                                // type, and it is then passed as null to getBlockedRoomRate4Date.
                                ReserveDataSet.BlockedRoomTypesRow tempBlockedRoomTypesRow = null;
                                foreach (ReserveDataSet.BlockedRoomTypesRow tempRoomTypesRow in this.BlockedRoomTypesDT)
                                {
                                    if (tempRoomTypesRow.RoomTypeId == tempRoomTypeId)
                                    {
                                        tempBlockedRoomTypesRow = tempRoomTypesRow;
                                        break;
                                    }
                                }
                                // The rate is computed for the server's date with the time
                                // stripped, not the local clock. It uses the guest's rate type,
                                // the blocked room type and the blocked room row.
                                collectionRow.RoomRate = m_Reserve.getBlockedRoomRate4Date(collectionRow.RoomRateTypeId, HsHotelEnvironment.GetServerDatetime().Date, tempBlockedRoomTypesRow, BlockedRoomsRowTemp);
                                collectionRow.IsHost = true;
                                ilistVRegistrationGuestsRow.Add(collectionRow);
                                // m_roomsRow is a shared field that is overwritten on each match.
                                // Problem rooms are only collected here and block the batch after
                                // the loops, so every occupied or repair room is reported in one
                                // message.
                                m_roomsRow = m_Room.GetRooms(collectionRow.RoomNo)[0];
                                if (m_roomsRow.Status == 2 || m_roomsRow.Status == 16)
                                {
                                    returnRoomNo += m_roomsRow.No + " ";

                                }
                                if (m_roomsRow.Status == 32)
                                {
                                    isRepairRoomNo += m_roomsRow.No + " ";
                                }
                            }
                            else
                            {
                                // Statuses 2 and 4 get their own messages. Any other status that
                                // is not 1 aborts without a message, with only the reload.
                                if (collectionRow.Status == 2)
                                {
                                    HshotelMessage.CheckInformationMessage("房间" + collectionRow.RoomNo + "已经入住,不能再批量入住");
                                }
                                else if (collectionRow.Status == 4)
                                {

                                    HshotelMessage.CheckInformationMessage("房间" + collectionRow.RoomNo + "已经结账退房,不能再批量入住");
                                }
                                // The group's members and blocked rooms are reloaded, the grid is
                                // rebound and RoomStatusImageColumn is rerun, so the screen shows
                                // the stored state after the abort. The same reload sequence
                                // follows every outcome of the group branch.
                                m_DTvRegistrationGuest = m_Group.GetMember();

                                m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                m_Group.BlockedRooms = m_BlockedRoomsDT;
                                RoomStatusImageColumn(dgvBlockedRooms);
                                return;
                            }
                        }
                    }
                }
                // A count of zero here means none of the ticked rooms had a member row.
                if (ilistVRegistrationGuestsRow.Count > 0)
                {
                    returnRoomNo.Trim();
                    isRepairRoomNo.Trim();
                    // The occupied check comes first. When both lists are non-empty, only the
                    // occupied rooms are reported.
                    if (returnRoomNo != "")
                    {
                        HshotelMessage.CheckInformationMessage("房间( " + returnRoomNo + " )有客人，请为预订人换房");
                        m_DTvRegistrationGuest = m_Group.GetMember();
                        m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                        dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                        m_Group.BlockedRooms = m_BlockedRoomsDT;
                        RoomStatusImageColumn(dgvBlockedRooms);
                        return;
                    }
                    else
                    {
                        if (isRepairRoomNo != "")
                        {
                            HshotelMessage.CheckInformationMessage("房间(" + isRepairRoomNo + ")正在维修，请为预订人换房");
                            m_DTvRegistrationGuest = m_Group.GetMember();
                            m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                            m_Group.BlockedRooms = m_BlockedRoomsDT;
                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        }
                        else
                        {
                            // Exceptions from CheckinMember or the logging are caught below, so a
                            // failure ends in a message and a reload instead of escaping the click
                            // handler.
                            try
                            {
                                if (!m_VReservationFormsRow.IsReserveCenterTypeIdNull())
                                {
                                    foreach (CheckInDataSet.V_RegistrationGuestsRow collectionGuestRow in ilistVRegistrationGuestsRow)
                                    {
                                        collectionGuestRow.ReserveCenterTypeId = m_VReservationFormsRow.ReserveCenterTypeId;
                                    }
                                }

                                // CheckinMember receives the whole list in one call. The summary
                                // strings are built only after it returns, so they describe rows
                                // it processed without throwing.
                                m_Group.CheckinMember(ilistVRegistrationGuestsRow);
                                string roomNoString = "";
                                string roomRateString = "";
                                if (ilistVRegistrationGuestsRow.Count > 0)
                                {
                                    for (int i = 0; i < ilistVRegistrationGuestsRow.Count; i++)
                                    {
                                        // Both strings keep a trailing comma. For example, rooms
                                        // 801 and 802 at rates 388 and 420 give "801,802," and
                                        // "388.00,420.00,", and the group log writes them as
                                        // built.
                                        roomNoString += ilistVRegistrationGuestsRow[i].RoomNo + ",";
                                        roomRateString += ilistVRegistrationGuestsRow[i].RoomRate.ToString("0.00") + ",";
                                    }
                                }
                                HshotelMessage.CheckInformationMessage("入住成功！");
                                // The log records only the first row's rate type name, even when
                                // the collected rows use different rate types.
                                opLog.Log(HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.Group.ToString(), "团体批量成员入住成功。团体名称：" + m_Group.Registration.GroupName +
                                    "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString() + "。入住房间号：" + roomNoString +
                                    "。房价：" + roomRateString + "。房价类：" + ilistVRegistrationGuestsRow[0].RoomRateTypeName
                                    );
                                // After success the same reload runs. Unlike the failure paths,
                                // control then falls through to the upload block at the end.
                                m_DTvRegistrationGuest = m_Group.GetMember();
                                m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                m_Group.BlockedRooms = m_BlockedRoomsDT;
                                RoomStatusImageColumn(dgvBlockedRooms);
                            }
                            catch (Exception ex)
                            {
                                // A failure is logged with its message and stack trace, shown to
                                // the user, and the grid is reloaded; nothing is uploaded to the
                                // central office.
                                opLog.Log(HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.Group.ToString(), "团体批量成员入住失败。团体名称：" + m_Group.Registration.GroupName +
                                    "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString() + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace
                                  );

                                HshotelMessage.DeleteFaltMessage("批量入住失败！" + ex.Message);
                                m_DTvRegistrationGuest = m_Group.GetMember();
                                m_BlockedRoomsDT = m_Group.GetBlockedRooms(m_Group.Registration.Id);
                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                m_Group.BlockedRooms = m_BlockedRoomsDT;
                                RoomStatusImageColumn(dgvBlockedRooms);
                                return;
                            }


                        }
                    }
                }
                else
                {
                    // Reached when ticked rooms were found but no member row shares their room
                    // numbers.
                    HshotelMessage.CheckInformationMessage("请选择要入住的预订房间！");
                    return;
                }
            }
            #endregion
            //不是团体排房，是散客入住某预订房间
            #region 散客批量入住
            else
            {
                // Holds the reservation phone as remark text, "预订单电话:" followed by the number. It
                // stays empty when the phone is null or empty.
                string clubcardMobile = "";

                if (!m_VReservationFormsRow.IsTelephoneNull() && m_VReservationFormsRow.Telephone.Length > 0)
                {
                    clubcardMobile = "预订单电话:" + m_VReservationFormsRow.Telephone;

                }

                // If any registration form already exists for this reservation number, the flag is
                // set so that no new row becomes the primary form. Otherwise the first status 1
                // row below takes that role.
                mdtRegistrationForms = m_registrationForm.GetRegistrationFormsByReserveNo(this.m_VReservationFormsRow.No);
                if (mdtRegistrationForms.Rows.Count > 0)
                {
                    m_BWalkInFlag = true;
                }
                else
                {
                    m_BWalkInFlag = false;
                }

                // Individual branch: guest rows are loaded by reservation id. An empty result ends
                // the click with the failure message at the bottom of this branch.
                m_DTvRegistrationGuest = m_registrationForm.GetVRegistrationGuest4ReservationByReservationId(m_VReservationFormsRow.Id);

                if (m_DTvRegistrationGuest.Rows.Count > 0)
                {
                    foreach (ReserveDataSet.BlockedRoomsRow BlockedRoomsRowTemp in listBlockRoom)
                    {
                        foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow collectionRow in this.m_DTvRegistrationGuest)
                        {
                            if (BlockedRoomsRowTemp.RoomNo == collectionRow.RoomNo)
                            {
                                if (collectionRow.Status == 1)
                                {
                                    // Only the first prepared row gets IsPrimaryForm and the
                                    // reservation's FolioId, because the flag is set right after.
                                    // With two fresh rooms, the first becomes primary and the
                                    // second does not.
                                    if (!m_BWalkInFlag)
                                    {
                                        collectionRow.IsPrimaryForm = true;
                                        collectionRow.FolioId = m_VReservationFormsRow.FolioId;
                                        m_BWalkInFlag = true;
                                    }
                                    // Unlike the group branch, status 2 is written onto the row
                                    // here, before Checkin runs.
                                    collectionRow.Status = 2;
                                    if (!m_VReservationFormsRow.IsReserveCenterTypeIdNull())
                                    {
                                        collectionRow.ReserveCenterTypeId = m_VReservationFormsRow.ReserveCenterTypeId;
                                    }
                                    // This is the same room type lookup as in the group branch.
                                    // GetRooms must return a row for the room number.
                                    CommonInfo4HotelDataSet.RoomsDataTable tempdt = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
                                    Room tempRoom = new Room();
                                    tempdt = tempRoom.GetRooms(BlockedRoomsRowTemp.RoomNo);
                                    Guid tempRoomTypeId = tempdt[0].RoomTypeId;

                                    ReserveDataSet.BlockedRoomTypesRow tempBlockedRoomTypesRow = null;
                                    foreach (ReserveDataSet.BlockedRoomTypesRow tempRoomTypesRow in this.BlockedRoomTypesDT)
                                    {
                                        if (tempRoomTypesRow.RoomTypeId == tempRoomTypeId)
                                        {
                                            tempBlockedRoomTypesRow = tempRoomTypesRow;
                                            break;
                                        }
                                    }
                                    collectionRow.RoomRate = m_Reserve.getBlockedRoomRate4Date(collectionRow.RoomRateTypeId, HsHotelEnvironment.GetServerDatetime().Date, tempBlockedRoomTypesRow, BlockedRoomsRowTemp);
                                    ilistVRegistrationGuestsRow.Add(collectionRow);
                                    m_roomsRow = m_Room.GetRooms(collectionRow.RoomNo)[0];

                                    if (m_roomsRow.Status == 2 || m_roomsRow.Status == 16)
                                    {
                                        returnRoomNo += m_roomsRow.No + " ";

                                    }
                                    if (m_roomsRow.Status == 32)
                                    {
                                        isRepairRoomNo += m_roomsRow.No + " ";
                                    }
                                }
                                else
                                {
                                    if (collectionRow.Status == 2)
                                    {
                                        HshotelMessage.CheckInformationMessage("房间" + collectionRow.RoomNo + "已经入住,不能再批量入住");
                                    }
                                    else if (collectionRow.Status == 4)
                                    {

                                        HshotelMessage.CheckInformationMessage("房间" + collectionRow.RoomNo + "已经结账退房,不能再批量入住");
                                    }
                                    // Abort path: only the blocked rooms are reloaded, by
                                    // reservation number, and the grid is rebound. The guest table
                                    // is read again at the start of this branch on the next click.
                                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);

                                    dgvBlockedRooms.DataSource = m_BlockedRoomsDT;


                                    RoomStatusImageColumn(dgvBlockedRooms);
                                    return;
                                }
                            }
                        }
                    }
                    if (ilistVRegistrationGuestsRow.Count > 0)
                    {
                        returnRoomNo.Trim();
                        isRepairRoomNo.Trim();
                        if (returnRoomNo != "")
                        {
                            HshotelMessage.CheckInformationMessage("房间( " + returnRoomNo + " )有客人，请为预订人换房");
                            m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);

                            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;


                            RoomStatusImageColumn(dgvBlockedRooms);
                            return;
                        }
                        else
                        {
                            if (isRepairRoomNo != "")
                            {
                                HshotelMessage.CheckInformationMessage("房间(" + isRepairRoomNo + ")正在维修，请为预订人换房");
                                m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);

                                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;


                                RoomStatusImageColumn(dgvBlockedRooms);
                                return;
                            }
                            else
                            {
                                // The first remark pass touches only rows whose remark is null or
                                // blank. It sets the phone text and then appends the comment with
                                // no separator, so phone text plus comment "VIP" becomes the phone
                                // text directly followed by "VIP".
                                foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow collectionRow in ilistVRegistrationGuestsRow)
                                {
                                    if (collectionRow.IsRemarksNull() || collectionRow.Remarks.Trim() == "")
                                    {
                                        if (clubcardMobile.Length > 0)
                                        {
                                            collectionRow.Remarks = clubcardMobile;
                                        }
                                        if (!m_VReservationFormsRow.IsCommentNull())
                                        {
                                            collectionRow.Remarks = (collectionRow.IsRemarksNull() ? "" : collectionRow.Remarks) + m_VReservationFormsRow.Comment;
                                        }
                                    }
                                }
                                // This applies when the reservation names a club card that exists
                                // and whose card type has delay rows. Every collected row's
                                // departure then moves to the reservation's departure day at that
                                // type's HalfDayTime4Club time.
                                if (!m_VReservationFormsRow.IsClubCardNoNull())
                                {
                                    /************判断该预订单的会员卡是否存在****************/
                                    tempcardrow = mclubcard.GetAClubCard(m_VReservationFormsRow.ClubCardNo);
                                    if (tempcardrow != null)
                                    {
                                        dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(tempcardrow.ClubCardTypeId);
                                        if (dtHotelClubCardType4Delay.Rows.Count > 0)
                                        {
                                            // The day is formatted as yyyy-MM-dd with a trailing
                                            // space, the time string is appended, and the result
                                            // is parsed back with Convert.ToDateTime. Only the
                                            // first delay row is used, so a time printed as
                                            // 14:00:00 gives that day at 14:00.
                                            dtHalfDayTemp = Convert.ToDateTime(m_VReservationFormsRow.DepartureDate.ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club.ToString()); ;
                                            //执行操作，修改客人的部分信息
                                            foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow VRegistrationGuestsRowTemp in ilistVRegistrationGuestsRow)
                                            {
                                                VRegistrationGuestsRowTemp.DepartureDate = dtHalfDayTemp;
                                            }
                                        }
                                    }
                                }

                                try
                                {

                                    // The reservation is read again by number, and the row with
                                    // the same FolioId replaces the cached one so the cancel check
                                    // below sees current data. When no row matches, the cached row
                                    // is kept.
                                    dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_VReservationFormsRow.No);
                                    if (dtReservationFormsFor.Count > 0)
                                    {
                                        System.Data.DataRow[] tempdtRow = dtReservationFormsFor.Select("FolioId ='" + m_VReservationFormsRow.FolioId + "'");

                                        if (tempdtRow.Length > 0)
                                        {
                                            this.m_VReservationFormsRow = (ReserveDataSet.ReservationFormsRow)tempdtRow[0];
                                        }
                                    }
                                    // Status 64 ends the click with a message and no reload. This
                                    // happens before any registration data is assigned or saved,
                                    // and it also skips the upload.
                                    if (m_VReservationFormsRow.Status == 64)
                                    {
                                        HshotelMessage.DeleteFaltMessage("订单已取消，不能入住！");
                                        return;

                                    }
                                    // Checkin takes no arguments. These assignments, together with
                                    // RegisterForms and IsReserveCheckIn below, are its input and
                                    // must come before the call.
                                    m_registrationForm.DrowReservation = m_VReservationFormsRow;
                                    m_registrationForm.PrimaryFolioId = m_VReservationFormsRow.FolioId;
                                    // The second remark pass runs on every collected row. With a
                                    // phone, the remark becomes the phone text plus the comment.
                                    // Without one, the comment is appended to the current remark,
                                    // so a row set to "VIP" in the first pass ends as "VIPVIP".
                                    foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow collectionRow in ilistVRegistrationGuestsRow)
                                    {
                                        if (!m_VReservationFormsRow.IsReserveCenterTypeIdNull())
                                        {
                                            collectionRow.ReserveCenterTypeId = m_VReservationFormsRow.ReserveCenterTypeId;
                                        }
                                        if (clubcardMobile.Length > 0)
                                        {
                                            collectionRow.Remarks = clubcardMobile;
                                        }
                                        if (!m_VReservationFormsRow.IsCommentNull())
                                        {
                                            collectionRow.Remarks += m_VReservationFormsRow.Comment;
                                        }
                                    }
                                    m_registrationForm.RegisterForms = ilistVRegistrationGuestsRow;
                                    m_registrationForm.IsReserveCheckIn = true;
                                    m_registrationForm.Checkin();
                                    string roomNoString = "";
                                    string roomRateString = "";
                                    if (ilistVRegistrationGuestsRow.Count > 0)
                                    {
                                        for (int i = 0; i < ilistVRegistrationGuestsRow.Count; i++)
                                        {
                                            roomNoString += ilistVRegistrationGuestsRow[i].RoomNo + ",";
                                            roomRateString += ilistVRegistrationGuestsRow[i].RoomRate.ToString("0.00") + ",";
                                        }
                                    }
                                    HshotelMessage.CheckInformationMessage("入住成功！");
                                    // roomNoString is trimmed of commas for this log, so
                                    // "801,802," is written as "801,802", while the rate string
                                    // keeps its trailing comma.
                                    opLog.Log(HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.Reservation.ToString(), "散客批量入住成员成功。散客名称：" + m_VReservationFormsRow.GuestName +
                                        "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString() + "。入住房间号：" + roomNoString.Trim(',') +
                                        "。房价：" + roomRateString + "。房价类：" + ilistVRegistrationGuestsRow[0].RoomRateTypeName
                                        );
                                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);

                                    dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                    RoomStatusImageColumn(dgvBlockedRooms);
                                }
                                catch (Exception ex)
                                {
                                    // The failure is logged with its message and stack trace. The
                                    // blocked rooms are reloaded and the grid rebound before the
                                    // message box, and the return skips the upload block.
                                    opLog.Log(HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.Reservation.ToString(), "散客批量入住成员失败。散客名称："
                                        + m_VReservationFormsRow.GuestName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString() + "。错误信息：" + ex.Message + "。错误跟踪："
                                        + ex.StackTrace
                                        );
                                    m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_VReservationFormsRow.No);

                                    dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                                    RoomStatusImageColumn(dgvBlockedRooms);
                                    HshotelMessage.DeleteFaltMessage("散客批量入住失败！" + ex.Message);
                                    return;
                                }

                            }

                        }
                    }
                    else
                    {
                        // Reached when ticked rooms were found but no guest row of this
                        // reservation shares their room numbers.
                        HshotelMessage.CheckInformationMessage("请选择要入住的预订房间！");
                        return;
                    }
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("获得散客预订信息失败，不能办理入住！");
                    return;
                }
            }

            //批量入住后直接上传房间状态，要求经营模式在集团；或者是集团连锁
            #endregion
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
            {
                if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                {
                    ThreadStart threadStarthasman = delegate()
                    {
                        // Room numbers are copied from the listBlockRoom field inside the
                        // delegate, so the list is read when the thread runs, not when the
                        // delegate is created.
                        List<string> roomNoList = new List<string>();
                        foreach (ReserveDataSet.BlockedRoomsRow rdcollectionRow in listBlockRoom)
                        {
                            roomNoList.Add(rdcollectionRow.RoomNo);
                        }
                        try
                        {
                            //上传房间入住状态
                            mHotelUpLoad4Center.UpLoad4ByVRoomInventory(roomNoList);
                            // After the inventory upload, each selected blocked row is set to the
                            // 入住 pre-state and all rows are sent in one call. Any exception from
                            // either upload is caught here and never reaches the user.
                            foreach (ReserveDataSet.BlockedRoomsRow rdcollectionRow in listBlockRoom)
                            {
                                rdcollectionRow.Status = (int)HsHotelEnvironment.RoomPreState.入住;
                            }
                            mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(listBlockRoom, false);
                        }
                        catch (Exception)
                        {

                        }

                    };
                    // A background thread keeps both uploads off the UI thread and does not keep
                    // the process alive when the application exits.
                    Thread hotelthreadhasman = new Thread(threadStarthasman);
                    hotelthreadhasman.IsBackground = true;
                    hotelthreadhasman.Start();
                }
            }
        }



    }
}
