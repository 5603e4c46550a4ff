/*
 * Drives the room-status board: it reloads room inventory rows, redraws each room panel, regroups
 * the panels under count headers in a flow layout, and turns a click on a room into the dialog
 * that fits the room's current status. Form fields carry state between the methods: m_vRoomDT
 * holds the last loaded inventory, m_vRoomInventoryRow holds the freshly re-read row of the first
 * selected panel, and iListRoomNo holds the extra rooms handed to a walk-in check-in. Refurbish
 * runs from a button and from a timer that only does work while this form is in front. The flags
 * isLoadUse and isResetPanelControl decide whether a pass reloads data and whether it rebuilds the
 * layout. The side-panel labels are filled by appending values to captions that ClearMessage4Tab
 * resets, a second timer blinks reminder icons, and room sharing inspects the room's existing
 * occupants to choose between a walk-in, a group or a guest-list dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房间状态图窗口
    /// </summary>
    public partial class FrmRoomsStatus4Panel : Form
    {
        #region 变量类型定义
        
        /// <summary>
        /// 打开办理入住的窗口
        /// </summary>
        private void OpenWin4OneRoom(CommonInfo4HotelDataSet.V_RoomInventoryRow r)
        {
            // The row passed in may be stale, so the room is read again by RoomId and the switch
            // works on its current status. If the room no longer comes back, the click does
            // nothing.
            CommonInfo4HotelDataSet.V_RoomInventoryRow vRefreshRow = m_Room.GetRoomInventoryByRoomId(r.RoomId);
            if (vRefreshRow == null)
            {
                return;
            }
            EnumRoomStatus eRoomstatus = (EnumRoomStatus)vRefreshRow.Status;
            // Any exception in the branches is treated as a change of room status: the user is
            // told to retry and the board is redrawn. One example is indexing the first row of an
            // empty folio table.
            try
            {
                switch (eRoomstatus)
                {
                    case EnumRoomStatus.vacant:////闪客入住
                        // Each action is gated by a permission flag that is looked up by name in
                        // dicRoomStatusPerimt. Without that permission the click does nothing.
                        if (dicRoomStatusPerimt[EnumEmpowerment.CheckIn.ToString()])
                        {
                            OpenCheckInWalkIn(vRefreshRow);
                        }
                        break;
                    case EnumRoomStatus.occupied:////入住房间账务
                        // The occupied branch and the booked-checked-in branch are identical. The
                        // folio comes from getVRoomInventoryRow, which re-reads the first selected
                        // panel rather than r. The status is tested again because that re-read may
                        // show the room has already moved on.
                        getVRoomInventoryRow();
                        if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.occupied || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.BookingCheckedIn)
                        {
                            // A room whose share flag is false opens its master folio directly,
                            // reading only the first folio row. A shared room is handed to
                            // OpenFoliosBySpellRoom instead.
                            if (!m_vRoomInventoryRow.IsSpellRoom)
                            {
                                AccountDataSet.V_GuestFoliosRow RoomFoliorow
                                    = m_guestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId)[0];
                                Obneza.Hotel.Cashier.FrmDisplayFolio dis = new Cashier.FrmDisplayFolio();
                                // For a room in a registration group, the folio window gets a list
                                // that names SusPendAccount as a button to disable. The list is a
                                // form field, so it is cleared first to drop names left by earlier
                                // calls.
                                if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull()) {
                                    m_btnUnEnabledList.Clear();
                                    m_btnUnEnabledList.Add("SusPendAccount");
                                    dis.BtnUnEnabledList = m_btnUnEnabledList;
                                }
                                
                                dis.VGuestFoliosRow = RoomFoliorow;
                                // The folio window receives the row exactly as it was passed in,
                                // while the folio itself was looked up through the re-read row.
                                dis.VRoomInventoryRow = r;
                                dis.ShowDialog();
                            }
                            else
                            {
                                OpenFoliosBySpellRoom(m_vRoomInventoryRow);
                            }
                        }
                        break;
                    case EnumRoomStatus.BookingRoom://快速办理预订入住
                        if (dicRoomStatusPerimt[EnumEmpowerment.CheckIn.ToString()])
                        {
                            // Reservation check-in reuses the menu item's handler through
                            // PerformClick, so it runs the same code as choosing that menu entry.
                            reserveCheckInTSMenu.PerformClick();
                        }
                        break;
                    case EnumRoomStatus.BookingCheckedIn:////预订在住房间账务
                        getVRoomInventoryRow();
                        if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.occupied || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.BookingCheckedIn)
                        {
                            if (!m_vRoomInventoryRow.IsSpellRoom)
                            {
                                AccountDataSet.V_GuestFoliosRow RoomFoliorow
                                    = m_guestFolio.GetFolio(m_vRoomInventoryRow.MasterFolioId)[0];
                                Obneza.Hotel.Cashier.FrmDisplayFolio dis = new Cashier.FrmDisplayFolio();
                                if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull()) {
                                    m_btnUnEnabledList.Clear();
                                    m_btnUnEnabledList.Add("SusPendAccount");
                                    dis.BtnUnEnabledList = m_btnUnEnabledList;
                                }
                                dis.VGuestFoliosRow = RoomFoliorow;
                                dis.VRoomInventoryRow = r;
                                dis.ShowDialog();
                            }
                            else
                            {
                                OpenFoliosBySpellRoom(m_vRoomInventoryRow);
                            }
                        }
                        break;

                    case EnumRoomStatus.Repairing:///维修房间
                        if (dicRoomStatusPerimt["RepairRoom"])
                        {
                            RepairRoomMenuItem.PerformClick();
                        }
                        break;
                    case EnumRoomStatus.Dirty:///脏房整理
                        if (dicRoomStatusPerimt["ConvertCleanRoom"])
                        {
                            // Dirty rooms are handled by turnClearRoom, but only when the
                            // ConvertCleanRoom permission is present.
                            turnClearRoom();
                        }
                        break;
                }
            }
            catch
            {
                HshotelMessage.CheckInformationMessage("房间状态已变化,请重新操作");
                Refurbish();
            }
        }


        /// <summary>
        /// 打开闪客入住
        /// </summary>
        private void OpenCheckInWalkIn(CommonInfo4HotelDataSet.V_RoomInventoryRow vRow)
        {
            // A run-time log entry is written first. The other selected rooms are then collected
            // so that several rooms can be checked in together.
            HsHotelDAL.RunTimeLogs.RunTimeLog("闪客入住", "入住", "OpenCheckInWalkIn", true);
            CommonInfo4HotelDataSet.V_RoomInventoryRow viRoomRow = null;

            // Every selected panel must be vacant. A single non-vacant panel aborts with a message
            // and clears iListRoomNo, so no partial list survives. Selected rooms other than vRow,
            // compared by room number, are added. Example: selecting 101, 102 and 103 and clicking
            // 101 leaves 102 and 103 in the list.
            for (int i = 0; i < FlPanel.SelectedItems.Count; i++)
            {
                viRoomRow = FlPanel.SelectedItems[i].VRoomInventoryRow;
                if (viRoomRow.Status != (int)EnumRoomStatus.vacant)
                {
                    HshotelMessage.DeleteFaltMessage("选择空闲房间办理入住！");
                    iListRoomNo.Clear();
                    return;
                }
                if (vRow.RoomNo != viRoomRow.RoomNo)
                {
                    iListRoomNo.Add(viRoomRow);
                }
            }

            FrmCheckin4Walkin frmCheckIn4Walkin = new FrmCheckin4Walkin();
            frmCheckIn4Walkin.OpenFlag = EnumOpenFormFlag.CheckinWindow;
            frmCheckIn4Walkin.OpenWithRoomRowFlag = true;
            frmCheckIn4Walkin.VRoomInventoryRow = vRow;
            frmCheckIn4Walkin.IListRoomNo = iListRoomNo;

            frmCheckIn4Walkin.ShowDialog();
            // The shared list is cleared once the modal dialog closes, so the next check-in starts
            // empty.
            iListRoomNo.Clear();
        }

        /// <summary>
        /// 刷新时，重新取得房间信息
        /// </summary>
        private void getVRoomInventoryRow()
        {
            // With nothing selected, m_vRoomInventoryRow keeps whatever value it already had.
            // Otherwise it starts as the first selected panel's row and is replaced by the
            // matching row of a fresh inventory load. That load is also kept in
            // TempVRoomInventory.
            if (FlPanel.SelectedItems.Count>0)
            {
                m_vRoomInventoryRow = FlPanel.SelectedItems[0].VRoomInventoryRow;
                TempVRoomInventory = m_Room.GetRoomInventory();
                foreach (var item in TempVRoomInventory)
                {
                    if (item.RoomNo == m_vRoomInventoryRow.RoomNo)
                    {                        
                        // A room number can have several inventory rows when the room is shared.
                        // For status codes 2, 8 and 16 the row must also match the panel row's
                        // registration guest. For other statuses the first row with that room
                        // number wins. If no row matches, the panel's own row stays.
                        if (item.Status == 2 || item.Status == 8 || item.Status == 16)
                        {
                            if (item.RegistrationGuestId == m_vRoomInventoryRow.RegistrationGuestId)
                            {
                                m_vRoomInventoryRow = item;
                                break;
                            }
                        }
                        else
                        {
                            m_vRoomInventoryRow = item;
                            break;
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// 即时刷新房态图
        /// </summary>
        private void timerefurbish_Tick(object sender, EventArgs e)
        {
            // Refreshing only happens while this form is in front, either as the active form
            // itself or as the active MDI child of FrmHotelBusinessMain. Otherwise the tick does
            // nothing.
            form = Form.ActiveForm;
            if (form != null)
            {
                if ((form.Name == "FrmHotelBusinessMain" && form.ActiveMdiChild != null && form.ActiveMdiChild.Name == "FrmRoomsStatus4Panel")
                    || form.Name == "FrmRoomsStatus4Panel")
                {
                    // The timer is stopped while Refurbish runs, so the next interval is counted
                    // from the end of the refresh. The interval is re-read from the setting each
                    // time and converted from seconds: a setting of 30 gives 30000 ms.
                    timerefurbish.Enabled = false;
                    Refurbish();
                    timerefurbish.Interval = Convert.ToInt32(mSetting.RoomStatusRefurbish) * 1000;
                    timerefurbish.Enabled = true;
                }
            }
            
        }
        /// <summary>
        /// 刷新房间状态图
        /// </summary>
        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            Refurbish();
        }

        private bool FindRserveRoomToday(string RoomNo)
        {
            // Looks for the room number among today's blocked rooms and returns false for an empty
            // table or no match. On a hit it also stores the first matching row in
            // mdrowVBlockedRooms; with no match that field keeps its previous value.
            bool retrue = false;
            if (mVBlockedRoom4Today.Rows.Count > 0)
            {
                foreach (var item in mVBlockedRoom4Today)
                {
                    if (item.RoomNo == RoomNo)
                    {
                        mdrowVBlockedRooms = item;
                        retrue = true;
                        break;
                    }
                }
            }
            else
            {
                retrue = false;
            }
            return retrue;
        }

        /// <summary>
        /// 刷新房态图
        /// </summary>
        public void Refurbish()
        {            
            // isneedRefrush is cleared and the input method is reset first. The early return tests
            // the table from the previous load, so if that table is empty the board is neither
            // reloaded nor redrawn.
            isneedRefrush = false;
            clsIme.SetIme(this);
            if (m_vRoomDT.Rows.Count <= 0)
            {
                return;
            }      
            // Deposit reminders, fetched with "%" as the argument, combined folios and today's
            // blocked rooms are all stored in fields before any panel is redrawn.
            vDepositReminderDT = mGuestFolio.GetDepositReminder("%");
            DTCombinFolios = mGuestFolio.GetCombinFolios();         

            // The selection is cleared on every refresh, so a refresh drops whatever rooms the
            // user had picked.
            FlPanel.SelectedItems.Clear();            
            mVBlockedRoom4Today = m_Reserve.GetVBlockedRoom4Today();
            // isLoadUse makes one refresh skip the reload and the redraw. The flag is reset in the
            // else branch, so only that single pass is skipped.
            if (!isLoadUse)
            {
                m_vRoomDT = m_Room.GetRoomInventory();

                //每次都重新检查一遍布局                
                foreach (RoomStatusPanel myrsp in RoomStatusPanelBox)
                {
                    if (myrsp != null)
                    {                        
                        // Every panel is first reset to a white background with its star hidden.
                        // The calls below then redraw it from its matching row.
                        myrsp.BackColor = Color.White;
                        myrsp.pbStarVisible = false;
                        foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow vRow in m_vRoomDT)
                        {                            
                            if (vRow != null)
                            {
                                // Unless a layout reset is pending, a panel whose room number and
                                // status both still match is left as drawn. A vacant room is
                                // skipped outright. A dirty room is skipped when its image index
                                // is 8 and the room is still blocked today, or when the index is 3
                                // and the room is not. Any other combination falls through and is
                                // redrawn.
                                if (!isResetPanelControl)
                                { ///只检查状态 房号是否一致
                                    if (vRow.RoomNo == myrsp.VRoomInventoryRow.RoomNo 
                                        && vRow.Status == myrsp.VRoomInventoryRow.Status)
                                    {
                                        if (vRow.Status == (int)EnumRoomStatus.vacant)
                                        {
                                            break;
                                        }
                                        else if (vRow.Status == (int)EnumRoomStatus.Dirty)
                                        {
                                            if (myrsp.RoomImageIndex == 8)///预订房间判断今天还有没有截至
                                            {
                                                if (FindRserveRoomToday(vRow.RoomNo))
                                                {
                                                    break;
                                                }
                                            }
                                            else if(myrsp.RoomImageIndex == 3)
                                            {
                                                if (!FindRserveRoomToday(vRow.RoomNo))
                                                {
                                                    break;
                                                }
                                            }
                                            
                                        }
                                    }
                                }
                                // The first row with the panel's room number is drawn, and the row
                                // loop stops, when the row's status is anything but BookingRoom or
                                // when the panel already shows BookingRoom.
                                if (vRow.RoomNo == myrsp.VRoomInventoryRow.RoomNo)
                                {
                                    if (vRow.Status != (int)EnumRoomStatus.BookingRoom)
                                    {
                                        TransRoom2ListViewItem(myrsp, vRow);
                                        break;
                                    }
                                    else
                                    {
                                        if (myrsp.VRoomInventoryRow.Status == (int)EnumRoomStatus.BookingRoom)
                                        {
                                            TransRoom2ListViewItem(myrsp, vRow);
                                            break;
                                        }
                                        else
                                        {
                                            // Here the row is a reservation but the panel showed
                                            // another status. The panel is drawn from this row and
                                            // may then be redrawn from a same-room reservation
                                            // row. This path does not stop the outer loop, so
                                            // later rows with the same room number are processed
                                            // as well.
                                            TransRoom2ListViewItem(myrsp, vRow);
                                            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow vR in m_vRoomDT)
                                            {
                                                if (vR.RoomNo == vRow.RoomNo)
                                                {
                                                    if (vR.Status == (int)EnumRoomStatus.BookingRoom)
                                                    {
                                                        //预留房设置到达日规则
                                                        //预留房间时到达日期为当日时才显示预留状态
                                                        DateTime aaa = vR.ArrivalDate;
                                                        if (aaa.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                                        {
                                                            TransRoom2ListViewItem(myrsp, vR);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                
                            }
                        }
                    }
                }
            }
            else
            {
                isLoadUse = false;
            }

        {//贴上相对于的房间图片 构造流布局

            // The layout is rebuilt when a reset is pending or when either grouping radio button
            // is checked. Otherwise only the small pictures and the counts below are updated.
            if ((isResetPanelControl) || rbRoomStatus.Checked == true || rbRoomTypeRoomStatus.Checked == true)
            {
                //重新设置控件位置

                int groupnum = 0;
                // The group headers are made anew below, so the old ones are disposed; the room
                // panels are laid out again.
                foreach (Control oldControl in new ArrayList(FlPanel.Flp.Controls))
                {
                    // The controls are copied into an ArrayList first because disposing a control
                    // removes it from its parent's collection, which would break enumeration of
                    // the live collection. Only controls that are not in RoomStatusPanelBox are
                    // disposed.
                    if (!RoomStatusPanelBox.Contains(oldControl as RoomStatusPanel))
                    {
                        oldControl.Dispose();
                    }
                }
                FlPanel.Flp.Controls.Clear();
                RoomStatusPanel firstrsp = new RoomStatusPanel();
                #region 控件方式布局
                
                // Panels are collected group by group in the order of ListCurrentUse, so listrsp
                // is sorted by group. A panel whose group is missing from that list is left out
                // and never added back to the layout. Each pass clears every panel's flow break
                // and shows it, or hides it when rbRoomTypeRoomStatus is checked. Panels added
                // below are made visible again.
                IList<RoomStatusPanel> listrsp = new List<RoomStatusPanel>();
                foreach (string item in ListCurrentUse)
                {
                    foreach (RoomStatusPanel rsp in RoomStatusPanelBox)
                        {
                            if (rsp != null)
                            {
                                //自动排序正序
                                if (rsp.GroupByString == item)
                                {
                                    listrsp.Add(rsp);
                                }
                                FlPanel.Flp.SetFlowBreak(rsp, false);
                                if (rbRoomTypeRoomStatus.Checked == false)
                                {
                                    rsp.Visible = true;
                                }
                                else
                                {
                                    rsp.Visible = false;
                                }
                            }
                        }
                }


                //设置流布局时，分组
                {//控件排布方式 第一个加groupLevel,循序修改tag以及groupname
                    // ListCurrentUse must hold at least one entry, because its first entry is read
                    // without a check. The first header is labelled from the first collected panel
                    // and is added only if some collected panel belongs to that first group.
                    string tempuse = ListCurrentUse[0];//第一个类型
                    if (listrsp.Count > 0)
                    {
                        RoomStatusPanel firstpanel = listrsp[0];
                        RoomStatusPanel groupLevel = SetGroupLevel(listrsp[0].VRoomInventoryRow);
                        groupLevel.LabelGroupName = "( " + firstpanel.GroupByString + " )";
                        groupLevel.Tag = "( " + firstpanel.GroupByString + " )";
                        bool isflowbreak = false;
                        //画第一个grouplevel                        
                        foreach (var itemisflow in listrsp)
                        {
                            if (itemisflow.GroupByString == tempuse)
                            {
                                isflowbreak = true;
                                break;
                            }
                        }
                        if (isflowbreak)
                        {
                            FlPanel.Flp.Controls.Add(groupLevel);
                            FlPanel.Flp.SetFlowBreak(groupLevel, false);
                            // Setting the flow break to false and then to true leaves it true, so
                            // the group's panels start on the line below the header.
                            FlPanel.Flp.SetFlowBreak(groupLevel, true);
                        }
                        //画后续datagridview和grouplevel
                        foreach (var item in listrsp)
                        {
                            // When the group changes, the finished header gets its final label
                            // (tag, count, then 间), the count restarts, and a new header is added.
                            // Example: three panels in A followed by two in B give "( A )3间" here
                            // and "( B )2间" after the loop.
                            if (item.GroupByString != tempuse)
                            {
                                //修改之前的grouplevel
                                groupLevel.LabelGroupName = groupLevel.Tag.ToString() + groupnum.ToString() + "间";
                                groupnum = 0;
                                //重新添加新的grouplevel控件
                                groupLevel = SetGroupLevel(item.VRoomInventoryRow);
                                groupLevel.Tag = "( " + item.GroupByString + " )";
                                groupLevel.LabelGroupName = "( " + item.GroupByString + " )";

                                FlPanel.Flp.Controls.Add(groupLevel);
                                FlPanel.Flp.SetFlowBreak(groupLevel, false);
                                FlPanel.Flp.SetFlowBreak(groupLevel, true);

                                
                                //只有不满一行时，需要把他的下一个强迫换行，但又不产生空白
                                if (!isflowbreak)
                                {
                                    FlPanel.Flp.SetFlowBreak(firstpanel, false);
                                }
                                else
                                {//如果已经换行是满，则强迫换行
                                    FlPanel.Flp.SetFlowBreak(firstpanel, true);
                                }

                                //每次出现tempuse不同都设置创建datagridviewd的FlowBreak为true以便后续产生换行
                                FlPanel.Flp.Controls.Add(item);
                                item.Visible = true;
                                // tempuse and firstpanel track the current group and its latest
                                // panel. That panel is the one whose flow break is set when the
                                // next group starts.
                                tempuse = item.GroupByString;
                                firstpanel = item;
                                groupnum++;
                            }
                            else
                            {                                
                                FlPanel.Flp.Controls.Add(item);
                                firstpanel = item;
                                item.Visible = true;
                                groupnum++;
                            }

                        }
                        //最后一个添加房间数
                        groupLevel.LabelGroupName = groupLevel.Tag.ToString() + groupnum.ToString() + "间";
                    }
                }
                // Clearing the flag lets later refreshes take the cheaper path that leaves
                // unchanged panels alone.
                isResetPanelControl = false;//重新构造完成

                #endregion

            }
            // Small pictures and status counts are updated on every pass that gets past the
            // empty-table check, whether or not the layout was rebuilt.
            AddSmallPicture();
            SetRoomStatusCountDisplay();
        }
        }
            
        /// <summary>
        /// 清除设置Tab页中的对方文件
        /// </summary>
        private void ClearMessage4Tab()
        {
            // Each label is reset to its bare caption. SetMessage2Tab appends values to these
            // captions, so it must run this first or values would pile up across selections.
            lbRoomNo.Text = "房号:";
            lbRoomType.Text = "房类:";
            lbOnFloor.Text = "楼层:";
            lbBedtype.Text = "床型:";
            lbbedcount.Text = "床位:";
            lbInterTel.Text = "内线:";
            lbOutTel.Text = "外线:";
            lbRemark.Text = "特征:";
            lbDep.Text = "备注:";
            lbCustomerName.Text = "姓名:";

            lbRoomRate.Text = "房价:";
            lbRoomRateType.Text = "房价类:";


        }

        /// <summary>
        /// 关闭侧边栏
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            // Collapses the side bar to a thin strip. sLabelEx17_Click restores both widths and
            // reruns FunRbCheckClick.
            panelRight1.Width = 1;
            panelRight2.Width = 8;
        }

        /// <summary>
        /// 打开侧边栏
        /// </summary>
        private void sLabelEx17_Click(object sender, EventArgs e)
        {
            panelRight1.Width = 141;
            panelRight2.Width = 1;
            FunRbCheckClick();
        }


        private string GetBalance4Room(CommonInfo4HotelDataSet.V_RoomInventoryRow r)
        {
            // Builds display text from folio balances and returns "" when none of the lookups
            // return rows. Only the first row of each lookup is read.
            string Balance = "";
            Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable 
                DtTempVGuestFolio = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();

            if (r.IsRegistrationGroupIdNull())
            {
                //非团体客人
                DtTempVGuestFolio = m_guestFolio.GetFolio(r.MasterFolioId);
                // For a room without a group, status code 8 shows a single reservation balance
                // line. Any other status shows the account balance and the frozen amount on two
                // lines.
                if (r.Status == 8)
                {
                    if (DtTempVGuestFolio.Rows.Count > 0)
                    {
                        Balance = "预订余额:"
                            + DtTempVGuestFolio[0].Balance.ToString();
                    }
                }
                else
                {
                    if (DtTempVGuestFolio.Rows.Count > 0)
                    {
                        Balance = "账务余额:"
                            + DtTempVGuestFolio[0].Balance.ToString();

                        Balance += "\r\n冻结金额:"
                            + DtTempVGuestFolio[0].LockAmount.ToString();


                    }
                }
            }
            else if (!r.IsRegistrationGroupIdNull())
            {
                //团体客人
                //股东房账
                DtTempVGuestFolio = m_guestFolio.GetFolio(r.MasterFolioId);
                // For a group room, status codes 2 and 16 add the room's own balance and frozen
                // amount. The group folio's balance is then appended for every status, with a line
                // break only if text came before it. Example: a group room with status 8 and a
                // group folio yields only the group balance line.
                if (r.Status == 2 || r.Status == 16)
                {
                    if (DtTempVGuestFolio.Rows.Count > 0)
                    {
                        Balance = "房间余额:"
                            + DtTempVGuestFolio[0].Balance.ToString();
                        Balance += "\r\n冻结金额:"
                            + DtTempVGuestFolio[0].LockAmount.ToString();

                    }
                }
                //团体账务
                DtTempVGuestFolio = m_guestFolio.GetVGroupFoliosByRegistrationGroupId4GroupType(r.RegistrationGroupId);
                if (DtTempVGuestFolio.Rows.Count > 0)
                {
                    if (Balance == "")
                        Balance += "团体余额:" + DtTempVGuestFolio[0].Balance.ToString();
                    else
                        Balance += "\r\n团体余额:" + DtTempVGuestFolio[0].Balance.ToString();
                }
            }

            return Balance;

        }
        /// <summary>
        /// 设置信息区的数据
        /// </summary>
        private void SetMessage2Tab(CommonInfo4HotelDataSet.V_RoomInventoryRow vRow)
        {
            // Labels are cleared first and then appended to, so every value below follows its
            // caption.
            ClearMessage4Tab();
            lbbedcount.Text
                = lbbedcount.Text + vRow.BedsCount.ToString();
            lbBedtype.Text
                = lbBedtype.Text + vRow.BedStyle;


            // For the two checked-in statuses, the first master folio row is kept in
            // m_vGuestFoliosRow. For a reservation, the balance text goes to returnstring4BLO
            // instead. Neither value is written to a label here.
            if (vRow.Status == (int)EnumRoomStatus.occupied || vRow.Status == (int)EnumRoomStatus.BookingCheckedIn)
            {
                m_vGuestFoliosRow = mGuestFolio.GetFolio(vRow.MasterFolioId)[0];
            }
            else if (vRow.Status == (int)EnumRoomStatus.BookingRoom)
            {
                returnstring4BLO = GetBalance4Room(vRow);
            }

            // The rate type is shown only for a reservation or a checked-in room. Other statuses
            // keep the bare caption.
            if (vRow.Status == (int)EnumRoomStatus.BookingRoom || vRow.Status == (int)EnumRoomStatus.BookingCheckedIn
                || vRow.Status == (int)EnumRoomStatus.occupied)
            {
                
                lbRoomRateType.Text = lbRoomRateType.Text + vRow.RoomRateTypeName;
            }
            // A confidential guest shows a mask in place of the name. A null name leaves the
            // caption alone.
            if (!vRow.IsGuestNameNull())
            {
                if (vRow.IsConfidential)
                {
                    lbCustomerName.Text += "****";
                }
                else
                {
                    lbCustomerName.Text += vRow.GuestName;
                }

            }

            lbOnFloor.Text += vRow.OnFloor.ToString();

            if (!vRow.IsDescriptionNull())
            {
                lbDep.Text += vRow.Description;
            }

            lbRoomNo.Text += vRow.RoomNo;
            lbRoomType.Text += vRow.RoomTypeName;
            // The rate label falls back from the room rate to the rack rate and then to 0.00, and
            // always shows two decimals.
            if (!vRow.IsRoomRateNull())
            {
                lbRoomRate.Text += vRow.RoomRate.ToString("0.00");
            }
            else
            {
                if (!vRow.IsRackRateNull())
                {
                    lbRoomRate.Text += vRow.RackRate.ToString("0.00");
                }
                else
                {
                    lbRoomRate.Text += "0.00";
                }
            }


          
            CommonInfo4HotelDataSet.RoomFeaturesDataTable dt
                = new CommonInfo4HotelDataSet.RoomFeaturesDataTable();
            dt = m_Room.GetRoomFeatures(vRow.RoomId);

            string resultString = "";
            // Room features are joined with no separator between them. The label keeps its bare
            // caption when the room has none.
            if (dt.Rows.Count > 0)
            {
                foreach (CommonInfo4HotelDataSet.RoomFeaturesRow drow in dt)
                {
                    resultString = resultString + drow.RoomFeature;
                }
                lbRemark.Text += resultString;
            }

            // Registered guests for the room number are loaded only for checked-in statuses. For
            // other statuses m_vRegistrationFormsDT keeps its previous content.
            if (vRow.Status == (int)EnumRoomStatus.occupied
                || vRow.Status == (int)EnumRoomStatus.BookingCheckedIn)
            {
                m_vRegistrationFormsDT = m_RegistrationForm.GetRegistrationGuestsByRoomNo(vRow.RoomNo);
            }

           
            // For a reservation in a group, the group is loaded. Otherwise a non-blank reservation
            // number loads the reservation forms and keeps the one whose FolioId matches the row's
            // folio.
            if (vRow.Status == (int)EnumRoomStatus.BookingRoom)
            {
                //通过传进来的dataRow得到当前房间的组房情况
                if (!vRow.IsRegistrationGroupIdNull())
                {
                    dtVRegistrationGroupsTemp4Tip = m_group.GetCurrentGroup(vRow.RegistrationGroupId);
                }
                else
                    if (!vRow.IsReserveNoNull() && vRow.ReserveNo.Trim().Length > 0)
                    {
                        dtReservationFormsFor = m_Reserve.GetReservationFormsDT(vRow.ReserveNo);

                        // On this path the tooltip row is reset first, so a row from an earlier
                        // room cannot remain when nothing matches.
                        dRowReservationFormsTemp4Tip = null;
                        if (dtReservationFormsFor.Count > 0)
                        {
                            DataRow[] dtrForTemp = dtReservationFormsFor.Select("FolioId ='" + vRow.FolioId + "'");
                            if (dtrForTemp.Length > 0)
                            {
                                dRowReservationFormsTemp4Tip = (ReserveDataSet.ReservationFormsRow)dtrForTemp[0];
                            }

                        }
                    }

            }

            {
                // Phone numbers are appended for every status.
                lbInterTel.Text += vRow.interPhone;
                lbOutTel.Text += vRow.OutsidePhone;
            }

        }

        #endregion

        private void timerHourRoom_Tick(object sender, EventArgs e)
        {
            // isfindhour records whether any row of the last loaded inventory has its reminder
            // flag set. The first such row ends the scan.
            isfindhour = false;
            // Exceptions are swallowed, so a failed tick changes nothing and the next tick simply
            // tries again.
            try
            {
                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow vRow in m_vRoomDT)
                {
                    if (!vRow.IsIsRemindNull() && vRow.IsRemind) //如果发现预警，则立刻显示图形，略过下面判断
                    {
                        //开启预警
                        isfindhour = true;//发现有预警 正在运行

                        // The header icon alternates between images 6 and 7 on each tick, with the
                        // time label red in one phase and black in the other. imageIndex holds the
                        // phase for the next tick. Example: imageIndex 6 shows image 6, turns the
                        // label red and sets 7.
                        pbH.Image = RoomStatusImg.Images[imageIndex];
                        if (imageIndex == 6)
                        {
                            lbTime.ForeColor = Color.Red;
                            imageIndex = 7;
                            break;
                        }
                        else
                        {
                            lbTime.ForeColor = Color.Black;
                            imageIndex = 6;
                            break;
                        }
                    }
                }
                // With no reminder anywhere, the icon and the label go back to image 6 and black.
                if (!isfindhour) //未发现警情,恢复默认图形及颜色
                {
                    pbH.Image = RoomStatusImg.Images[6];
                    lbTime.ForeColor = Color.Black;
                }
                else
                {//不闪烁正在办理入住的房间部件
                    // Reminder rooms blink by flipping their panel image between 6 and 7, except
                    // panels whose label is visible. Every control in the flow panel is cast to
                    // RoomStatusPanel.
                    foreach (RoomStatusPanel item in FlPanel.Flp.Controls)
                    {
                        CommonInfo4HotelDataSet.V_RoomInventoryRow vRow = item.VRoomInventoryRow;
                        if (!item.IsPanellabelVisible
                            && !vRow.IsIsRemindNull()
                            && vRow.IsRemind)
                        {
                            if (item.RoomImageIndex == 6)
                                item.RoomImageIndex = 7;
                            else
                                item.RoomImageIndex = 6;
                        }
                    }
                }
            }
            catch (OutOfMemoryException)
            {
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 拼房操作
        /// </summary>
        private void FunSpellRooms()
        {
            // Sharing works on exactly one selected panel. The row is re-read and must be occupied
            // or booked-checked-in, and hour rooms and long-stay rooms are refused.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.occupied || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.BookingCheckedIn)
                {
                    {
                        if (!m_vRoomInventoryRow.IsIsHourRoomNull()
                            && m_vRoomInventoryRow.IsHourRoom)
                        {
                            HshotelMessage.CheckInformationMessage("钟点房不能拼房！");
                            return;
                        }
                        if (!m_vRoomInventoryRow.IsIsLongStayNull()
                            && m_vRoomInventoryRow.IsLongStay)
                        {
                            HshotelMessage.CheckInformationMessage("长包房不能拼房！");
                            return;
                        }
                        // A row whose share flag is false goes here. A row that is already shared,
                        // or whose flag is null, goes to the else branch, which inspects the
                        // room's other occupants.
                        if (!m_vRoomInventoryRow.IsIsSpellRoomNull() && !m_vRoomInventoryRow.IsSpellRoom)
                        {
                            //如果非团体的在住房间办理拼房 直接打开闪客入住界面
                            if (m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                            {
                                // A room outside any group opens the walk-in check-in window in
                                // sharing mode with the current row.
                                FrmCheckin4Walkin frmCheckIn4Walkin = new FrmCheckin4Walkin();
                                frmCheckIn4Walkin.OpenWithRoomRowFlag = true;
                                frmCheckIn4Walkin.IsSpellRoom = true;
                                frmCheckIn4Walkin.VRoomInventoryRow = m_vRoomInventoryRow;
                                frmCheckIn4Walkin.ShowDialog();
                            }
                            else
                            {
                                // For a group room, the current guest's registration is read,
                                // GenerateSpellInfo builds a new guest row for the same room, and
                                // FrmGroupSpellRoom lets the user edit it. Nothing happens if the
                                // guest lookup returns no rows or the dialog is not accepted.
                                IList<CheckInDataSet.V_RegistrationGuestsRow> DalTempList
                                    = new List<CheckInDataSet.V_RegistrationGuestsRow>();
                                CheckInDataSet.V_RegistrationGuestsDataTable resultDT
                                    = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);

                                if (resultDT.Rows.Count > 0)
                                {
                                    DalTempList.Clear();

                                    CheckInDataSet.V_RegistrationGuestsRow reserveRow
                                        = mGroup.GenerateSpellInfo(resultDT[0]);

                                    FrmGroupSpellRoom frmGroup = new FrmGroupSpellRoom();
                                    frmGroup.VOldRegistrationGuestRow = resultDT[0];
                                    frmGroup.VRegistrationGuestRow = reserveRow;
                                    frmGroup.ShowDialog();
                                    // The rate the old guest had before sharing comes back from
                                    // the dialog. The rate update runs only after the member
                                    // check-in succeeded, and any error it raises only tells the user
                                    // to adjust the rate with a discount slip.
                                    decimal oldRoomRate = 0;
                                    if (frmGroup.DialogResult == DialogResult.OK)
                                    {
                                        oldRoomRate = frmGroup.oldRoomRate;
                                        DalTempList.Clear();
                                        reserveRow = frmGroup.VRegistrationGuestRow;
                                        DalTempList.Add(reserveRow);
                                        try
                                        {
                                            m_group.CheckinMember(DalTempList);
                                            HshotelMessage.CheckInformationMessage("拼房入住成功！");
                                            opLog.Log(EnumHotel.BusinessCenter.ToString(),
                                                    EnumHotelMenuModule.OtherModule.ToString(),
                                                   "团体成员拼房入住成功。团体名称：" + resultDT[0].GroupName + "。拼房房间：" + reserveRow.RoomNo + "。拼房入住客人名：" + reserveRow.GuestName);
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed check-in is logged with the exception
                                            // message and stack trace, shown to the user, and ends
                                            // the method.
                                            opLog.Log(EnumHotel.BusinessCenter.ToString(),
                                                       EnumHotelMenuModule.OtherModule.ToString(),
                                                      "团体成员拼房入住失败。团体名称：" + resultDT[0].GroupName + "。拼房房间：" + reserveRow.RoomNo + "。拼房入住客人名：" + reserveRow.GuestName+ "。错误信息："+ex.Message+"。错误跟踪："+ex.StackTrace);
                                            HshotelMessage.DeleteFaltMessage("拼房入住失败，"+ex.Message);
                                            return;
                                        }

                                        try
                                        {
                                            m_group.UpdateRoomRateById(oldRoomRate, resultDT[0].RegistrationFormId);
                                        }
                                        catch (Exception)
                                        {
                                            HshotelMessage.CheckInformationMessage("更新" + resultDT[0].RoomNo + "房间原有住客房价出错,请拼房后，通过折扣单调整其房价");
                                        }
                                    }
                                }
                            }
                        }
                        else // 1.如果有拼房 如果没有空闲房，如果是团体，显示客人名单
                        {
                            // All rows in m_vRoomDT with the selected room number are classified.
                            // noRegId is set when any row has no group, hasRegId when any row has
                            // one, and isSame turns false once two different group ids appear.
                            bool isSame = true;

                            bool hasRegId = false;//是否有团体
                            bool noRegId = false;//是否没有团体
                            Guid? CurrentRegId = null;
                            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in m_vRoomDT)//这些房间是一样的
                            {
                                //取得list 中重复的房间号
                                if (row.RoomNo == m_vRoomInventoryRow.RoomNo)
                                {
                                    //如果是同理号 但是没有团队 就放到新的里面
                                    if (row.IsRegistrationGroupIdNull())
                                    {
                                        noRegId = true;
                                    }
                                    else//有团队原倒数
                                    {
                                        if (!CurrentRegId.HasValue)
                                        {
                                            CurrentRegId = row.RegistrationGroupId;
                                        }
                                        hasRegId = true;
                                        if (row.RegistrationGroupId!=CurrentRegId)
	                                    {
                                            isSame = false;//重复房间号应该是同一个团队
	                                    }
                                    }
                                }
                            }



                            // If only non-group occupants are present, the walk-in sharing window
                            // opens. A mix of group and non-group occupants opens the guest list
                            // with row selection. Group occupants of one group reopen
                            // FrmGroupSpellRoom with IsAgainSpell; several groups fall back to the
                            // guest list. Example: one walk-in occupant plus one group member
                            // gives the guest list.
                            if (noRegId && !hasRegId)
                            {
                                FrmCheckin4Walkin frmCheckIn4Walkin = new FrmCheckin4Walkin();
                                frmCheckIn4Walkin.OpenWithRoomRowFlag = true;
                                frmCheckIn4Walkin.IsSpellRoom = true;
                                frmCheckIn4Walkin.VRoomInventoryRow = m_vRoomInventoryRow;
                                frmCheckIn4Walkin.ShowDialog();
                            }
                            else if (noRegId && hasRegId)
                            {
                                FrmGuests frmGuests = new FrmGuests();
                                frmGuests.SetRowSelect = true;
                                frmGuests.VRoomInventoryRow = m_vRoomInventoryRow;
                                frmGuests.ShowDialog();
                            }
                            else if (!noRegId && hasRegId) //团队
                            {
                                //暂时不支持多个团队
                                if (isSame)
                                {
                                    IList<CheckInDataSet.V_RegistrationGuestsRow> DalTempList = new List<CheckInDataSet.V_RegistrationGuestsRow>();
                                    CheckInDataSet.V_RegistrationGuestsDataTable resultDT
                                        = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);

                                    if (resultDT.Rows.Count > 0)
                                    {
                                        DalTempList.Clear();
                                        CheckInDataSet.V_RegistrationGuestsRow reserveRow = mGroup.GenerateSpellInfo(resultDT[0]);

                                        FrmGroupSpellRoom frmGroup = new FrmGroupSpellRoom();
                                        frmGroup.VOldRegistrationGuestRow = resultDT[0];
                                        frmGroup.VRegistrationGuestRow = reserveRow;
                                        frmGroup.IsAgainSpell = true;
                                        frmGroup.ShowDialog();

                                        // After the dialog is accepted, this path checks in the
                                        // member but makes no rate update for the existing guest.
                                        // A failure is logged and shown, and nothing runs after
                                        // it.
                                        if (frmGroup.DialogResult == DialogResult.OK)
                                        {
                                            reserveRow = frmGroup.VRegistrationGuestRow;
                                            DalTempList.Add(reserveRow);
                                            try
                                            {
                                                m_group.CheckinMember(DalTempList);
                                                HshotelMessage.CheckInformationMessage("拼房入住成功！");
                                                opLog.Log(EnumHotel.BusinessCenter.ToString(),
                                                    EnumHotelMenuModule.OtherModule.ToString(),
                                                   "团体成员拼房入住成功。团体名称：" + resultDT[0].GroupName + "。拼房房间：" + reserveRow.RoomNo + "。拼房入住客人名：" + reserveRow.GuestName);

                                            }
                                            catch (Exception ex)
                                            {
                                                opLog.Log(EnumHotel.BusinessCenter.ToString(),
                                                    EnumHotelMenuModule.OtherModule.ToString(),
                                                   "团体成员拼房入住失败。团体名称：" + resultDT[0].GroupName + "。拼房房间：" + reserveRow.RoomNo + "。拼房入住客人名：" + reserveRow.GuestName + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                                                HshotelMessage.DeleteFaltMessage("拼房入住失败，" + ex.Message);
                                            }

                                        }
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
                        }
                    }
                }
                else
                {
                    // The same prompt appears whether the room's status is wrong or the number of
                    // selected rooms is not exactly one.
                    Obneza.Generic.HshotelMessage.CheckInformationMessage("选择一个在住房间办理拼房业务！");
                    return;
                }
            }
            else
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("选择一个在住房间办理拼房业务！");
            }

            
        }



    }
 
  }// end of Obneza namespace
