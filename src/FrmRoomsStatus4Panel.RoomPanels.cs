/*
 * Builds and refreshes a hotel room-status board. Rows of the room inventory table m_vRoomDT
 * become RoomStatusPanel controls in FlPanel, optionally filtered by building tab, and each panel
 * gets a grouping caption, a guest or room-type caption, small icons and a status image.
 * AddRoom4Flp is the rebuild entry: it suspends layout and stops timerHourRoom, calls SetRoom
 * (which disposes the old panels and runs CreateItem2Flp), refreshes the count labels through
 * SetRoomStatusCountDisplay, then resumes both. Icons and status images are applied in a separate
 * pass, AddSmallPicture calling picture on the panels already placed. Shared form fields such as
 * mSetting, FlPanel, RoomStatusPanelBox and mdrowVBlockedRooms carry state between these steps,
 * alongside a check-out helper that asks for room cards to be logged off, keyboard shortcuts and
 * context-menu filtering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Reservation;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Cashier;
using HotelDAL = Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus4Panel : Form
    {
        /// <summary>
        /// 自主退房,这个是由房间发起，进行直接退房
        /// </summary>
        /// <param name="mFlag">操作状态flag</param>
        /// <param name="roomInventoryRow">房间对象</param>
        /// <returns>是否继续,ture=继续,false=不继续</returns>
        private bool CloseRoomCardResult(int mFlag, HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow roomInventoryRow)
        {
            // result stays false unless a log-off dialog closes with OK; a card count of zero
            // means nothing needs logging off.
            bool result = false;
            int roomCardCount = 0;
            // The flag picks the card query: 1, 2 and 5 count cards by folio and room, 4 and 6
            // count related cards by folio, 15 counts registration-group cards, and 16 counts
            // group cards. Flag 3 and any unlisted flag leave the count at 0, so the method
            // returns true at once.
            switch (mFlag)
            {
                case 1://请客退房
                    roomCardCount = roomCard.GetRoomCardByFolioIdAndRoomNoAndStatus0(roomInventoryRow.FolioId, roomInventoryRow.RoomNo).Rows.Count;
                    break;
                case 2://自主退房
                    roomCardCount = roomCard.GetRoomCardByFolioIdAndRoomNoAndStatus0(roomInventoryRow.FolioId, roomInventoryRow.RoomNo).Rows.Count;
                    break;
                case 3:
                    break;
                case 4://关联房注销退房                    
                    roomCardCount = roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(roomInventoryRow.FolioId).Rows.Count;
                    break;
                case 5://自主退预订房
                    roomCardCount = roomCard.GetRoomCardByFolioIdAndRoomNoAndStatus0(roomInventoryRow.FolioId, roomInventoryRow.RoomNo).Rows.Count;
                    break;
                case 6:
                    roomCardCount = roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(roomInventoryRow.FolioId).Rows.Count;
                    break;
                case 15://自主暂离团体房
                    roomCardCount = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupIdAndStatus0(roomInventoryRow.RegistrationGroupId).Rows.Count;
                    break;
                case 16://团体退房
                    roomCardCount = roomCard.GetGroupRoomCardByRegistrationGroupIdAndStatus0(roomInventoryRow.RegistrationGroupId).Rows.Count;
                    break;
            }
            // No outstanding cards, so the caller may continue without showing any dialog.
            if (roomCardCount == 0)
            {
                return true;
            }
            // With cards left, statuses 2 and 16 always open the dialog with MRoomStatus 0. Any
            // other status opens it only for flags 1, 5, 15 and 6 with status 8, using MRoomStatus
            // 1. Every other combination returns false; for example, flag 2 on a status-8 room
            // with one card stops the caller.
            if (roomCardCount > 0)
            {
                //房中的状态：在住
                if (roomInventoryRow.Status == 2 || roomInventoryRow.Status == 16)
                {
                    // The dialog receives the current lock port and type so it can talk to the
                    // card device configured in mSetting.
                    FrmLogOffRoomCards roomCards = new FrmLogOffRoomCards();
                    roomCards.Flag = mFlag;
                    roomCards.RoomNo = roomInventoryRow.RoomNo;
                    roomCards.Folioid = roomInventoryRow.FolioId;
                    roomCards.MRoomStatus = 0;
                    roomCards.RoomLockPort = mSetting.RoomLockPort;
                    roomCards.RoomLockType = mSetting.RoomLockType;
                    roomCards.ShowDialog();
                    // The dialog may have changed the port or type, so both are written back
                    // through the settings indexer first, and only then is mSetting replaced by
                    // the object HotelBuisnessSettings.BuisnessSettings returns; later reads in
                    // this form go through that object.
                    mSetting["RoomLockPort"] = roomCards.RoomLockPort;
                    mSetting["RoomLockType"] = roomCards.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings; //读取配置
                    // Only an OK result counts as success; cancelling or closing the dialog leaves
                    // result false.
                    if (roomCards.DialogResult == DialogResult.OK)
                    {
                        result = true;
                    }
                }
                else
                {
                    if (mFlag == 1 || mFlag == 5 || mFlag == 15 || mFlag == 6)
                    {
                        //房中状态为：预离
                        if (roomInventoryRow.Status == 8)
                        {
                            FrmLogOffRoomCards roomCards = new FrmLogOffRoomCards();
                            roomCards.Flag = mFlag;
                            // Group id and name are passed only for flag 15, the group operation;
                            // other flags identify the room by folio and room number alone.
                            if (mFlag == 15)
                            {
                                roomCards.RegistrationGroupId = roomInventoryRow.RegistrationGroupId;
                                roomCards.RegistrationGroupName = roomInventoryRow.GroupName;
                            }
                            roomCards.Folioid = roomInventoryRow.FolioId;
                            roomCards.RoomNo = roomInventoryRow.RoomNo;
                            roomCards.MRoomStatus = 1;
                            roomCards.RoomLockPort = mSetting.RoomLockPort;
                            roomCards.RoomLockType = mSetting.RoomLockType;
                            roomCards.ShowDialog();
                            mSetting["RoomLockPort"] = roomCards.RoomLockPort;
                            mSetting["RoomLockType"] = roomCards.RoomLockType;
                            mSetting = HotelBuisnessSettings.BuisnessSettings; //读取配置
                            if (roomCards.DialogResult == DialogResult.OK)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            // Reached when cards existed; true only if one of the dialogs above returned OK.
            return result;
        }

        /// <summary>
        /// 设置大图片列表
        /// </summary>
        /// <param name="setting"></param>
        private void setLvLargeImagelist(Obneza.Hotel.Properties.Settings setting)
        {
            // The old list is emptied, then the field is replaced with a fresh list from
            // RoomStatusView and published through HotelEnvironmentSetting so other screens share
            // the same images.
            RoomStatusImg.Images.Clear();
            RoomStatusView rsw = new RoomStatusView();
            RoomStatusImg = rsw.GetTableStatusImageList(false);
            HotelEnvironmentSetting.RoomStatus4PanelCurrentuse = RoomStatusImg;

            // Legend boxes use the same indices that picture assigns to RoomImageIndex: 0
            // pre-leave, 1 vacant, 2 occupied, 3 blocked, 4 pre-occupy, 5 out of order, 6 hour
            // room, 8 blocked with a reservation today, 9 and 10 occupied and pre-occupy departing
            // today. The list must therefore hold at least 11 images.
            pbBLO.Image = RoomStatusImg.Images[0];
            pbBLOVD.Image = RoomStatusImg.Images[8];
            pbH.Image = RoomStatusImg.Images[6];
            pbOC.Image = RoomStatusImg.Images[2];
            pbOD.Image = RoomStatusImg.Images[4];
            pbOO.Image = RoomStatusImg.Images[5];
            pbVC.Image = RoomStatusImg.Images[1];
            pbVD.Image = RoomStatusImg.Images[3];
            pbOCGO.Image = RoomStatusImg.Images[9];
            pbODGO.Image = RoomStatusImg.Images[10];
        }

        /// <summary>
        /// 设置timer
        /// </summary>
        /// <param name="setting"></param>
        private void setValueBySetting(Obneza.Hotel.Properties.Settings setting)
        {
            // RoomStatusRefurbish is read as seconds and turned into milliseconds, so "30" gives
            // 30000. A non-numeric value makes Convert.ToInt32 throw, and a Windows Forms timer
            // rejects an interval below 1.
            timerefurbish.Interval = Convert.ToInt32(setting.RoomStatusRefurbish) * 1000;

        }

        #region tabbuilding

        /// <summary>
        /// 创建标签页,tabpage，并且放到当前标签页
        /// </summary>
        /// <param name="table"></param>
        private void CreateTabPage4BuildIng(HotelDAL.CommonInfo4HotelDataSet.BuildingsDataTable table)
        {
            // One tab per building row. The tab Name is "tp" plus the building number, matching
            // the string CreateItem2Flp builds from each room's BuildingNo, and Tag holds the row
            // that SetRoomStatusCountDisplay casts back to BuildingsRow.
            TabPage t;
            foreach (HotelDAL.CommonInfo4HotelDataSet.BuildingsRow r in table)
            {
                t = new TabPage();
                t.Text = r.BuildingName;
                t.Name = "tp" + r.No;
                t.Tag = r;
                TabBuildIngRoom.TabPages.Add(t);
            }

            bool isSet = false; ;

            //设置该标签页的值
            foreach (TabPage t1 in TabBuildIngRoom.TabPages)
            {
                // mSetting.BuildingNo is compared with the full tab Name, so it has to hold the
                // "tp"-prefixed form for a saved building to be preselected.
                if (t1.Name == mSetting.BuildingNo)
                {
                    isSet = true;
                    // There is a single FlPanel, so adding it here makes this tab its host; only
                    // one tab ever shows the room panels.
                    t1.Controls.Add(FlPanel);
                    TabBuildIngRoom.SelectedTab = t1;
                    break;
                }
            }

            // With no saved match the first tab hosts the panel, which needs at least one tab to
            // exist.
            if (!isSet)
            {
                TabBuildIngRoom.TabPages[0].Controls.Add(FlPanel);
            }
            FlPanel.Dock = DockStyle.Fill;

        }

        public void AddRoom4Flp()
        {
            // Layout is suspended and the hour-room timer stopped so the timer cannot act on
            // panels while they are being disposed and recreated.
            FlPanel.Flp.SuspendLayout();
            timerHourRoom.Stop();
            // An empty inventory table shows an error and returns before any panel is touched.
            if (m_vRoomDT.Rows.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("取房间信息出错！");
                return;
            }
            // With building tabs shown, the selected tab name ("tp" plus building number) filters
            // the rooms; otherwise an empty string means every room.
            if (TabBuildIngRoom.Visible)
            {
                TabBuildIngRoom.Focus();
                TabBuildIngRoom.TabPages[0].Focus();
                FlPanel.Flp.Focus();
                SetRoom(TabBuildIngRoom.SelectedTab.Name);
            }
            else
            {
                FlPanel.Flp.Focus();
                SetRoom("");
            }
            // Counts are refreshed after the panels so both reflect the same m_vRoomDT.
            SetRoomStatusCountDisplay();
            FlPanel.Flp.ResumeLayout();
            timerHourRoom.Start();
        }

        private void SetRoom(string TabPageName)
        {
            // Disposing a control also removes it from its parent's Controls collection, so the
            // loop keeps disposing the first item until the collection is empty; Clear then runs
            // on an empty collection.
            while (FlPanel.Flp.Controls.Count > 0)
            {
                FlPanel.Flp.Controls[0].Dispose();
            }
            FlPanel.Flp.Controls.Clear();
            // Both branches hand the name on unchanged; an empty string is the value
            // CreateItem2Flp treats as "no building filter".
            if (TabPageName == "")
            {
                CreateItem2Flp("");
                return;
            }
            CreateItem2Flp(TabPageName);
        }

        private void CreateItem2Flp(string buildingString)
        {
            #region 同类房间呈现逻辑

            // One panel is built per room number. The loop compares each row only with the
            // previous accepted row, so rows for the same room must be adjacent in m_vRoomDT for
            // them to share a panel.
            string bString = "";
            // oldRow is a detached row whose RoomNo "" acts as a sentinel, so the first matching
            // row always starts a new panel.
            HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow oldRow = m_vRoomDT.NewV_RoomInventoryRow();
            oldRow.RoomNo = "";
            RoomStatusPanelBox.Clear();
            // lastLvRoom begins as a blank panel with no row; after the loop, a non-null row on it
            // shows at least one panel was committed.
            RoomStatusPanel lastLvRoom = new RoomStatusPanel();
            RoomStatusPanel roomStatuspanel = null;
            foreach (HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow r in m_vRoomDT)
            {
                // With no filter, bString stays "" and equals buildingString, so every row passes;
                // otherwise a row passes only when "tp" plus its BuildingNo equals the tab name.
                if (buildingString == "")
                {
                    bString = "";
                }
                else
                {
                    bString = "tp";
                    bString += r.BuildingNo;
                }

                if (buildingString == bString)
                {
                    // A new room number first commits the pending panel from the previous room to
                    // FlPanel and RoomStatusPanelBox, then starts a pending panel for this row.
                    // Each panel is therefore added one room late, and the last one is added after
                    // the loop.
                    if (oldRow.RoomNo != r.RoomNo)
                    {
                        if (roomStatuspanel != null)
                        {
                            FlPanel.Flp.Controls.Add(roomStatuspanel);
                            RoomStatusPanelBox.Add(roomStatuspanel);
                            lastLvRoom = roomStatuspanel;
                        }
                        roomStatuspanel = new RoomStatusPanel();
                        roomStatuspanel = TransRoom2ListViewItem(roomStatuspanel, r);
                        // Handlers are attached once, only when a panel is created, so a later
                        // TransRoom2ListViewItem on the same panel adds no second set.
                        roomStatuspanel.pbRoomImage.MouseHover += new EventHandler(RoomStatusPanel_MouseHover);
                        roomStatuspanel.pbRoomImage.MouseLeave += new EventHandler(RoomStatusPanel_MouseLeave);

                        roomStatuspanel.MouseDown += new MouseEventHandler(RoomStatusPanel_MouseDown4Panel);
                        roomStatuspanel.pbRoomImage.MouseDown += new MouseEventHandler(RoomStatusPanelRoomImage_MouseDown);
                        roomStatuspanel.pbRoomImage.MouseDoubleClick += new MouseEventHandler(RoomStatusPanel_MouseDoubleClick);
                        roomStatuspanel.pbRoomImage.DragDrop += new DragEventHandler(RoomImage_DragDrop);
                        roomStatuspanel.pbRoomImage.MouseMove += new MouseEventHandler(RoomStatusPanel_MouseMove);
                        roomStatuspanel.pbRoomImage.MouseUp += new MouseEventHandler(RoomStatusPanelRoomImage_MouseUp);
                        oldRow = r;
                    }
                    else if (oldRow.Status == (int)RoomInventoryStatus.PreLeave && r.Status == (int)RoomInventoryStatus.PreLeave)
                    {
                        if (r.ArrivalDate.Date == HsHotelEnvironment.GetServerDatetime().Date && oldRow.ArrivalDate.Date != HsHotelEnvironment.GetServerDatetime().Date)
                        {
                            roomStatuspanel = TransRoom2ListViewItem(roomStatuspanel, r);
                            oldRow = r;
                        }
                    }
                }
            }

            // The last pending panel is still waiting here. If any panel was committed, it is
            // added when its room differs from the last committed one; if none was, it is added
            // directly.
            if (lastLvRoom.VRoomInventoryRow != null)
            {
                if (lastLvRoom.VRoomInventoryRow.RoomNo != roomStatuspanel.VRoomInventoryRow.RoomNo)
                {
                    FlPanel.Flp.Controls.Add(roomStatuspanel);
                    RoomStatusPanelBox.Add(roomStatuspanel);
                }
            }
            else
            {
                FlPanel.Flp.Controls.Add(roomStatuspanel);
                RoomStatusPanelBox.Add(roomStatuspanel);
            }

            #endregion
        }

        private RoomStatusPanel TransRoom2ListViewItem(RoomStatusPanel rsPanel, HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow row)
        {
            #region 分组方式显示
            // The grouping caption follows the checked radio button: floor as "第N层", trimmed room
            // type name, a status caption, or room type plus status. If none is checked,
            // GroupByString is left as it was.
            if (rbOnFloor.Checked)
            {
                rsPanel.GroupByString = "第" + row.OnFloor.ToString() + "层";
            }
            else
            {
                if (rbRoomType.Checked)
                {
                    rsPanel.GroupByString = row.RoomTypeName.Trim();
                }
                else
                {
                    if (rbRoomStatus.Checked)
                    {
                        // Most statuses use the row's trimmed RoomStatus text; occupied and
                        // pre-occupy rooms departing on the server's current date get a departure
                        // caption, and blocked rooms with a reservation today get "预订脏房".
                        switch (row.Status)
                        {
                            case (int)RoomInventoryStatus.Vacant:
                                rsPanel.GroupByString = row.RoomStatus.Trim();
                                break;
                            case (int)RoomInventoryStatus.Occupied:
                                // The date comes from the server, not the local clock, so
                                // departure-day grouping matches the server's date.
                                if (row.DepartureDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                {
                                    rsPanel.GroupByString = "预离住净房";
                                }
                                else
                                {
                                    rsPanel.GroupByString = row.RoomStatus.Trim();
                                }
                                break;
                            case (int)RoomInventoryStatus.Blocked:
                                if (FindRserveRoomToday(row.RoomNo))
                                {
                                    rsPanel.GroupByString = "预订脏房";
                                }
                                else
                                {
                                    rsPanel.GroupByString = row.RoomStatus.Trim();
                                }
                                break;
                            case (int)RoomInventoryStatus.PreLeave:
                                rsPanel.GroupByString = row.RoomStatus.Trim();
                                break;
                            case (int)RoomInventoryStatus.PreOccupy:
                                if (row.DepartureDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                {
                                    rsPanel.GroupByString = "预离住脏房";
                                }
                                else
                                {
                                    rsPanel.GroupByString = row.RoomStatus.Trim();
                                }
                                break;
                            case (int)RoomInventoryStatus.OutOfOrder:
                                rsPanel.GroupByString = row.RoomStatus.Trim();
                                break;
                            default:
                                rsPanel.GroupByString = row.RoomStatus.Trim();
                                break;
                        }
                    }
                    else
                    {
                        // This branch reuses the same status mapping and prefixes the untrimmed
                        // room type name with a space; for a type named "A" and a blocked room
                        // reserved today, the caption is "A 预订脏房".
                        if (rbRoomTypeRoomStatus.Checked)
                        {
                            string statusString = "";
                            switch (row.Status)
                            {
                                case (int)RoomInventoryStatus.Vacant:
                                    statusString = row.RoomStatus.Trim();
                                    break;
                                case (int)RoomInventoryStatus.Occupied:
                                    if (row.DepartureDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                    {
                                        statusString = "预离住净房";
                                    }
                                    else
                                    {
                                        statusString = row.RoomStatus.Trim();
                                    }
                                    break;
                                case (int)RoomInventoryStatus.Blocked:
                                    if (FindRserveRoomToday(row.RoomNo))
                                    {
                                        statusString = "预订脏房";
                                    }
                                    else
                                    {
                                        statusString = row.RoomStatus.Trim();
                                    }
                                    break;
                                case (int)RoomInventoryStatus.PreLeave:
                                    statusString = row.RoomStatus.Trim();
                                    break;
                                case (int)RoomInventoryStatus.PreOccupy:
                                    if (row.DepartureDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                    {
                                        statusString = "预离住脏房";
                                    }
                                    else
                                    {
                                        statusString = row.RoomStatus.Trim();
                                    }
                                    break;
                                case (int)RoomInventoryStatus.OutOfOrder:
                                    statusString = row.RoomStatus.Trim();
                                    break;
                                default:
                                    statusString = row.RoomStatus.Trim();
                                    break;
                            }
                            rsPanel.GroupByString = row.RoomTypeName + " " + statusString;
                        }
                    }
                }
            }
            #endregion

            // The row is attached whatever grouping applied, since the click handlers, the icon
            // pass and the final room-number comparison in CreateItem2Flp read VRoomInventoryRow.
            rsPanel.VRoomInventoryRow = row;
            return rsPanel;
        }

        private void AddSmallPicture()
        {
            RoomStatusPanel currPanel = null;
            // Only RoomStatusPanel controls with a row are updated; CreateItem2Flp does not set
            // icons or images, so panels show them only after this pass.
            if (FlPanel.Flp.Controls.Count > 0)
            {
                for (int iRoomStatus1 = 0; iRoomStatus1 < FlPanel.Flp.Controls.Count; iRoomStatus1++)
                {
                    if (FlPanel.Flp.Controls[iRoomStatus1] is RoomStatusPanel)
                    {
                        currPanel = (RoomStatusPanel)FlPanel.Flp.Controls[iRoomStatus1];
                        if (currPanel.VRoomInventoryRow != null)
                        {
                            picture(currPanel.VRoomInventoryRow, currPanel);
                        }
                    }
                }
            }
        }

        private void picture(HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow row, RoomStatusPanel rsPanel)
        {
            #region 设置提示文字和整数名字（提示内容）
            {
                // The caption for occupied, pre-occupy and pre-leave rooms is the guest name,
                // blank when NoDisplayGuestName is "1", and "****" for confidential guests. When
                // GuestName is null the caption is left unchanged.
                rsPanel.RoomNo = row.RoomNo;
                // Set when a reservation or group record supplied the VIP, confidential and group
                // icons, so the inventory-row defaults further down do not overwrite them.
                bool iconsFromReservation = false;
                if (row.Status == (int)RoomInventoryStatus.Occupied || row.Status == (int)RoomInventoryStatus.PreOccupy || row.Status == (int)RoomInventoryStatus.PreLeave)
                {
                    if (!row.IsGuestNameNull())
                    {
                        if (mSetting.NoDisplayGuestName == "1")
                        {
                            rsPanel.RoomMessage = "";
                        }
                        else
                        {
                            if (row.IsConfidential == true)
                            {
                                rsPanel.RoomMessage = "****";
                            }
                            else
                            {
                                rsPanel.RoomMessage = row.GuestName;
                            }
                        }
                    }
                }
                else if (row.Status == (int)RoomInventoryStatus.Blocked)
                {
                    // The guest data read next comes from mdrowVBlockedRooms right after
                    // FindRserveRoomToday returns true, so this code depends on that field
                    // describing this same room at that moment.
                    if (FindRserveRoomToday(row.RoomNo))
                    {
                        if (mSetting.NoDisplayGuestName == "1")
                        {
                            rsPanel.RoomMessage = "";
                        }
                        else
                        {
                            if (mdrowVBlockedRooms.IsConfidential == false)
                            {
                                rsPanel.RoomMessage = mdrowVBlockedRooms.GuestName;
                            }
                            else
                            {
                                rsPanel.RoomMessage = "****";
                            }
                        }
                        //显示预订单VIP状态和保密状态
                        if (mdrowVBlockedRooms.IsRegistrationGroupIdNull())
                        {
                            dRowVReservationFormTemp = new Reserve().GetV_ReservationFormById(mdrowVBlockedRooms.ReservationFormId);

                            // If the form lookup returns null, the flag stays false and the
                            // inventory row's own flags are used below.
                            if (dRowVReservationFormTemp != null)
                            {
                                iconsFromReservation = true;
                                rsPanel.pbGroupVisible = false;
                                if (dRowVReservationFormTemp.IsVIPGuest == true)
                                {
                                    rsPanel.pbVipIsVisible = true;
                                }
                                else
                                {
                                    rsPanel.pbVipIsVisible = false;
                                }

                                if (dRowVReservationFormTemp.IsConfidential == true)
                                {
                                    rsPanel.pbSecrecyVisible = true;
                                }
                                else
                                {
                                    rsPanel.pbSecrecyVisible = false;
                                }
                                // A free-rate room is recognised only by the exact rate type name
                                // "免费房".
                                if (dRowVReservationFormTemp.RoomRateTypeName == "免费房")
                                {
                                    rsPanel.pbForFreeRoomRate = true;
                                }
                                else
                                {
                                    rsPanel.pbForFreeRoomRate = false;
                                }
                            }

                        }
                        else
                        {
                            dtRegistrationGroupTemp = mGroup.GetCurrentGroup(mdrowVBlockedRooms.RegistrationGroupId);
                            // An empty group table leaves the flag false, so the inventory-row
                            // defaults below apply instead.
                            if (dtRegistrationGroupTemp.Rows.Count > 0)
                            {
                                iconsFromReservation = true;
                                rsPanel.pbGroupVisible = true;
                                if (dtRegistrationGroupTemp[0].IsVIPGuest == true)
                                {
                                    rsPanel.pbVipIsVisible = true;
                                }
                                else
                                {
                                    rsPanel.pbVipIsVisible = false;
                                }

                                if (dtRegistrationGroupTemp[0].IsConfidential == true)
                                {
                                    rsPanel.pbSecrecyVisible = true;
                                }
                                else
                                {
                                    rsPanel.pbSecrecyVisible = false;
                                }
                                if (dtRegistrationGroupTemp[0].RoomRateTypeName == "免费房")
                                {
                                    rsPanel.pbForFreeRoomRate = true;
                                }
                                else
                                {
                                    rsPanel.pbForFreeRoomRate = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        rsPanel.RoomMessage = row.RoomTypeName;
                    }
                }
                else
                {
                    rsPanel.RoomMessage = row.RoomTypeName;
                }

                // These group, confidential and VIP settings use the inventory row's own flags,
                // unless the reservation branch above already set them from a reservation.
                if (!iconsFromReservation)
                {
                    if (!row.IsRegistrationGroupIdNull())
                    {
                        rsPanel.pbGroupVisible = true;
                    }
                    else
                    {
                        rsPanel.pbGroupVisible = false;
                    }
                    rsPanel.pbSecrecyVisible = row.IsConfidential;

                    if (!row.IsIsVIPGuestNull())
                    {
                        rsPanel.pbVipIsVisible = row.IsVIPGuest;
                    }
                    else
                    {
                        rsPanel.pbVipIsVisible = false;
                    }
                }
            }
            #endregion

            #region 设置绿色的叫醒服务、洗袜、送物图片
            // Stay-related icons are computed only for occupied, pre-occupy and pre-leave rooms;
            // the else branch clears them for every other status.
            if (row.Status == (int)RoomInventoryStatus.Occupied || row.Status == (int)RoomInventoryStatus.PreOccupy || row.Status == (int)RoomInventoryStatus.PreLeave)
            {
                #region 设置绿色的叫醒服务、洗袜、送物图片
                {
                    // The wake-up and baggage icons show only for a status value of 1; a null
                    // status hides them.
                    if (!row.IsWakeUpBillStatusNull())
                    {
                        if (row.WakeUpBillStatus == 1)
                        {

                            rsPanel.pbWakeUpVisible = true;
                        }
                        else
                        {
                            rsPanel.pbWakeUpVisible = false;
                        }
                    }
                    else
                    {
                        rsPanel.pbWakeUpVisible = false;
                    }

                    if (!row.IscheckbaggagebillstatusNull())
                    {
                        if (row.checkbaggagebillstatus == 1)
                        {
                            rsPanel.pbCheckBaggageVisible = true;
                        }
                        else
                        {
                            rsPanel.pbCheckBaggageVisible = false;
                        }
                    }
                    else
                    {
                        rsPanel.pbCheckBaggageVisible = false;
                    }

                    if (!row.IsgoodsbillstatusNull())
                    {
                        // The goods icon shows for any non-null status other than 4, so 0 shows it
                        // and 4 hides it.
                        if (row.goodsbillstatus != 4)
                        {
                            rsPanel.pbGoodsVisible = true;
                        }
                        else
                        {
                            rsPanel.pbGoodsVisible = false;
                        }
                    }
                    else
                    {
                        rsPanel.pbGoodsVisible = false;
                    }
                }
                #endregion

                #region 绿色的押金提醒
                // Linear scan of the deposit-reminder table for this room number; the icon shows
                // on the first match.
                if (vDepositReminderDT.Rows.Count > 0)
                {
                    bool isDeper = false;
                    foreach (HotelDAL.AccountDataSet.V_DepositReminderRow rowDep in vDepositReminderDT)
                    {
                        if (rowDep.RoomNo == row.RoomNo)
                        {
                            isDeper = true;
                            break;
                        }
                    }
                    rsPanel.pbDepositVisible = isDeper;
                }
                else
                {
                    rsPanel.pbDepositVisible = false;
                }
                #endregion

                #region 长住房设置
                if (!row.IsIsLongStayNull())
                {
                    rsPanel.pbLongStayVisible = row.IsLongStay;
                }
                else
                {
                    rsPanel.pbLongStayVisible = false;
                }
                #endregion

                #region 设置合并账图片
                {
                    // The combined-bill icon shows when this row's folio id appears among the Id
                    // values in DTCombinFolios.
                    if (DTCombinFolios.Rows.Count > 0)
                    {
                        bool isCom = false;
                        foreach (HotelDAL.AccountDataSet.FoliosRow rowFol in DTCombinFolios)
                        {
                            if (rowFol.Id == row.FolioId)
                            {
                                isCom = true;
                                break;
                            }
                        }
                        rsPanel.pbComVisible = isCom;
                    }
                    else
                    {
                        rsPanel.pbComVisible = false;
                    }
                }
                #endregion

                #region 免费房设置
                if (!row.IsRoomRateTypeNameNull())
                {
                    if (row.RoomRateTypeName == "免费房")
                    {
                        rsPanel.pbForFreeRoomRate = true;
                    }
                    else
                    {
                        rsPanel.pbForFreeRoomRate = false;
                    }
                }
                else
                {
                    rsPanel.pbForFreeRoomRate = false;
                }
                #endregion

                if (row.IsIsSpellRoomNull())
                {
                    rsPanel.pbSpellRoomVisible = false;
                }
                else
                {
                    rsPanel.pbSpellRoomVisible = row.IsSpellRoom;
                }
                // A reserve-centre id shows the centre icon. Its text is looked up in
                // centerDictionary unless the id equals drowReserveCenterTypeIsBuilding.Id, in
                // which case the text is left as it was. A missing key throws
                // KeyNotFoundException, which is caught and hides the icon.
                if (!row.IsReserveCenterTypeIdNull())
                {
                    rsPanel.pbCenterVisible = true;
                    if (row.ReserveCenterTypeId != drowReserveCenterTypeIsBuilding.Id)
                    {
                        try
                        {
                            rsPanel.pbCenterText = centerDictionary[row.ReserveCenterTypeId];

                        }
                        catch
                        {
                            rsPanel.pbCenterVisible = false;
                        }
                    }
                }
                else
                {
                    rsPanel.pbCenterVisible = false;
                }

                #region 预订
                // Pre-leave rooms never show the reservation icon; other staying rooms query
                // today's blocked reservations for this room, and the result overwrites the shared
                // field m_BlockedRoomsDT4Today on every call.
                if (row.Status != (int)RoomInventoryStatus.PreLeave)
                {
                    m_BlockedRoomsDT4Today = m_Reserve.GetBlockedRoomsStatus1ByRoomNoToday(row.RoomNo);
                    if (m_BlockedRoomsDT4Today.Rows.Count > 0)
                    {
                        rsPanel.pbReserveVisible = true;

                    }
                    else
                    {
                        rsPanel.pbReserveVisible = false;
                    }
                }
                else
                {
                    rsPanel.pbReserveVisible = false;
                }
                #endregion
            }
            else  //非人住状态
            {
                #region 设置绿色的叫醒服务、洗袜、送物图片
                // Rooms without a stay lose the stay icons; long-stay still follows the row, and
                // the reservation icon can show only for an out-of-order room with a reservation
                // today.
                rsPanel.pbWakeUpVisible = false;
                rsPanel.pbCheckBaggageVisible = false;
                rsPanel.pbGoodsVisible = false;
                #endregion
                rsPanel.pbDepositVisible = false;
                if (!row.IsIsLongStayNull())
                {
                    rsPanel.pbLongStayVisible = row.IsLongStay;
                }
                else
                {
                    rsPanel.pbLongStayVisible = false;
                }
                #region 预期
                rsPanel.pbReserveVisible = false;
                rsPanel.pbCenterVisible = false;
                rsPanel.pbForFreeRoomRate = false;

                if (row.Status == (int)RoomInventoryStatus.OutOfOrder)
                {
                    m_BlockedRoomsDT4Today = m_Reserve.GetBlockedRoomsStatus1ByRoomNoToday(row.RoomNo);
                    if (m_BlockedRoomsDT4Today.Rows.Count > 0)
                    {
                        rsPanel.pbReserveVisible = true;

                    }
                    else
                    {
                        rsPanel.pbReserveVisible = false;
                    }
                }
                #endregion
                #region 可备
                rsPanel.pbComVisible = false;
                rsPanel.pbSpellRoomVisible = false;
                #endregion
            }
            #endregion
            #region 设置房态图片,每个房要定义一个图片
            // The index chosen here selects from the image list loaded in setLvLargeImagelist.
            // Hour rooms take 6 whatever their departure date; an occupied room departing today
            // takes 9 and a pre-occupy one 10. An unlisted status leaves RoomImageIndex unchanged.
            switch (row.Status)
            {
                case (int)RoomInventoryStatus.Vacant:
                    rsPanel.RoomImageIndex = 1;
                    break;
                case (int)RoomInventoryStatus.Occupied:
                    if (row.IsHourRoom)
                    {
                        rsPanel.RoomImageIndex = 6;
                    }
                    else
                    {
                        if (row.DepartureDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                        {
                            rsPanel.RoomImageIndex = 9;
                        }
                        else
                        {
                            rsPanel.RoomImageIndex = 2;
                        }
                    }

                    break;
                case (int)RoomInventoryStatus.Blocked:
                    if (FindRserveRoomToday(row.RoomNo))
                    {
                        rsPanel.RoomImageIndex = 8;
                    }
                    else
                    {
                        rsPanel.RoomImageIndex = 3;
                    }
                    break;
                case (int)RoomInventoryStatus.PreLeave:
                    rsPanel.RoomImageIndex = 0;
                    break;
                case (int)RoomInventoryStatus.PreOccupy:
                    if (row.IsHourRoom)
                    {
                        rsPanel.RoomImageIndex = 6;
                    }
                    else
                    {
                        if (row.DepartureDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                        {
                            rsPanel.RoomImageIndex = 10;
                        }
                        else
                        {
                            rsPanel.RoomImageIndex = 4;
                        }
                    }
                    break;
                case (int)RoomInventoryStatus.OutOfOrder:
                    rsPanel.RoomImageIndex = 5;
                    break;
            }
            #endregion
        }

        private void SetRoomStatusCountDisplay()
        {
            int vc = 0;//空房
            int od = 0;//在住
            int vd = 0;//走客
            int hour = 0;//钟点房
            int bl = 0;//预订
            int oo = 0;//维修
            // rbAll passes "%" as the building filter for all rooms; otherwise the selected tab's
            // Tag must be the BuildingsRow stored by CreateTabPage4BuildIng.
            if (rbAll.Checked == true)
            {
                m_RoomsStatusDictionary = m_Room.RoomsStatusCount(m_vRoomDT, "%");
            }
            else
            {
                m_BuildingsRow = (HotelDAL.CommonInfo4HotelDataSet.BuildingsRow)TabBuildIngRoom.SelectedTab.Tag;
                m_RoomsStatusDictionary = m_Room.RoomsStatusCount(m_vRoomDT, m_BuildingsRow.No);
            }

            // Each key sets its own label, and the numeric ones feed the summary totals: 在住 adds
            // OC, OD, OCGO and ODGO, and 走客 adds VD and VDBLO. For example, OC "5", OD "2", OCGO
            // "1" and ODGO "0" give 在住:8. A non-numeric count value makes Convert.ToInt32 throw.
            foreach (KeyValuePair<string, string> kvp in m_RoomsStatusDictionary)
            {
                switch (kvp.Key)
                {
                    case "RoomsCount":
                        lbRoomCount.Text = "房间总数:" + kvp.Value;
                        break;
                    case "RoomsVC":
                        lbVCCount.Text = kvp.Value;
                        vc += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomBLO":
                        lbBLO.Text = kvp.Value;
                        bl += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomOC":
                        lbOC.Text = kvp.Value;
                        od += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomOD":
                        lbOD.Text = kvp.Value;
                        od += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomVD":
                        lbVD.Text = kvp.Value;
                        vd += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomOO":
                        lbOO.Text = kvp.Value;
                        oo += Convert.ToInt32(kvp.Value);
                        break;
                    // The default label sits mid-switch, which C# allows; any unknown key is
                    // ignored wherever it appears.
                    default:
                        break;
                    case "GuestCount":
                        // The guest-count caption says whether the figure covers the whole hotel
                        // or only the selected building.
                        if (rbAll.Checked == true)
                        {
                            lbGuestCount.Text = "在住人数：" + kvp.Value;
                        }
                        else
                        {
                            lbGuestCount.Text = "当前楼座在住人数：" + kvp.Value;
                        }
                        break;
                    case "HourRoom":
                        lbHour.Text = kvp.Value;
                        hour += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomOCGO":
                        lbOCGO.Text = kvp.Value;
                        od += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomODGO":
                        lbODGO.Text = kvp.Value;
                        od += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomVDBLO":
                        lbVDBLO.Text = kvp.Value;
                        vd += Convert.ToInt32(kvp.Value);
                        break;
                    case "RoomsRate":
                        lbRate.Text = "出租率:" + kvp.Value + "%";
                        break;
                }
            }
            // ToString("0") prints the totals as plain integers without grouping separators.
            lbRoomStatusMessage.Text = "空闲:" + vc.ToString("0")
                                  + " 在住:" + od.ToString("0")
                                  + " 走客:" + vd.ToString("0")
                                  + " 钟点:" + hour.ToString("0")
                                  + " 预订:" + bl.ToString("0")
                                  + " 维修:" + oo.ToString("0");
        }

        private void timer4LbMessage_Tick(object sender, EventArgs e)
        {
            lbMessage.Visible = false;
        }

        #region KeyDown

        private void FrmRoomsStatus4Panel_KeyDown(object sender, KeyEventArgs e)
        {
            // mIsKeyDownCtrl records whether Ctrl was part of this key press for other handlers,
            // and KeyUp clears it on any key release.
            if (e.Control == true)
            {
                mIsKeyDownCtrl = true;
            }
            else
            {
                mIsKeyDownCtrl = false;
            }
            // Function keys mostly trigger toolbar buttons through PerformClick, so they run the
            // same handlers as a mouse click; F5 and F6 open their dialogs directly. The form sees
            // keys pressed in child controls only when KeyPreview is on.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        btnExit.PerformClick();
                    }
                    break;
                case Keys.F2:
                    {
                        FunWalkIn();
                    }
                    break;
                case Keys.F3:
                    {
                        FunChangeRoom();
                    }
                    break;
                case Keys.F4:
                    {
                        FunRoomDiscountBill();
                    }
                    break;
                case Keys.F5:
                    {
                        new FrmGuests().ShowDialog();
                    }
                    break;
                case Keys.F6:
                    {
                        new FrmGuestFoliosCheckOutList().ShowDialog();
                    }
                    break;
                case Keys.F7:
                    {
                        btnGuestFolios.PerformClick();
                    }
                    break;
                case Keys.F8:
                    {
                        toolStripButton6.PerformClick();
                    }
                    break;
                case Keys.F9:
                    {
                        tsbTakeOut.PerformClick();
                    }
                    break;
                case Keys.F10:
                    {
                        toolStripButton12.PerformClick();
                    }
                    break;
                case Keys.F11:
                    {
                        tsbSet.PerformClick();
                    }
                    break;
            }
        }

        private void FrmRoomsStatus4Panel_KeyUp(object sender, KeyEventArgs e)
        {
            mIsKeyDownCtrl = false;
        }
        #endregion

        private void SetMenuItemVisible(UCFlowLayoutPanelEx lv, int itemCount)
        {
            // One selected item shows every context-menu entry; more than one shows only entries
            // whose Tag is "M". A count of 0 or less leaves visibility unchanged. In the
            // multi-item case every menu item needs a non-null Tag, or ToString throws.
            if (itemCount == 1)
            {
                foreach (ToolStripItem s in lv.Flp.ContextMenuStrip.Items)
                {
                    s.Visible = true;
                }
            }
            if (itemCount > 1)
            {
                foreach (ToolStripItem s in lv.Flp.ContextMenuStrip.Items)
                {
                    if (s.Tag.ToString() == "M")
                    {
                        s.Visible = true;
                    }
                    else
                    {
                        s.Visible = false;
                    }
                }
            }
        }
        #endregion
    }
}
