/*
 * Adds the room-status form's room-level behaviour: hover text for rooms with other guests,
 * balance lines, drag-over highlighting, room search, the refresh and blink timers, and the
 * context-menu actions. Most actions first call getVRoomInventoryRow, which stores a freshly
 * reloaded copy of the first selected room in m_vRoomInventoryRow. The action then checks that
 * row's status and opens the matching dialog, with or without a room preset. The tip builder
 * reloads m_vRoomDT, which the reminder-blink timer scans on each tick. The search handlers share
 * the searchTip placeholder in txtSearch, and iListRoomNo is filled and cleared inside
 * OpenCheckInWalkIn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Obneza.Common;

using System.Data.SqlClient;
using System.Threading;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Reception;
using System.Drawing.Drawing2D;
using V_RoomInventoryRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;
using V_BillsGoodsRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsRow;
using V_RegistrationGuestsRow = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
using Hotel_ReserveCenterTypeRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow;
using V_GuestFoliosDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        /// <summary>
        /// Builds extra tooltip text for a room whose IsSpellRoom flag is set, listing the other
        /// guest rows in that room with the given status. Returns an empty string when the flag is
        /// null or false.
        /// </summary>
        private string IsSpellRoom4Message(V_RoomInventoryRow m_vRoomInventoryRowTemp, EnumRoomStatus roomStatus)
        {
            string tip = "";
            if (m_vRoomInventoryRowTemp.IsIsSpellRoomNull() == false && m_vRoomInventoryRowTemp.IsSpellRoom)
            {
                // These tip fields are shared form state, so they are reset before the scan to
                // keep values from an earlier call out of this tip.
                mcompanyName4Tip = "";
                mtel4Tip = "";
                // Reloads the whole inventory rather than using the list item's row, so the other
                // guests and balances are current; the blink timer also reads this refreshed
                // table.
                m_vRoomDT = m_Room.GetRoomInventory();
                mComeFrom = "";

                //查找拼房关系
                bool isFindSpellRoom = false;
                string rateStr = "";
                foreach (V_RoomInventoryRow r in m_vRoomDT)
                {
                    // A row matches when it has the same room number and the requested status;
                    // each matching row adds its own block to the tip.
                    if (r.RoomNo == m_vRoomInventoryRowTemp.RoomNo && r.Status == (int)roomStatus)
                    {
                        m_GuestNameString = "------------------------\r\n姓名:";

                        // Skips the caller's own guest row and rows with no registration guest, so
                        // only the other occupants are described.
                        if (r.IsRegistrationGuestIdNull() == false && r.RegistrationGuestId != m_vRoomInventoryRowTemp.RegistrationGuestId)
                        {
                            m_GuestNameInRoom = m_RegistrationForm.GetGuestNameInRoom(r.FolioId, r.RoomNo);
                        mcompanyName4Tip = "";
                        mtel4Tip = "";
                        mComeFrom = "";

                        //显示宾客信息
                        if (r.IsConfidential)
                        {
                            // Confidential rows show a masked name and no sex line; phone, origin
                            // and company still come from the host guest below.
                            m_GuestNameString = m_GuestNameString + "****\r\n       ";
                        }
                        else if (m_GuestNameInRoom.Rows.Count > 0)
                        {
                            foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow rr in m_GuestNameInRoom)
                            {
                                m_GuestNameString = m_GuestNameString + rr.GuestName + "\r\n     ";
                            }

                            // Sex is taken only from the first guest returned for the room, even
                            // when several names are listed.
                            m_GuestNameString = m_GuestNameString.Trim() + "\r\n性别:" + m_GuestNameInRoom[0].Sex;
                        }

                        //可以为空
                        m_GuestNameString = m_GuestNameString.Trim();
                        // Only host guests supply contact details. When both telephone and a
                        // different mobile exist they are joined, for example telephone A and
                        // mobile B give "A", a line break, then "B". A mobile equal to the
                        // telephone replaces it.
                        foreach (V_RegistrationGuestsRow rgr in m_GuestNameInRoom)
                        {
                            if (rgr.IsHost)
                            {
                                if (rgr.IsTelephoneNull() == false && rgr.Telephone.Trim().Length > 0)
                                {
                                    mtel4Tip = rgr.Telephone;
                                }
                                if (rgr.IsMobileNull() == false && rgr.Mobile.Trim().Length > 0)
                                {
                                    if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != rgr.Mobile)
                                    {
                                        mtel4Tip = mtel4Tip + " \r\n     " + rgr.Mobile;
                                    }
                                    else
                                    {
                                        mtel4Tip = rgr.Mobile;
                                    }
                                }
                                if (rgr.IsCompanyNameNull() == false)
                                {
                                    mcompanyName4Tip = rgr.CompanyName;
                                }
                                if (rgr.IsComeFromNull() == false)
                                {
                                    mComeFrom = rgr.ComeFrom;
                                }
                            }
                        }

                        // The optional origin, phone and client lines are added only when
                        // non-empty, so blank fields leave no empty labels.
                        tip = tip + "\r\n" + m_GuestNameString;

                        if (mComeFrom != "")
                        {
                            tip = tip + "\r\n来自:" + mComeFrom;
                        }
                        if (mtel4Tip != "")
                        {
                            tip = tip + "\r\n电话:" + mtel4Tip;
                        }
                        if (mcompanyName4Tip != "")
                        {
                            tip = tip + "\r\n客户:" + mcompanyName4Tip;
                        }

                        // The agreed room rate takes precedence over the rack rate. Either is
                        // formatted with two decimals, so 288 becomes "288.00".
                        if (r.IsRoomRateNull() == false)
                        {
                            decimal rrr = r.RoomRate;
                            rateStr = rrr.ToString("0.00");
                        }
                        else if (r.IsRackRateNull() == false)
                        {
                            decimal rrr = r.RackRate;
                            rateStr = rrr.ToString("0.00");
                        }

                        tip = tip + "\r\n房价类:" + r.RoomRateTypeName + "\r\n房价:"
                            + rateStr +
                            "\r\n入住:" + r.ArrivalDate.ToString() + "\r\n预离:" + r.DepartureDate.ToString();

                        //余额
                        string balanceTip = GetBalance4Room(r);
                        if (balanceTip != "")
                        {

                            tip = tip + "\r\n" + balanceTip;
                        }

                        //借物信息
                        if (m_GuestNameInRoom.Rows.Count > 0)
                        {
                            // Borrowed goods still to be returned are looked up by the first
                            // guest's registration form. Each item is listed with its returnable
                            // count in brackets.
                            mDtVBillsGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_GuestNameInRoom[0].RegistrationFormId);
                        }
                        if (mDtVBillsGoods.Rows.Count > 0)
                        {
                            m_GuestNameString = "借物信息:";
                            foreach (V_BillsGoodsRow vb in mDtVBillsGoods)
                            {
                                m_GuestNameString = m_GuestNameString + vb.GoodsName + "(" + vb.canreturn + ")\r\n         ";
                            }

                            m_GuestNameString = m_GuestNameString.Trim();
                            tip = tip + "\r\n" + m_GuestNameString;
                        }

                        //增加客源渠道显示
                        if (r.IsReserveCenterTypeIdNull() == false)
                        {
                            // The building-level reserve centre type is checked first; otherwise
                            // the first matching row of dtReserveCenterType supplies the channel
                            // name.
                            if (r.ReserveCenterTypeId == drowReserveCenterTypeIsBuilding.Id)
                            {
                                tip = tip + "\r\n客源渠道:" + drowReserveCenterTypeIsBuilding.CenterTypeName;
                            }
                            else
                            {
                                foreach (Hotel_ReserveCenterTypeRow drow in dtReserveCenterType)
                                {
                                    if (drow.Id == r.ReserveCenterTypeId)
                                    {
                                        tip = tip + "\r\n客源渠道:" + drow.CenterTypeName;
                                        break;
                                    }
                                }
                            }
                        }

                        isFindSpellRoom = true;
                        // Non-vacant rooms always append the remark. Vacant rows append it only
                        // while no remark label is in the tip yet, so the note is not repeated.
                        if (r.IsDescriptionNull() == false)
                        {
                            if (r.Status != (int)EnumRoomStatus.Vacant)
                            {
                                tip = tip + "\r\n备注:" + r.Description;
                            }
                            else
                            {
                                if (tip.IndexOf("备注") < 0)
                                {
                                    tip = tip + "\r\n备注:" + r.Description;
                                }
                            }
                        }
                    }
                    
                }
                else//比较数据集，如关系数据集中没有比较完的话退出循环
                {
                    // Once at least one match has been found, the first non-matching row ends the
                    // scan. This assumes rows for the same room and status are adjacent in the
                    // inventory table.
                    if (isFindSpellRoom)
                        break;
                }

            }
            }
            return tip;
        }
        /// <summary>
        /// 获取选择房间的余额和冻结金额
        /// </summary>
        private string GetBalance4Room(V_RoomInventoryRow r)
        {
            // Uses different folio sources for individual and group rows. An individual row uses
            // the master folio: a future arrival shows a reservation balance, and any other status
            // shows the account balance plus the frozen amount. A group row shows the room balance
            // and frozen amount only when occupied, then appends the group balance. The line break
            // before the group line is added only when room lines came first, so a vacant group
            // room yields just the group balance line.
            string tip = "";
            V_GuestFoliosDataTable vgflod = new V_GuestFoliosDataTable();
            if (r.IsRegistrationGroupIdNull())
            {
                vgflod = mGuestFolio.GetFolio(r.MasterFolioId);
                if (r.Status == (int)EnumRoomStatus.FutureArrivals)
                {
                    if (vgflod.Rows.Count > 0)
                    {
                        tip = "预订余额:" + vgflod[0].Balance.ToString();
                    }
                }
                else
                {
                    if (vgflod.Rows.Count > 0)
                    {
                        tip = "账务余额:" + vgflod[0].Balance.ToString();
                        tip = tip + "\r\n冻结金额:" + vgflod[0].LockAmount.ToString();
                    }
                }
            }
            else
            {
                vgflod = mGuestFolio.GetFolio(r.MasterFolioId);
                if (r.Status == (int)EnumRoomStatus.Occupied || r.Status == (int)EnumRoomStatus.OccupiedDirty)
                {
                    if (vgflod.Rows.Count > 0)
                    {
                        tip = "房间余额:" + vgflod[0].Balance.ToString();
                        tip = tip + "\r\n冻结金额:" + vgflod[0].LockAmount.ToString();
                    }
                }
                vgflod = mGuestFolio.GetVGroupFoliosByRegistrationGroupId4GroupType(r.RegistrationGroupId);
                if (vgflod.Rows.Count > 0)
                {
                    if (tip == "")
                    {
                        tip = tip + "团体余额:" + vgflod[0].Balance.ToString();
                    }
                    else
                    {
                        tip = tip + "\r\n团体余额:" + vgflod[0].Balance.ToString();
                    }
                }
            }
            return tip;
        }

        #region 拖拽

        /// <summary>
        /// 开始拖拽
        /// </summary>
        /// <param name="e"></param>
        private void listView_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts whatever effect the drag source allows, so DragOver and GiveFeedback see
            // that effect.
            e.Effect = e.AllowedEffect;
        }

        /// <summary>
        /// Highlights the item under the pointer only when its room is a valid drop target.
        /// </summary>
        private void listView_DragOver(object sender, DragEventArgs e)
        {
            // Retrieve the client coordinates of the mouse position.
            Point targetPoint = lvRoomStatus.PointToClient(new Point(e.X, e.Y));
            // Select the item found under the mouse pointer.
            ListViewItem listViewItem = ((ListView)sender).GetItemAt(targetPoint.X, targetPoint.Y);
            // Pointer over empty space in the list: leave the current selection as it is.
            if (listViewItem == null)
            {
                return;
            }

            V_RoomInventoryRow VRoomInventoryRow = (V_RoomInventoryRow)listViewItem.Tag;
            int status = VRoomInventoryRow.Status;
            // The status is masked with the Vacant, VacantDirty and FutureArrivals values. The
            // item is selected only when, of those, just the Vacant bits remain, so dirty or
            // reserved rooms are deselected.
            if ((status & (int)(EnumRoomStatus.Vacant | EnumRoomStatus.VacantDirty | EnumRoomStatus.FutureArrivals)) == (int)EnumRoomStatus.Vacant)
            {
                listViewItem.Selected = true;
            }
            else
            {
                listViewItem.Selected = false;

            }

        }

        /// <summary>
        /// 图标显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListView_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Loads the cursor from a resource embedded next to this form's type; a new cursor is
            // built on every feedback event.
            System.Windows.Forms.Cursor c = new Cursor(
                                        this.GetType(),
                                        "房间就餐.bmp");

            e.UseDefaultCursors = false;

            // The custom cursor is used only while a move is in effect; any other effect falls
            // back to the system cursors.
            if ((e.Effect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                System.Windows.Forms.Cursor.Current = c;
            }
            else
            {

                e.UseDefaultCursors = true;
            }
        }
        #endregion
        /// <summary>
        /// 搜索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.lvRoomStatus.SelectedItems.Count > 0)
            {
                // Deselecting an item removes it from SelectedItems, so index 0 is cleared
                // repeatedly until the collection is empty.
                do
                {
                    this.lvRoomStatus.SelectedItems[0].Selected = false;
                } while (lvRoomStatus.SelectedItems.Count > 0);
            }

            string temp = txtSearch.Text.Trim();
            if (string.IsNullOrEmpty(temp) && temp != searchTip)
            {
                HshotelMessage.CheckInformationMessage("输入要搜索的关键字");
                return;
            }
            keyword = temp;
            // Only the first search result is used to switch the building tab and select a room.
            resRooms = search.SearchRoomOrGuestsByKeyword(keyword);
            if (resRooms.Count > 0)
            {
                // When the list is hosted in a tab page of another building, the tab keyed "tp"
                // plus the building number is selected.
                if (lvRoomStatus.Parent is TabPage)
                {
                    if (resRooms[0].BuildingName != (lvRoomStatus.Parent as TabPage).Text)
                    {
                        TabBuildIngRoom.SelectedTab = TabBuildIngRoom.TabPages["tp" + resRooms[0].BuildingNo];
                    }
                }

                // FindItemWithText returns the first item whose text begins with the room number,
                // searching the list in its current contents.
                foundItem = this.lvRoomStatus.FindItemWithText(resRooms[0].RoomNo);
                if (foundItem != null)
                {
                    this.lvRoomStatus.Select();
                    foundItem.Selected = true;
                    //滚动条滚动至该行数据可见区域
                    this.lvRoomStatus.EnsureVisible(foundItem.Index);
                    return;
                }
            }
           
            // On no match, the placeholder is shown in grey while the modal message is open. The
            // box is then cleared and focused so the user can type again at once.
            txtSearch.Text = searchTip;
            txtSearch.ForeColor = SystemColors.InactiveCaptionText;
            HshotelMessage.CheckInformationMessage("没有查到相关信息。" + searchTip);
            txtSearch.Text = String.Empty;
            txtSearch.ForeColor = SystemColors.WindowText;
            txtSearch.Focus();
        }

        /// <summary>
        /// 点击搜索框
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void txtSearch_Enter(object o, System.EventArgs e)
        {
            // Clears the placeholder or the previous keyword and deselects the last found room, so
            // a new search starts from a clean state.
            txtSearch.Text = String.Empty;
            txtSearch.ForeColor = SystemColors.WindowText;
            if (foundItem != null)
            {
                foundItem.Selected = false;
            }
        }

        /// <summary>
        /// 刷新房态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerefurbish_Tick(object sender, EventArgs e)
        {
            // Refreshes only while the room-status view is in front: either it is itself the
            // active form, or it is the active MDI child of the main form. Because && binds
            // tighter than ||, that is how the condition groups.
            form = Form.ActiveForm;
            if (form != null)
            {
                if (form.Name == "FrmHotelBusinessMain" &&
                    form.ActiveMdiChild != null &&
                    form.ActiveMdiChild.Name == "FrmRoomsStatus"
                    || form.Name == "FrmRoomsStatus")//转到房态图界面还是原来的界面
                {
                    // The timer is stopped while Refurbish runs so ticks cannot pile up during a
                    // slow refresh. The interval is reread from settings in seconds, so 30 becomes
                    // 30000 ms.
                    timerefurbish.Enabled = false;
                    timerefurbish.Interval = Convert.ToInt32(mSetting.RoomStatusRefurbish) * 1000;
                    Refurbish();
                    timerefurbish.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 闪烁时钟
        /// </summary>
        private void timerHourRoom_Tick(object sender, EventArgs e)
        {
            // Blinks reminder rooms by alternating images 6 and 7. The legend picture and label
            // colour follow the first reminder row in m_vRoomDT.
            isfindhour = false;
            foreach (V_RoomInventoryRow r in m_vRoomDT)
            {
                if (r.IsIsRemindNull() == false && r.IsRemind)
                {
                    isfindhour = true;
                    // The legend shows the current index before it is toggled; the label turns red
                    // on ticks that switch the index to 7.
                    pbH.Image = lvRoomStatus.LargeImageList.Images[imageIndex];

                    if (imageIndex == 6)
                    {
                        lbTime.ForeColor = Color.Red;
                        imageIndex = 7;
                    }
                    else
                    {
                        lbTime.ForeColor = Color.Black;
                        imageIndex = 6;
                    }
                    break;
                }
            }

            // With no reminder rows, the legend is reset to image 6 and a black label, so it never
            // stays on the alternate frame.
            if (isfindhour == false)
            {
                pbH.Image = lvRoomStatus.LargeImageList.Images[6];
                lbTime.ForeColor = Color.Black;
            }
            else
            {
                // Each list item whose row is marked for reminder flips its own image between 6
                // and 7. Items that start on another image index are set to 6.
                foreach (ListViewItem lvi in lvRoomStatus.Items)
                {
                    V_RoomInventoryRow room = (V_RoomInventoryRow)lvi.Tag;
                    if (room.IsIsRemindNull() == false && room.IsRemind)
                    {
                        if (lvi.ImageIndex == 6)
                        {
                            lvi.ImageIndex = 7;
                        }
                        else
                        {
                            lvi.ImageIndex = 6;
                        }
                    }
                }
            }

        }

        #region "菜单弹出语句"
        /// <summary>
        /// 刷新房态信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            Refurbish();
        }

        /// <summary>
        /// 获取所选择选项的标志
        /// </summary>
        private void getVRoomInventoryRow()
        {
            // Nothing selected leaves m_vRoomInventoryRow as it was from the previous call.
            if (lvRoomStatus.SelectedItems.Count > 0)
            {
                m_vRoomInventoryRow = (V_RoomInventoryRow)lvRoomStatus.SelectedItems[0].Tag;
                // Reloads the inventory so actions see the current status rather than the row
                // stored in the list item's Tag.
                TempVRoomInventory = m_Room.GetRoomInventory();
                foreach (V_RoomInventoryRow v in TempVRoomInventory)
                {
                    if (v.RoomNo == m_vRoomInventoryRow.RoomNo)
                    {
                        // Occupied, reserved and occupied-dirty rooms can have several rows, so
                        // the guest id must match as well. For any other status, the first row
                        // with the room number is taken. If no row matches, the Tag row is kept.
                        if ((v.Status == (int)EnumRoomStatus.Occupied
                            || v.Status == (int)EnumRoomStatus.FutureArrivals
                            || v.Status == (int)EnumRoomStatus.OccupiedDirty))
                        {
                            if (v.RegistrationGuestId == m_vRoomInventoryRow.RegistrationGuestId)
                            {
                                m_vRoomInventoryRow = v;
                                break;
                            }

                        }
                        else
                        {
                            m_vRoomInventoryRow = v;
                            break;
                        }

                    }
                }

            }
        }

        /// <summary>
        /// 将一种类型的房间转为另一种类型的房间(客房状态转为空脏房/空净房)
        /// </summary>
        private void turnClearRoom()
        {
            // Every selected room must be vacant-dirty or occupied-dirty. The first other status
            // aborts with a message, and no dialog is opened.
            IList<string> ilistRoomNo = new List<string>();
            V_RoomInventoryRow roomRow;
            bool flag = false;
            foreach (ListViewItem lvi in lvRoomStatus.SelectedItems)
            {
                roomRow = (V_RoomInventoryRow)lvi.Tag;
                if (roomRow.Status != (int)EnumRoomStatus.VacantDirty
                    && roomRow.Status != (int)EnumRoomStatus.OccupiedDirty)
                {
                    flag = true;
                    break;
                }
                else
                {
                    ilistRoomNo.Add(roomRow.RoomNo);
                }
            }

            if (flag)
            {
                HshotelMessage.CheckInformationMessage("选择走客房或住客脏房");
            }
            else
            {
                Obneza.Hotel.HouseKeeping.FrmChangeRoomStatus frmChangeRoomStatus = new Obneza.Hotel.HouseKeeping.FrmChangeRoomStatus();
                frmChangeRoomStatus.IlistRoomNo = ilistRoomNo;
                frmChangeRoomStatus.ShowDialog();
                // The room view is refreshed only when the status-change dialog closes with OK.
                if (frmChangeRoomStatus.DialogResult == DialogResult.OK)
                {
                    this.Refurbish();
                }
            }
        }

        /// <summary>
        /// 维修房间(房间处于脏房或净房有效)
        /// </summary>
        private void SetRepairRoomBill()
        {
            // With exactly one room selected, the repair form is preset with that room. With none
            // or several selected, it opens without a room.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.FutureArrivals)
                {
                    HshotelMessage.CheckInformationMessage("预订房间不能转维修房！");
                }
                else if (m_vRoomInventoryRow.Status != (int)EnumRoomStatus.Occupied
                    && m_vRoomInventoryRow.Status != (int)EnumRoomStatus.OccupiedDirty
                    && m_vRoomInventoryRow.Status != (int)EnumRoomStatus.Repair)
                {
                    FrmRepairForm frmHouseKeepingMaintenanceSHEET = new FrmRepairForm();
                    frmHouseKeepingMaintenanceSHEET.RoomId = m_vRoomInventoryRow.RoomId;
                    frmHouseKeepingMaintenanceSHEET.ShowDialog();
                    if (frmHouseKeepingMaintenanceSHEET.DialogResult != DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个非住客房间办理维修");
                    return;
                }
            }
            else
            {
                new Obneza.Hotel.HouseKeeping.FrmRepairForm().ShowDialog();
            }
        }

        /// <summary>
        /// 向心框架入住登记界面传值参数
        /// </summary>
        private void OpenCheckInWalkIn(V_RoomInventoryRow vRow)
        {
            // Every selected room must be vacant-clean. The first room that is not clears
            // iListRoomNo and aborts before any form opens.
            V_RoomInventoryRow vit = null;
            for (int i = 0; i < lvRoomStatus.SelectedItems.Count; i++)
            {
                vit = (V_RoomInventoryRow)(lvRoomStatus.SelectedItems[i].Tag);
                if (vit.Status != (int)EnumRoomStatus.Vacant)//空净房
                {
                    HshotelMessage.DeleteFaltMessage("选择空闲房间办理入住！");
                    iListRoomNo.Clear();
                    return;
                }
                else
                {
                    // The room passed in is the main room; the other selected rooms go into
                    // iListRoomNo. For example, rooms 101, 102 and 103 selected with vRow 101 give
                    // a list of 102 and 103.
                    if (vRow.RoomNo != vit.RoomNo)
                    {
                        iListRoomNo.Add(vit);
                    }
                }
            }
            FrmCheckin4Walkin open = new FrmCheckin4Walkin();
            open.OpenFlag = default(EnumOpenFormFlag); //自己的框架打开
            open.OpenWithRoomRowFlag = true;
            open.VRoomInventoryRow = vRow;
            open.IListRoomNo = iListRoomNo;
            open.ShowDialog();
            // The shared list is cleared after the dialog closes, so the next check-in starts
            // empty.
            iListRoomNo.Clear();
        }

        /// <summary>
        /// 向心框架转房界面传值参数
        /// </summary>
        private void FunChangeRoom()
        {
            // The old room is preset only for a single occupied or occupied-dirty room. Any other
            // selection opens an empty change-room dialog.
            if (lvRoomStatus.SelectedItems.Count == 1)//选择一间房转房
            {
                V_RoomInventoryRow vRow =
                    (V_RoomInventoryRow)(lvRoomStatus.SelectedItems[0].Tag);

                if (vRow.Status == (int)EnumRoomStatus.Occupied
                    || vRow.Status == (int)EnumRoomStatus.OccupiedDirty)
                {
                            new FrmChangeRoom()
                            {
                                OldRoomId = vRow.RoomId,
                            }.ShowDialog();
                }
                else
                {
                            new FrmChangeRoom().ShowDialog();
                }
            }
            else
            {
                new FrmChangeRoom().ShowDialog();
            }
        }

        /// <summary>
        /// 向心框架入住界面传值参数
        /// </summary>
        private void FunWalkIn()
        {
            if (lvRoomStatus.SelectedItems.Count > 0)
            {
                getVRoomInventoryRow();
                // The status check uses the refreshed first selected row. OpenCheckInWalkIn then
                // checks every other selected room.
                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.Vacant)
                {
                    OpenCheckInWalkIn(m_vRoomInventoryRow);
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择空闲房间办理入住！");
                }
            }
            else
            {
                FrmCheckin4Walkin open = new FrmCheckin4Walkin();
                open.ShowDialog();
            }
        }
        /// <summary>
        /// 办理入住登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuCheckIn_Click(object sender, EventArgs e)
        {
            // Uses the refreshed row of the first selected room. Only a vacant-clean room opens
            // check-in.
            getVRoomInventoryRow();
            if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.Vacant)
            {
                OpenCheckInWalkIn(m_vRoomInventoryRow);
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("选择空闲房间办理入住！");
            }
        }


        /// <summary>
        /// 检查输入的字符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbByFloor_KeyUp(object sender, KeyEventArgs e)
        {
            // When the text drops to one character or fewer, it is reset to the ascending label,
            // so the combo never stays blank.
            if (cbByFloor.Text.Trim().Length <= 1)
            {
                cbByFloor.Text = "升序";
            }
        }

        /// <summary>
        /// 是否按键合法
        /// </summary>
        private void cbByFloor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is swallowed, so the sort combo can only be changed from its
            // list.
            e.Handled = true;
        }

        private void tsLable_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout(Assembly.GetExecutingAssembly());
            frmAbout.ShowDialog();
        }

        private void tsLable_MouseEnter(object sender, EventArgs e)
        {
            // Unless the panel is pinned, the right panel collapses to 1 px and the 8 px strip is
            // shown.
            if (m_PanelLockFlag == false)
            {
                this.RightPanel.Width = 1;
                this.PanelLineLabel.Width = 8;
            }
        }

        private void userPanelSetColor5_MouseEnter(object sender, EventArgs e)
        {
            // Same collapse as tsLable_MouseEnter, so entering either control hides the unpinned
            // panel.
            if (m_PanelLockFlag == false)
            {
                this.RightPanel.Width = 1;
                this.PanelLineLabel.Width = 8;
            }
        }

        /// <summary>
        /// 点击钟点房设置时间
        /// </summary>
        private void btnTime_Click(object sender, EventArgs e)
        {
            FrmLockProgSetTime fLockProgSetTime = new FrmLockProgSetTime();
            fLockProgSetTime.ShowDialog();
        }

        /// <summary>
        /// 搜索框是否按键合法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search with null arguments, which btnSearch_Click does not read.
            // Marking the key handled keeps it from reaching the text box.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnSearch_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 取消合法性检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            // Restores the grey placeholder when the box is left empty. btnSearch_Click and
            // txtSearch_Enter rely on this text.
            if (txtSearch.Text == String.Empty)
            {
                txtSearch.Text = searchTip;
                txtSearch.ForeColor = SystemColors.InactiveCaptionText;
            }
        }

        /// <summary>
        /// 设置状态图标
        /// </summary>
        private void setLvLargeImagelist(Obneza.Hotel.Properties.Settings setting)
        {
            // Both image lists come from separate calls. The legend pictures then take fixed
            // indices from the large list; index 6 is also the first frame of the reminder blink.
            RoomStatusView m_roomStatusView = new RoomStatusView();
            lvRoomStatus.LargeImageList = m_roomStatusView.GetTableStatusImageList(false);
            lvRoomStatus.SmallImageList = m_roomStatusView.GetTableStatusImageList(false);

            this.pbBLO.Image = lvRoomStatus.LargeImageList.Images[0];
            this.pbBLOVD.Image = lvRoomStatus.LargeImageList.Images[8];
            this.pbH.Image = lvRoomStatus.LargeImageList.Images[6];
            this.pbOC.Image = lvRoomStatus.LargeImageList.Images[2];
            this.pbOD.Image = lvRoomStatus.LargeImageList.Images[4];
            this.pbOO.Image = lvRoomStatus.LargeImageList.Images[5];
            this.pbVC.Image = lvRoomStatus.LargeImageList.Images[1];
            this.pbVD.Image = lvRoomStatus.LargeImageList.Images[3];
            this.pbOCGO.Image = lvRoomStatus.LargeImageList.Images[9];
            this.pbODGO.Image = lvRoomStatus.LargeImageList.Images[10];
        }

        //根据设置动态修改界面控件的属性

        private void setValueBySetting(Obneza.Hotel.Properties.Settings setting)
        {
            // The setting is in seconds and the timer takes milliseconds, so a value of 60 gives
            // 60000.
            timerefurbish.Interval = Convert.ToInt32(setting.RoomStatusRefurbish) * 1000;
        }


        /// <summary>
        /// 选择在住房间办理存入
        /// </summary>
        private void FunDeposit()
        {
            // A single occupied room goes through the deposit menu item's own click handler.
            // Another status shows a message. No selection, or several rooms, opens a blank
            // deposit form.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();

                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.Occupied
                    || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OccupiedDirty)
                {
                    mnuDeposit.PerformClick();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                }
            }
            else
            {
                FrmDeposit fd = new FrmDeposit();
                fd.ShowDialog();
            }
        }
        /// <summary>
        /// 选择在住房间办理挂账
        /// </summary>
        private void FunCharge()
        {
            // Same pattern as FunDeposit for charges: one occupied room uses the menu item, and
            // any other selection count opens a blank charge form.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.Occupied
                    || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OccupiedDirty)
                {
                    mnuCharge.PerformClick();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                }

            }
            else
            {
                new FrmEnterCharge().ShowDialog();
            }
        }

        /// <summary>
        /// 调整房价打折
        /// </summary>
        private void FunRoomDiscountBill()
        {
            Obneza.Hotel.Reception.FrmAdjustRoomRate frm = new Reception.FrmAdjustRoomRate();
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                V_RoomInventoryRow rowTemp = (V_RoomInventoryRow)lvRoomStatus.SelectedItems[0].Tag;
                // Hour rooms are refused before any room is preset. Only occupied or
                // occupied-dirty rooms preset RoomId; others open the dialog without it.
                if (rowTemp.IsHourRoom)
                {
                    HshotelMessage.CheckInformationMessage("房间" + rowTemp.RoomNo + "是钟点房，不能进行房价调整！");
                    return;
                }
                if (rowTemp.Status == (int)EnumRoomStatus.Occupied
                    || rowTemp.Status == (int)EnumRoomStatus.OccupiedDirty)
                {
                    frm.RoomId = rowTemp.RoomId;
                }
                // Remembers the selected item so txtSearch_Enter can deselect it later.
                foundItem = lvRoomStatus.SelectedItems[0];
            }
            frm.ShowDialog();

        }

        private void mnuTurnVD_Click(object sender, EventArgs e)
        {
            List<string> m_roomNo = new List<string>();
            List<string> roomNoUp = new List<string>();
            if (lvRoomStatus.SelectedItems.Count > 0)
            {
                V_RoomInventoryRow row = null;
                for (int i = 0; i < lvRoomStatus.SelectedItems.Count; i++)
                {
                    row = (V_RoomInventoryRow)lvRoomStatus.SelectedItems[i].Tag;
                    // Reserved, occupied and vacant rooms are collected. A room under repair, or a
                    // reservation whose arrival date is before the server's today, aborts the
                    // whole action. Statuses not listed are skipped.
                    switch (row.Status)
                    {
                        case (int)EnumRoomStatus.FutureArrivals:
                            if (row.ArrivalDate.Date < HsHotelEnvironment.GetServerDatetime().Date)
                            {
                                HshotelMessage.DeleteFaltMessage("房间" + row.RoomNo + "预抵时间早于今天，不能设为脏房");
                                return;
                            }
                            m_roomNo.Add(row.RoomNo);
                            roomNoUp.Add(row.RoomNo);
                            break;
                        case (int)EnumRoomStatus.Occupied:
                            m_roomNo.Add(row.RoomNo);
                            roomNoUp.Add(row.RoomNo);
                            break;
                        case (int)EnumRoomStatus.Vacant:
                            m_roomNo.Add(row.RoomNo);
                            roomNoUp.Add(row.RoomNo);
                            break;
                        case (int)EnumRoomStatus.Repair:
                            HshotelMessage.DeleteFaltMessage("房间" + row.RoomNo + "正在维修，不能设为脏房！");
                            return;
                    }
                }

                if (m_roomNo.Count > 0)
                {
                    try
                    {
                        // Declining the question returns before the upload below. A failed status
                        // change shows an error but still reaches the upload step.
                        if (HshotelMessage.DeleteQueryMessage("确实要转脏房吗？"))
                        {
                            this.m_Room.ChangeRoomStatus2VD(m_roomNo);
                            HshotelMessage.CheckInformationMessage("转脏房成功！");
                        }
                        else
                        {
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        HshotelMessage.DeleteFaltMessage("转脏房失败！");
                    }
                }
                // The upload runs only for the two chain types named here when the value from
                // GetWeChatMoluar is above 1.
                if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                {
                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1 && roomNoUp.Count > 0)
                    {

                        // The upload runs on a background thread so the form does not wait. Its
                        // exceptions are caught, so a failed upload never reaches the UI thread.
                        ThreadStart uploadThreadStart = new ThreadStart(
                                                                        () =>
                                                                        {
                                                                            HotelUpLoad4Center upHotelInfo = new HotelUpLoad4Center();
                                                                            try
                                                                            {
                                                                                upHotelInfo.UpLoad4ByVRoomInventory(roomNoUp);
                                                                            }
                                                                            catch (Exception)
                                                                            { }
                                                                        });
                        new Thread(uploadThreadStart) { IsBackground = true }.Start();

                    }
                }
            }
        }

        /// <summary>
        /// 改变选择的房型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbRoomTypeRoomStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRoomTypeRoomStatus.Checked)
            {
                Refurbish();
            }
        }

        /// <summary>
        /// 状态更改时刷新至状态页面
        /// </summary>
        private void cbRoomType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refurbish();
        }

        /// <summary>
        /// 状态更改时刷新至状态页面
        /// </summary>
        private void cbRoomStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refurbish();
        }

        /// <summary>
        /// 查找文本框界面监听事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRoomsStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsIme.SetIme(this);
            // Full-width characters U+FF01 to U+FE5E are mapped to ASCII by subtracting 65248. For
            // example, full-width 'Ａ' (65313) becomes 'A' (65).
            if (e.KeyChar > 65280 && e.KeyChar < 65375)
            {
                e.KeyChar = (char)(e.KeyChar - 65248);
            }

            // Any key other than Enter or Escape, typed while the search box is not focused, opens
            // the keyboard search window seeded with that character.
            if (!txtSearch.Focused && e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Escape)
            {
                openKeyBoardCard(e);
            }

            // Enter with exactly one room selected acts like a double-click on the list.
            if (!txtSearch.Focused && e.KeyChar == (char)Keys.Enter && lvRoomStatus.SelectedItems.Count == 1)
            {

                MouseDoubleClick(lvRoomStatus, null);
            }
        }
        /// <summary>
        /// 开启卡内自定义自动搜索窗口
        /// </summary>
        /// <param name="e"></param>
        private void openKeyBoardCard(KeyPressEventArgs e)
        {
            // Only one search window exists at a time. While it is open, further keystrokes return
            // here without reaching it.
            if (frmKeyBoardOpen4Hotel == null || frmKeyBoardOpen4Hotel.IsDisposed)
            {
                frmKeyBoardOpen4Hotel = new FrmKeyBoardOpen4Hotel(e.KeyChar.ToString(), passDataParentEvent);
            }
            else { return; }

            // Shown modeless, borderless and outside the taskbar, centred on the screen.
            frmKeyBoardOpen4Hotel.FormBorderStyle = FormBorderStyle.None;
            frmKeyBoardOpen4Hotel.ShowInTaskbar = false;
            frmKeyBoardOpen4Hotel.StartPosition = FormStartPosition.CenterScreen;

            frmKeyBoardOpen4Hotel.Show();
        }

        /// <summary>
        /// 卡内自定义自动搜索返回委托事件
        /// </summary>
        private event PassDataParentFromHandler PassDataParentEvent;
        #endregion
    }
}
