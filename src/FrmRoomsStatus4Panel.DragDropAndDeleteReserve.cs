/*
 * Handles drag-and-drop between room status panels to open a room change or room combine dialog,
 * and builds the grouping label lists that the room board is laid out by. It also cancels the
 * reservation behind a selected booked room and opens dialogs to reprint or edit check-in and
 * guest records. The cancel, reprint and modify methods follow one path: each needs exactly one
 * entry in FlPanel.SelectedItems, calls getVRoomInventoryRow to load m_vRoomInventoryRow, and then
 * works from that field. Layout takes two steps: CreateGroup fills the floor, room type and status
 * label lists, then FunRbCheckClick points ListCurrentUse at one of them from the checked radio
 * button and calls Refurbish. The two drag actions are gated by flags in dicRoomStatusPerimt, and
 * the actual changes are made by the dialogs and data components these methods call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.Hotel.Cashier;
using V_RoomInventoryRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;
using RoomTypesRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow;
using Hotel_RoomCardsDataTable = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable;
using Hotel_RoomCardsRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsRow;
using V_RegistrationGuestsDataTable = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable;
using V_RegistrationGuestsRow = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
using V_GuestFoliosDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable;
using V_GuestFoliosRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow;
using Hotel_CreditLockDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.Hotel_CreditLockDataTable;
using ChargePaymentsDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargePaymentsDataTable;
using ChargePaymentsRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargePaymentsRow;
using FoliosDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.FoliosDataTable;
using V_RegistrationGroupsDataTable = Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable;
using BlockedRoomsRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow;
using ReservationFormsRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow;


namespace Obneza.Hotel
{
    /// <summary>
    /// Dealing with room_panel  ,楼层和房建集合对象，目录键，以及相关数据库服务组件
    /// </summary>
    public partial class FrmRoomsStatus4Panel : Form
    {
        #region   房间经理下载 Add 有缆房计费


        #region  拖拽房间换房与联房功能
        /// <summary>
        /// Drop handler for the room board. It compares the dragged panel with the panel under the
        /// cursor and picks one action from the two rooms' statuses: a room change when the target
        /// is VD, or a combine or group conversion when the target is OC or OD. Each check that
        /// fails either shows a message or returns silently, and nothing is written here. All
        /// changes are made by the dialogs it opens.
        /// </summary>
        private void DoDragDrop(object sender, DragEventArgs e)
        {
            // The dragged panel travels as the drag payload, keyed by its own type, so the cast
            // needs a RoomStatusPanel to have been put into the drag data when the drag began.
            RoomStatusPanel moveRoomPanel = (RoomStatusPanel)e.Data.GetData(typeof(RoomStatusPanel));
            // DragEventArgs gives screen coordinates, so they are mapped to client coordinates
            // before asking the flow panel which child sits at that point.
            Point p = FlPanel.PointToClient(new Point(e.X, e.Y));
            RoomStatusPanel currentPanel = (RoomStatusPanel)((FlowLayoutPanel)(sender)).GetChildAtPoint(p);
            // A drop on empty space between panels finds no child, and the drop is ignored.
            if(currentPanel ==null)
            {
                return;
            }
            Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow currentVRoomInventoryRow = currentPanel.VRoomInventoryRow;
            Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow moveVRoomInventoryRow = moveRoomPanel.VRoomInventoryRow;
            // Dropping a panel on itself, or a drop whose effect is not Move, does nothing.
            if (!moveRoomPanel.Equals(currentPanel)&& e.Effect == DragDropEffects.Move)
            {
                // Only a dragged room with status OC or OD starts either action. For any other
                // status the handler ends without a message.
                if (moveVRoomInventoryRow.Status == (int)EnumRoomStatus.OC || moveVRoomInventoryRow.Status == (int)EnumRoomStatus.OD)
                {
                    // A VD target means room change. If the change permission is off, control
                    // falls to the OC/OD target check below, which a VD room cannot pass, so
                    // nothing happens.
                    if (currentVRoomInventoryRow.Status == (int)EnumRoomStatus.VD )
                    {
                        //执行换房操作
                        if (dicRoomStatusPerimt[EnumEmpowerment.FrmRoomsStatus_Tab_快捷换房.ToString()])
                        {
                            // An hour room may move only to a room type that allows hour rooms.
                            // The target's type is found by scanning m_RoomTypesDT for its
                            // RoomTypeId, and a type with StopOpenHour set blocks the change.
                            if (moveVRoomInventoryRow.IsHourRoom)
                            {
                                foreach (RoomTypesRow rtr in this.m_RoomTypesDT)
                                {
                                    if (rtr.Id == currentVRoomInventoryRow.RoomTypeId && rtr.StopOpenHour)
                                    {
                                        HshotelMessage.CheckInformationMessage("房类：" + rtr.RoomTypeName
                                             + "不能开钟点房，不能换房");
                                        return;
                                    }
                                }
                            }
                            // The room ids come from each panel's Tag row. The dialog performs the
                            // change, and the return stops the combine branch from also being
                            // evaluated.
                            new FrmChangeRoom()
                            {
                                OldRoomId = ((Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow)moveRoomPanel.Tag).RoomId,
                                NewRoomId = ((Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow)currentPanel.Tag).RoomId
                            }.ShowDialog();//换房操作                             
                            return;
                        }

                    }

                    // An occupied target (OC or OD) means combining the dragged room into it, if
                    // the quick-combine permission is granted.
                    if (currentVRoomInventoryRow.Status == (int)EnumRoomStatus.OC || currentVRoomInventoryRow.Status == (int)EnumRoomStatus.OD)
                    {
                        if (dicRoomStatusPerimt[EnumEmpowerment.FrmRoomsStatus_Tab_快捷联房.ToString()])
                        {
                            // This flag ends true only when the dragged room number is found among
                            // the rows returned by GetIndividualRegistrationGuests. Without a
                            // match the drop is refused as an already combined room.
                            bool ifFoundSamRoomNo = false;
                            // A room that is not a spell room is blocked outright when its row
                            // carries a group id.
                            if (!moveVRoomInventoryRow.IsSpellRoom)
                            {

                                if (!moveVRoomInventoryRow.IsRegistrationGroupIdNull())
                                {
                                    HshotelMessage.DeleteFaltMessage("房间" + moveVRoomInventoryRow.RoomNo + "被团体占用，不能实现联房功能！");
                                    return;
                                }
                                // The empty table made here is replaced by the lookup result on
                                // the next line.
                                V_RegistrationGuestsDataTable individualGuestDataTable = new V_RegistrationGuestsDataTable();
                                individualGuestDataTable = m_RegistrationForm.GetIndividualRegistrationGuests();
                                if (individualGuestDataTable.Rows.Count > 0)
                                {
                                    foreach (V_RegistrationGuestsRow vrgr in individualGuestDataTable)
                                    {
                                        if (vrgr.RoomNo == moveVRoomInventoryRow.RoomNo)
                                        {
                                            ifFoundSamRoomNo = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For a spell room, every row in m_vRoomDT with the same room
                                // number is checked, and the room passes if any of them has no
                                // group id. For example, rows for one room with group ids {G1,
                                // null} pass, while {G1, G2} are refused as group-occupied.
                                bool FoundSamRoomNo = false;
                                foreach (V_RoomInventoryRow vri in this.m_vRoomDT)
                                {
                                    if (vri.RoomNo == moveVRoomInventoryRow.RoomNo && vri.IsRegistrationGroupIdNull())
                                    {
                                        FoundSamRoomNo = true;
                                    }
                                }
                                if (!FoundSamRoomNo)
                                {
                                    HshotelMessage.DeleteFaltMessage("房间" + moveVRoomInventoryRow.RoomNo + "被团体占用，不能实现联房功能！");
                                    return;
                                }
                                // After the group check, the same individual-guest lookup as the
                                // other branch decides ifFoundSamRoomNo.
                                V_RegistrationGuestsDataTable extraGuestDataTable = new V_RegistrationGuestsDataTable();
                                extraGuestDataTable = m_RegistrationForm.GetIndividualRegistrationGuests();
                                if (extraGuestDataTable.Rows.Count > 0)
                                {
                                    foreach (V_RegistrationGuestsRow vrgr in extraGuestDataTable)
                                    {
                                        if (vrgr.RoomNo == moveVRoomInventoryRow.RoomNo)
                                        {
                                            ifFoundSamRoomNo = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            // Both branches end here. A dragged room whose number did not appear
                            // among the individual guests cannot be combined into another room.
                            if (!ifFoundSamRoomNo)
                            {
                                HshotelMessage.DeleteFaltMessage("房间" + moveVRoomInventoryRow.RoomNo + "已联房，不能联入其它房间！");
                                return;
                            }
                            // Two distinct panels can share a room number. A drop between them
                            // passes the earlier checks but ends here without any action.
                            if (currentVRoomInventoryRow.RoomNo == moveVRoomInventoryRow.RoomNo)
                            {
                                return;
                            }
                            // For a target that is not a spell room, its group id decides the
                            // dialog. With no group, the rooms are combined into the target's
                            // master folio. With a group, the dragged room is converted into a
                            // member of that group.
                            if (!currentVRoomInventoryRow.IsSpellRoom)
                            {
                                if (currentVRoomInventoryRow.IsRegistrationGroupIdNull())
                                {
                                    // The first row of the master folio lookup becomes the folio
                                    // that the dragged room is combined into, with the target room
                                    // number as TargetRoom.
                                    V_GuestFoliosRow vrw = m_guestFolio.GetFolio(currentVRoomInventoryRow.MasterFolioId)[0];
                                    new FrmCombineRooms()
                                    {
                                        m_VGuestFoliosRow = vrw,
                                        TargetRoom = currentVRoomInventoryRow.RoomNo,
                                        RoomNo = moveVRoomInventoryRow.RoomNo
                                    }.ShowDialog();//联房操作
                                }
                                else
                                {
                                    // Hour rooms cannot join a group, so this case only shows a
                                    // message and opens no dialog.
                                    if (moveVRoomInventoryRow.IsHourRoom)
                                    {
                                        HshotelMessage.DeleteFaltMessage("钟点房不能作为团体成员联入到团体！");
                                    }
                                    else
                                    {
                                        new FrmConvertGuestsAndMembers()
                                        {
                                            RoomNo = moveVRoomInventoryRow.RoomNo,
                                            GroupId = currentVRoomInventoryRow.RegistrationGroupId
                                        }.ShowDialog();//换换到联房操作
                                    }
                                }
                            }
                            else
                            {
                                // For a spell target, the scan matches the one used for the
                                // dragged room. If any row for that room number has no group id,
                                // the target is treated as an individual room and the rooms are
                                // combined. Otherwise the dragged room is converted into the
                                // target row's group.
                                bool FoundSamRoomNo = false;
                                foreach (V_RoomInventoryRow vri in this.m_vRoomDT)
                                {
                                    if (vri.RoomNo == currentVRoomInventoryRow.RoomNo && vri.IsRegistrationGroupIdNull())
                                    {
                                        FoundSamRoomNo = true;
                                    }
                                }
                                if (FoundSamRoomNo)
                                {
                                    V_GuestFoliosRow vrw = m_guestFolio.GetFolio(currentVRoomInventoryRow.MasterFolioId)[0];
                                    new FrmCombineRooms()
                                    {
                                        m_VGuestFoliosRow = vrw,
                                        TargetRoom = currentVRoomInventoryRow.RoomNo,
                                        RoomNo = moveVRoomInventoryRow.RoomNo
                                    }.ShowDialog();//联房操作
                                }
                                else
                                {
                                    if (moveVRoomInventoryRow.IsHourRoom)
                                    {
                                        HshotelMessage.DeleteFaltMessage("钟点房不能作为团体成员联入到团体！");
                                    }
                                    else
                                    {
                                        // The group id comes from the target panel's own row,
                                        // which in this branch has a group id.
                                        new FrmConvertGuestsAndMembers()
                                        {
                                            RoomNo = moveVRoomInventoryRow.RoomNo,
                                            GroupId = currentVRoomInventoryRow.RegistrationGroupId
                                        }.ShowDialog();//换换到联房操作
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
        #endregion

        #region  联房组 打开散客账 与团队账    拖拽后放下散客或团队一方，被放到的一方开账

        /// <summary>
        /// Opens the folio list for a room number. The first row in m_vRoomDT with that number and
        /// no group id opens the 散客 tab with that row. If no such row exists, the 团体 tab opens with
        /// the row passed in.
        /// </summary>
        private void OpenFoliosBySpellRoom(V_RoomInventoryRow vrow)
        {
            bool FoundSamRoomNo = false;

            foreach (V_RoomInventoryRow vri in this.m_vRoomDT)
            {
                // The break makes sure that at most one individual folio dialog opens, even when
                // several rows share the room number.
                if (vri.RoomNo == vrow.RoomNo && vri.IsRegistrationGroupIdNull())
                {
                    FrmGuestFoliosList fgl = new FrmGuestFoliosList();
                    fgl.SelectTab = "散客";
                    fgl.DrowVRoomInventory = vri;
                    FoundSamRoomNo = true;
                    fgl.ShowDialog();
                    break;
                }

            }
            // This is reached only when the scan found no individual row, so the passed row is
            // shown under the group tab.
            if (!FoundSamRoomNo)
            {
                new FrmGuestFoliosList()
                {
                    SelectTab = "团体",
                    DrowVRoomInventory = vrow
                }.ShowDialog();
            }
        }

        #endregion

        private void RoomImage_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Pressing the mouse on the board moves focus to the inner flow panel FlPanel.Flp.
        /// </summary>
        private void Flp_MouseDown(object sender, MouseEventArgs e)
        {
            FlPanel.Flp.Focus();
        }




        /// <summary>
        /// Event adapter that lets an event wired with the EventArgs signature run the grouping
        /// switch in FunRbCheckClick.
        /// </summary>
        private void SetisResetPanelControlValue(object sender, EventArgs e)
        {
            FunRbCheckClick();
        }
        /// <summary>
        /// Chooses which label list the board groups by, then redraws. The checks run in a fixed
        /// order: status, type, floor, then type plus status. If more than one radio button were
        /// checked, the last matching assignment to ListCurrentUse would win. The combo boxes are
        /// enabled and whitened only in the mode that uses them.
        /// </summary>
        private void FunRbCheckClick()
        {
            // The flag is raised before Refurbish at the end, and this method does not clear it.
            isResetPanelControl = true;
            if (rbRoomStatus.Checked)
            {
                ListCurrentUse = ListRoomStatus;
            }
            if (rbRoomType.Checked)
            {
                ListCurrentUse = ListRoomTypes;
            }
            if (rbOnFloor.Checked)
            {
                cbByFloor.Enabled = true;
                cbByFloor.BackColor = Color.White;
                // Only the exact text "升序" selects the ascending floor list. Any other text,
                // including an empty one, selects the descending list.
                if (cbByFloor.Text == "升序")
                {
                    ListCurrentUse = ListBuildingFloor;
                }
                else
                {
                    ListCurrentUse = ListBuildingFloorDesc;
                }
            }
            else
            {
                // Disabled combo boxes are painted with the fixed grey (212, 208, 200) and get
                // white again when their mode is selected.
                cbByFloor.BackColor = Color.FromArgb(212, 208, 200);
                cbByFloor.Enabled = false;
            }
            if (rbRoomTypeRoomStatus.Checked)
            {
                // The combined list is rebuilt from the combo box texts each time this mode is
                // applied, so it reflects cbRoomType and cbRoomStatus as they are at that moment.
                CreateGroup4RoomTypeAndRoomStatus();
                ListCurrentUse = m_ListViewRoomTypeAndRoomStatus;
                cbRoomStatus.Enabled = true;
                cbRoomType.Enabled = true;

                cbRoomType.BackColor = Color.White;
                cbRoomStatus.BackColor = Color.White;
            }
            else
            {
                cbRoomStatus.Enabled = false;
                cbRoomType.Enabled = false;
                cbRoomType.BackColor = Color.FromArgb(212, 208, 200);
                cbRoomStatus.BackColor = Color.FromArgb(212, 208, 200);
            }
            // The redraw runs after ListCurrentUse and the control states are set, so it uses the
            // newly chosen grouping.
            Refurbish();
        }
        //创建分类对应房间状态的item

        private void CreateGroup()
        {
            // Fills the floor, room type and room status label lists from m_Room.Floors,
            // m_RoomTypesDT and EnumRoomStatus. It adds to the lists without clearing them first,
            // and it leaves ascending floor order as the starting grouping.
            m_BulidIngOnFloor = m_Room.Floors;
            foreach (Byte bte in m_BulidIngOnFloor)
            {
                ListBuildingFloor.Add("第" + bte.ToString() + "层");
                // Inserting at index 0 builds the reverse order. Floors 1, 2, 3 give
                // ListBuildingFloor "第1层", "第2层", "第3层" and ListBuildingFloorDesc "第3层", "第2层",
                // "第1层".
                ListBuildingFloorDesc.Insert(0, "第" + bte.ToString() + "层");
            }

            foreach (RoomTypesRow rtr in m_RoomTypesDT)
            {
                ListRoomTypes.Add(rtr.RoomTypeName);
            }
            string RoomState;
            System.Type etype = typeof(EnumRoomStatus);
            // Each EnumRoomStatus name gets a label, in the order Enum.GetNames returns (sorted by
            // underlying value). A name not listed in the switch keeps the empty label.
            foreach (string key in Enum.GetNames(etype))
            {
                RoomState = "";
                switch (key)
                {
                    case "BLO":
                        RoomState = "预订";
                        break;
                    case "OC":
                        RoomState = "住净房";
                        break;
                    case "OD":
                        RoomState = "住脏房";
                        break;
                    case "OO":
                        RoomState = "维修房";
                        break;
                    case "VC":
                        RoomState = "空闲";
                        break;
                    case "VD":
                        RoomState = "走客房";
                        break;
                    default:
                        break;
                }
                // Every enum name adds one entry, even with an empty label, so ListRoomStatus gets
                // one entry per enum member before the extra labels below.
                ListRoomStatus.Add(RoomState);
            }
            // Three extra status labels are appended after the enum-derived ones, so they appear
            // last in the status grouping.
            ListRoomStatus.Add("预订脏房");
            ListRoomStatus.Add("预离住净房");
            ListRoomStatus.Add("预离住脏房");
            // Ascending floor order is the grouping in use until FunRbCheckClick changes it.
            ListCurrentUse = ListBuildingFloor;

        }
        /// <summary>
        /// Builds the "type status" labels for the combined grouping from the two combo boxes,
        /// where "全部" or "%" means every entry of that list. With types {A, B}, statuses {s1, s2}
        /// and both set to 全部, the result is "A s1", "A s2", "B s1", "B s2", type first. With type
        /// A and status "%", the result is "A s1", "A s2". With both specific, one label results.
        /// </summary>
        private void CreateGroup4RoomTypeAndRoomStatus()
        {
            // The combo texts are kept in the strRoomType and strRoomStatus fields as well as
            // being used for the labels.
            strRoomType = cbRoomType.Text;
            strRoomStatus = cbRoomStatus.Text;
            // The list is cleared first, so repeated calls replace the labels instead of piling
            // them up.
            m_ListViewRoomTypeAndRoomStatus.Clear();
            if (strRoomType == "全部" || strRoomType == "%")
            {
                if (strRoomStatus == "全部" || strRoomStatus == "%")
                {
                    foreach (string str1 in ListRoomTypes)
                    {
                        foreach (string str2 in ListRoomStatus)
                        {
                            m_ListViewRoomTypeAndRoomStatus.Add(str1 + " " + str2);
                        }
                    }
                }
                else
                {
                    foreach (string str1 in ListRoomTypes)
                    {

                        m_ListViewRoomTypeAndRoomStatus.Add(str1 + " " + strRoomStatus);

                    }
                }

            }
            else
            {
                if (strRoomStatus == "全部" || strRoomStatus == "%")
                {
                    foreach (string str2 in ListRoomStatus)
                    {
                        m_ListViewRoomTypeAndRoomStatus.Add(strRoomType + " " + str2);
                    }
                }
                else
                {
                    m_ListViewRoomTypeAndRoomStatus.Add(strRoomType + " " + strRoomStatus);
                }
            }

        }


        /// <summary>
        /// Returns a new panel with its label shown and a width 20 pixels narrower than
        /// FlPanel.Flp. Its content does not depend on the row passed in.
        /// </summary>
        private RoomStatusPanel SetGroupLevel(V_RoomInventoryRow row)
        {
            return new RoomStatusPanel()
            {
                IsPanellabelVisible = true,
                Width = this.FlPanel.Flp.Width - 20,
            };
        }


        /// <summary>
        /// 期预订客人全退
        /// </summary>
        private void DeleteReserve()
        {
            // Cancels the reservation of the one selected BLO room. It finds the blocked rooms by
            // ReserveNo for an individual booking or by group id for a group, and refuses if the
            // booking is already checked in or has charges. It then picks the blocked row whose
            // guest name matches, asks for a mandatory reason, optionally closes the room card,
            // cancels, optionally queues an SMS, and finally stamps CheckOutTime on the related
            // room cards.
            bool FoundGuestName = false;
            string strComment = "";
            // Zero means no card is closed. The value stays zero when no reservation form matched,
            // or when the group lookup did not return exactly one group.
            int closeCardType = 0;
            if (FlPanel.SelectedItems.Count == 1)
            {
                V_RegistrationGroupsDataTable vrgrDT1 = new V_RegistrationGroupsDataTable();

                // getVRoomInventoryRow loads m_vRoomInventoryRow from the selection, and every
                // check below reads that field.
                getVRoomInventoryRow();

                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.BLO)
                {
                    if (!HshotelMessage.DeleteQueryMessage("确实要取消预订单吗？"))
                    {
                        return;
                    }
                    //如果是散客的预订单
                    if (!m_vRoomInventoryRow.IsReserveNoNull() && m_vRoomInventoryRow.ReserveNo != "")
                    {
                        // For an individual booking, the first blocked row's ReserveNo and
                        // ReservationFormId locate the reservation form used for the checked-in
                        // and charge checks.
                        m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(m_vRoomInventoryRow.ReserveNo);
                        if (m_BlockedRoomsDT.Rows.Count > 0)
                        {
                            dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_BlockedRoomsDT[0].ReserveNo);
                            // The ReservationFormsRow field is reset before the lookup, so a form
                            // left from an earlier call is not reused here or by the SMS step
                            // later.
                            ReservationFormsRow = null;
                            if (dtReservationFormsFor.Count > 0)
                            {
                                // A DataTable filter expression on Id finds the form matching the
                                // blocked row. If nothing matches, ReservationFormsRow stays null
                                // and the checks and card type are skipped.
                                DataRow[] drarr = dtReservationFormsFor.Select("Id ='" + m_BlockedRoomsDT[0].ReservationFormId + "'");
                                if (drarr.Length > 0)
                                {
                                    ReservationFormsRow = (ReservationFormsRow)drarr[0];
                                }
                            }
                            if (ReservationFormsRow != null)
                            {
                                if (ReservationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.在住))
                                {
                                    HshotelMessage.CheckInformationMessage("“" + ReservationFormsRow.No + "”号预订单已经入住,不能取消！");
                                    return;
                                }
                                // Any charge or payment row on the reservation's folio blocks the
                                // cancel. Only a form with an empty folio can be cancelled.
                                dtblVChargePayments = mGuestFolio.GetChargePaymentsByFolioId(ReservationFormsRow.FolioId);
                                if (dtblVChargePayments.Rows.Count > 0)
                                {
                                    HshotelMessage.CheckInformationMessage("“" + ReservationFormsRow.No + "”号预订单已有账务明细，不能取消！");
                                    return;
                                }
                                // With more than one blocked room on the reservation, the
                                // multi-room card type is closed; a single room uses the
                                // single-room card type. This happens only when the
                                // IsResertCardBeforeCheckOut setting is "1", once the cancel
                                // reason is confirmed. If the card close fails, the cancel is
                                // aborted.
                                if (m_BlockedRoomsDT.Rows.Count > 1)
                                {
                                    closeCardType = EnumHotelCardType.餐前房间预订卡;
                                }
                                else
                                {
                                    closeCardType = EnumHotelCardType.房间预订卡;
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
                        // For a group booking, the group is read from the first blocked row's
                        // group id. The checked-in and charge checks and the card type apply only
                        // when GetCurrentGroup returns exactly one row.
                        m_BlockedRoomsDT = m_Reserve.GetBlockedRoom4GroupId(m_vRoomInventoryRow.RegistrationGroupId);
                        if (m_BlockedRoomsDT.Rows.Count > 0)
                        {
                            vrgrDT1 = m_group.GetCurrentGroup(m_BlockedRoomsDT[0].RegistrationGroupId);
                            if (vrgrDT1.Count == 1)
                            {

                                if (vrgrDT1[0].Status == Convert.ToInt32(EnumGuestSatus.在住))
                                {
                                    HshotelMessage.CheckInformationMessage("“" + vrgrDT1[0].GroupName + "”团体已经入住,不能取消！");
                                    return;
                                }
                                dtblVChargePayments = mGuestFolio.GetChargePaymentsByFolioId(vrgrDT1[0].FolioId);
                                if (dtblVChargePayments.Rows.Count > 0)
                                {
                                    HshotelMessage.CheckInformationMessage("团体预订单已有账务明细，不能取消！");
                                    return;
                                }
                                // Unlike the individual path, the group path uses the same card
                                // type whatever the number of blocked rooms.
                                closeCardType = EnumHotelCardType.团体预订卡;
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("获得团体预订单失败！");
                            return;
                        }
                    }
                    // The guest name on the selected room chooses which blocked row is cancelled.
                    // Only the first row with a matching name is used.
                    if (m_BlockedRoomsDT.Count > 0)
                    {
                        foreach (BlockedRoomsRow br in m_BlockedRoomsDT)
                        {
                            if (br.GuestName == m_vRoomInventoryRow.GuestName)
                            {
                                m_BlockedRoomsRow = br;
                                FoundGuestName = true;
                                break;
                            }
                        }
                        // A booking with no blocked row for this guest name ends here without a
                        // message.
                        if (!FoundGuestName)
                        {
                            return;
                        }
                        #region  取消预订单
                        // The reason is mandatory, and the dialog must close with OK before
                        // anything changes.
                        FrmComment frmComment = new FrmComment();
                        frmComment.InputDescription = "取消原因";
                        frmComment.FrmTitle = "取消预订";
                        //是否必填
                        frmComment.IsMustFill = true;
                        frmComment.ShowDialog();

                        //判断其描述框是否打开"确定"
                        if (frmComment.DialogResult != DialogResult.OK)
                        {
                            return;
                        }
                        // The && chain runs in order, so the card is closed only when the setting
                        // is "1" and a card type was chosen. A false result from
                        // CloseRoomCardResult stops the cancel before any data is changed.
                        if (mSetting.IsResertCardBeforeCheckOut == "1" && closeCardType != 0 && !CloseRoomCardResult(closeCardType, m_vRoomInventoryRow))
                        {
                            return;
                        }

                        // The entered reason becomes the cancel comment for either path.
                        strComment = frmComment.Remark;

                        //如果是团队预订单
                        if (m_BlockedRoomsRow != null && !m_BlockedRoomsRow.IsRegistrationGroupIdNull())
                        {
                            try
                            {
                                m_group.CancelReservation4Group(m_BlockedRoomsRow.RegistrationGroupId, strComment, m_vRoomInventoryRow.GroupName);
                                HshotelMessage.CheckInformationMessage("取消预订单成功！");
                            }
                            catch (Exception err)
                            {
                                HshotelMessage.CheckInformationMessage("取消预订单失败！" + err.Message);
                                return;
                            }
                        }
                        else if (m_BlockedRoomsRow != null && m_BlockedRoomsRow.IsRegistrationGroupIdNull() && frmComment.DialogResult == DialogResult.OK)
                        {
                            strComment = frmComment.Remark;
                            // The form is fetched again by the chosen blocked row's ReserveNo, so
                            // the cancelled form matches that row and not only the first blocked
                            // row.
                            dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_BlockedRoomsRow.ReserveNo);
                            bool blnFormFound = false;
                            if (dtReservationFormsFor.Count > 0)
                            {
                                DataRow[] drarr = dtReservationFormsFor.Select("Id ='" + m_BlockedRoomsRow.ReservationFormId + "'");
                                if (drarr.Length > 0)
                                {
                                    // CancelReservation works on m_Reserve.ReservationForm, so it
                                    // must be set first. If no form matches, nothing is
                                    // cancelled.
                                    m_Reserve.ReservationForm = (ReservationFormsRow)drarr[0];
                                    blnFormFound = true;
                                }
                            }
                            // If no form matches the blocked row, the cancel stops with a message
                            // and nothing is cancelled.
                            if (!blnFormFound)
                            {
                                HshotelMessage.CheckInformationMessage("房间预订信息有误");
                                return;
                            }
                            try
                            {
                                // The success message is shown before the optional SMS step, so a
                                // failed SMS does not undo or hide the cancel.
                                m_Reserve.CancelReservation(strComment);
                                HshotelMessage.CheckInformationMessage("取消预订单成功！");
                                #region  发送取消提交短信

                                if (mSetting.IfCancelSend == "1" && ReservationFormsRow != null)
                                {
                                    // This uses ReservationFormsRow from the earlier lookup, and
                                    // is skipped when that lookup found no form.
                                    string MessageContent = gModem.CreateSMSMsg("无，", ReservationFormsRow, ReservationFormsRow.Telephone, false);
                                    // An empty message means no text was produced, and nothing is
                                    // queued. Otherwise one SendMessage row is built with a new
                                    // Guid, the server time, status 等待 and the reservation's phone
                                    // number, and it is saved through UpDateSendMessage.
                                    if (MessageContent != "")
                                    {
                                        dtSendMessage = new SendSMSDataSet.SendMessageDataTable();
                                        drowSendMessage = dtSendMessage.NewSendMessageRow();
                                        drowSendMessage.Id = Guid.NewGuid();
                                        drowSendMessage.Message = MessageContent;
                                        drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                                        drowSendMessage.Status = (int)EnumSendMessageStatus.等待;
                                        drowSendMessage.Tel = ReservationFormsRow.Telephone;
                                        dtSendMessage.AddSendMessageRow(drowSendMessage);
                                        // An SMS save failure only shows a message. The
                                        // cancellation has already been done.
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
                            catch (Exception err)
                            {
                                HshotelMessage.DeleteFaltMessage("取消预订单失败，" + err.Message);
                                return;
                            }
                        }
                        // Once cancelled, each room card tied to the booking gets the server time
                        // as its CheckOutTime, and all rows are saved in one Update call.
                        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable hDT = new Hotel_RoomCardsDataTable();
                        // The same order as the lookup above decides which cards are found:
                        // ReserveNo first (cards of the room's folio), then group id (the group's
                        // cards).
                        if (!m_vRoomInventoryRow.IsReserveNoNull() && m_vRoomInventoryRow.ReserveNo != "")
                        {
                            hDT = roomCard.GetRelatedRoomCardsByFolioId(m_vRoomInventoryRow.FolioId);
                        }
                        else if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                        {
                            hDT = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(m_vRoomInventoryRow.RegistrationGroupId);
                        }
                        if (hDT.Count > 0)
                        {
                            foreach (Hotel_RoomCardsRow hr in hDT)
                            {
                                // The server time is fetched once per card row, so the stamped
                                // times can differ slightly between cards.
                                hr.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                            }
                            roomCard.Update(hDT);
                        }
                        #endregion
                    }
                    else
                    {
                        // Reached when no blocked rooms were found for the booking.
                        HshotelMessage.CheckInformationMessage("房间预订信息有误");
                    }
                    return;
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
        /// 打印入住单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuPrintCheckIn_Click(object sender, EventArgs e)
        {
            // Reprints the check-in form for one selected occupied room. Group members and spell
            // rooms are sent elsewhere, and the folio must be 在住. The deposit shown comes from the
            // first source found: a credit lock on the folio, then the first usable deposit
            // payment, or else zero. A selected room that is not OC or OD gets no message.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OC || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OD)
                {
                    if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                    {
                        HshotelMessage.CheckInformationMessage("成员入住单，不能打印");
                        return;
                    }
                    else if (!m_vRoomInventoryRow.IsIsSpellRoomNull() && m_vRoomInventoryRow.IsSpellRoom)
                    {
                        HshotelMessage.CheckInformationMessage("拼房，请到当前宾客中补打入住单");
                        return;
                    }
                    // Status comes from the first folio row. A missing folio and a folio not in 在住
                    // both stop the reprint.
                    V_GuestFoliosDataTable mFoliosDT = m_guestFolio.GetFolio(m_vRoomInventoryRow.FolioId);
                    V_GuestFoliosRow mFolios = null;
                    if (mFoliosDT.Rows.Count > 0)
                    {
                        mFolios = mFoliosDT[0];
                        if (mFolios.Status != Convert.ToInt32(EnumGuestSatus.在住))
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
                    // The room's guests for this folio are copied into a list, which the print
                    // dialog takes.
                    V_RegistrationGuestsDataTable vregDT = m_RegistrationForm.GetRoomsHostByFolio(m_vRoomInventoryRow.FolioId);
                    IList<V_RegistrationGuestsRow> vregRowByFolioId = new List<V_RegistrationGuestsRow>();
                    foreach (V_RegistrationGuestsRow vr in vregDT)
                    {
                        vregRowByFolioId.Add(vr);
                    }

                    double money = 0d;
                    string ChMoney = "";
                    string paymentName = "现金";
                    string carcno = "";

                    // A credit lock on the folio takes precedence. Its Amount and CardNo columns,
                    // read by name from the first row, set the amount and a payment label that
                    // includes the card number.
                    Obneza.Hotel.Cashier.ICreditLock iCreditLock = new DBCreditLock();
                    Hotel_CreditLockDataTable credit = iCreditLock.GetCreditLockByMasterFolioId(m_vRoomInventoryRow.FolioId);
                    Guid MasterFolioId = Guid.Empty;
                    //检查好会员消费信用
                    if (credit.Rows.Count > 0)
                    {
                        money = Convert.ToDouble(credit.Rows[0]["Amount"]);
                        ChMoney = GetUpperMoney.ChMoney(money);
                        paymentName = "好会员(" + credit.Rows[0]["CardNo"].ToString() + ")";
                        MasterFolioId = m_vRoomInventoryRow.MasterFolioId;
                    }
                    else
                    {
                        // Without a credit lock, deposit payments on the folio are used, and the
                        // master folio id comes from the first deposit row.
                        ChargePaymentsDataTable cgDT = m_guestFolio.GetChargePaymentDepositByFolioId(m_vRoomInventoryRow.FolioId);
                        PaymentMethod mPaym = new PaymentMethod();
                        if (cgDT.Rows.Count > 0)
                        {
                            MasterFolioId = cgDT[0].MasterFolioId;

                            foreach (ChargePaymentsRow chargeRow in cgDT)
                            {
                                // The first row with a non-negative credit that is not a
                                // strike-balance entry is used. For rows -100 (strike) and 500,
                                // the value 500 is printed. If no row qualifies, money stays 0,
                                // ChMoney stays "" and the payment name stays "现金".
                                if (chargeRow.Credit >= 0 && chargeRow.IsStrikeABalance == false)
                                {
                                    money = Convert.ToDouble(chargeRow.Credit);
                                    ChMoney = GetUpperMoney.ChMoney(money);
                                    paymentName = mPaym.GetAPaymentMethod(chargeRow.ItemId).PaymentMethodName;
                                    if (!chargeRow.IsCardNoNull())
                                    {
                                        carcno = chargeRow.CardNo;
                                    }
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With no deposits the amount is zero, and the master folio id must
                            // come from the folios table, or the reprint stops.
                            money = 0d;
                            ChMoney = GetUpperMoney.ChMoney(money);
                            FoliosDataTable fDT = m_guestFolio.GetFoliosByFolioId(m_vRoomInventoryRow.FolioId);
                            if (fDT.Rows.Count > 0)
                            {
                                MasterFolioId = fDT[0].MasterFolioId;
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("读取入住单关联的主账错误");
                                return;
                            }
                        }
                    }


                    // Money is formatted with "0.00", so 500 prints as "500.00". IsDisplayDeposit
                    // follows the form's m_printDeposit setting.
                    new FrmCheckin4PrintRL()
                    {
                        IListV_RegistrationGuests = vregRowByFolioId,
                        Money = money.ToString("0.00"),
                        ChargePaymentName = paymentName,
                        UpperMoney = ChMoney,
                        IsDisplayDeposit = m_printDeposit,
                        MasterFolioId = MasterFolioId,
                        CardNo = carcno,
                    }.ShowDialog();
                    return;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理补打入住单业务");
            }
        }

        /// <summary>
        /// 修改入住单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuModifyCheckIn_Click(object sender, EventArgs e)
        {
            // Opens the check-in edit dialog for one selected OC or OD room. Any other status gets
            // no message.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OC || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OD)
                {
                    // Registration rows are looked up by room number, and the first one is edited.
                    m_vRegistrationFormsDT = m_RegistrationForm.GetRegistrationGuestsByRoomNo(m_vRoomInventoryRow.RoomNo);
                    if (m_vRegistrationFormsDT.Rows.Count > 0)
                    {
                        m_vRegistrationFormsRow = m_vRegistrationFormsDT[0];
                        new FrmCheckin4Modify()
                        {
                            VRegistrationFormsRow = m_vRegistrationFormsRow
                        }.ShowDialog();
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
        /// 修改宾客单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuModifyGuest_Click(object sender, EventArgs e)
        {
            // Edits the main guest of one selected OC or OD room. FrmResidence opens in 修改 mode
            // with the first registration row of the room and its table, the edited row is saved
            // through ModifyGuest, and then the board is refreshed.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OC || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OD)
                {
                    m_vRegistrationFormsDT = m_RegistrationForm.GetRegistrationGuestsByRoomNo(m_vRoomInventoryRow.RoomNo);
                    if (m_vRegistrationFormsDT.Rows.Count > 0)
                    {
                        m_vRegistrationFormsRow = m_vRegistrationFormsDT[0];
                        FrmResidence frmFrmV_RegistrationForms = new FrmResidence();
                        frmFrmV_RegistrationForms.openflag = EnumOpenFormFlag.修改;
                        frmFrmV_RegistrationForms.V_RegistrationGuestsRow = m_vRegistrationFormsRow;
                        frmFrmV_RegistrationForms.V_RegistrationGuestsDataTable = m_vRegistrationFormsDT;
                        frmFrmV_RegistrationForms.Text = "修改主客信息";
                        frmFrmV_RegistrationForms.ShowDialog();
                        // Closing the dialog without OK leaves the guest unchanged.
                        if (frmFrmV_RegistrationForms.DialogResult != DialogResult.OK)
                        {
                            return;
                        }
                        // The edited row is read back from the dialog property before saving, in
                        // case the dialog returned a different row object.
                        m_vRegistrationFormsRow = frmFrmV_RegistrationForms.V_RegistrationGuestsRow;
                        try
                        {
                            m_guest.ModifyGuest(m_vRegistrationFormsRow);
                            // Refurbish runs only after ModifyGuest succeeds. A failure shows the
                            // error message and leaves the board as it was.
                            this.Refurbish();
                        }
                        catch (Exception err)
                        {
                            HshotelMessage.DeleteFaltMessage("修改客人信息失败" + err.Message);
                            return;
                        }
                        return;
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取宾客信息失败");
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理修改宾客单业务");
            }
        }
        #endregion

        private void userPanelSetColor10_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lbRoomRate_Click(object sender, EventArgs e)
        {

        }
    }
}
