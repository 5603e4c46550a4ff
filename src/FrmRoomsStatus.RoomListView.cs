/*
 * Runs the room-status list of the rooms-status form. It builds one ListView item per room from
 * the room inventory table and sorts the items into ListViewGroups by floor, room type, status,
 * relation, or type plus status. It also shows per-status room counts and a server clock.
 * CreateGroup rebuilds every candidate group list from fresh data. SetDisplayRoom then picks one
 * list by the checked radio button and reassigns each item by reading the subitem named by
 * m_Condition, which GetGroup matches against group names, so subitem texts and group names must
 * stay in step. Separately, CloseRoomCardResult decides whether room cards must be logged off
 * through a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        /// <summary>
        /// ItemSelectionChanged fires when an item is deselected as well as when it is selected, so
        /// foundItem holds the last item whose selection changed, which may now be unselected.
        /// </summary>
        private void lvRoomStatus_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            foundItem = e.Item;
        }

        private void lbTimer_Tick(object sender, EventArgs e)
        {
            // Date and time come from two separate GetServerDatetime calls; the date uses a
            // two-digit year, for example 24-05-17 over the long time string.
            lbTime.Text = HsHotelEnvironment.GetServerDatetime().ToString("yy-MM-dd")
                       + "\r\n"
                       + HsHotelEnvironment.GetServerDatetime().ToLongTimeString();

            // The business date comes from HotelEnvironmentSetting, not from the server clock, so
            // it can differ from the date shown above it.
            lbHotelBuessDate.Text = "当前营业日" + "\r\n" + HotelEnvironmentSetting.HotelBusinessDate.ToString("yy-MM-dd");
        }

        /// <summary>  关房显示窗口 </summary>
        /// <param name="mFlag">操作标记  1、续住、2、走客、3、入住、4、关联(自由)、5、离店 </param>
        /// <param name="roomInventoryRow">房态信息行</param>
        /// <returns>操作是否成功 True:成功  False:失败</returns>
        private bool CloseRoomCardResult(int mFlag, CommonInfo4HotelDataSet.V_RoomInventoryRow roomInventoryRow)
        {
            // result stays false unless one of the log-off dialogs below closes with OK.
            bool result = false;
            int RoomCardsCount = 0;
            // Picks the card query by operation flag. Flags 0 and 3, and any flag not listed,
            // leave the count at 0, which makes the method return true without a dialog.
            switch (mFlag)
            {
                case 1: //续住
                case 2: //走客
                case 5: //离店
                    // Counts the cards tied to this folio and this room number only.
                    RoomCardsCount = roomCard.GetRoomCardByFolioIdAndRoomNoAndStatus0(roomInventoryRow.FolioId, roomInventoryRow.RoomNo).Rows.Count;
                    break;
                case 4: //自由(关联)
                case 6:
                    // Counts cards across the related rooms of the folio; flag 6 shares this query
                    // with flag 4.
                    RoomCardsCount = roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(roomInventoryRow.FolioId).Rows.Count;
                    break;
                case 15://团队自由
                    // Flags 15 and 16 count by registration group id, each through its own query.
                    RoomCardsCount = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupIdAndStatus0(roomInventoryRow.RegistrationGroupId).Rows.Count;
                    break;
                case 16://团体自由结算
                    RoomCardsCount = roomCard.GetGroupRoomCardByRegistrationGroupIdAndStatus0(roomInventoryRow.RegistrationGroupId).Rows.Count;
                    break;
                case 0:
                    //nothing
                    break;
                case 3: //入住
                    //nothing                    
                    break;
            }

            // With no cards to log off, the operation may proceed at once.
            if (RoomCardsCount == 0)
            {//如果卡纸记录条数为0的话
                return true;
            }
            else if (RoomCardsCount > 0)
            {
                // Occupied rooms (OC or OD) open the dialog for any flag that produced cards, with
                // MRoomStatus 0.
                if (roomInventoryRow.Status == (Int16)EnumRoomStatus.OC || roomInventoryRow.Status == (Int16)EnumRoomStatus.OD)
                {
                    #region 弹出键卡窗口
                    FrmLogOffRoomCards frmLogOffRoomCards = new FrmLogOffRoomCards();
                    frmLogOffRoomCards.Flag = mFlag;
                    frmLogOffRoomCards.RoomNo = roomInventoryRow.RoomNo;
                    frmLogOffRoomCards.Folioid = roomInventoryRow.FolioId;
                    frmLogOffRoomCards.MRoomStatus = 0;
                    frmLogOffRoomCards.RoomLockPort = mSetting.RoomLockPort;
                    frmLogOffRoomCards.RoomLockType = mSetting.RoomLockType;
                    // ShowDialog blocks until the user closes the card dialog, so the settings
                    // write-back and the result check below see its final state.
                    frmLogOffRoomCards.ShowDialog();
                    // The lock port and type the user may have changed in the dialog are written
                    // through the current settings object's indexer before mSetting is re-read
                    // from HotelBuisnessSettings.BuisnessSettings.
                    mSetting["RoomLockPort"] = frmLogOffRoomCards.RoomLockPort;
                    mSetting["RoomLockType"] = frmLogOffRoomCards.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;
                    if (frmLogOffRoomCards.DialogResult == DialogResult.OK)
                    {
                        result = true;
                    }
                    #endregion
                }
                else if (mFlag == 1 || mFlag == 2 || mFlag == 4 || mFlag == 5 || mFlag == 15)
                {
                    if (roomInventoryRow.Status == (Int16)EnumRoomStatus.BLO)
                    {
                        FrmLogOffRoomCards frmLogOffRoomCards = new FrmLogOffRoomCards();
                        frmLogOffRoomCards.Flag = mFlag;
                        // Only the group flag passes the registration group id and name to the
                        // dialog.
                        if (mFlag == 15)
                        {
                            frmLogOffRoomCards.RegistrationGroupId = roomInventoryRow.RegistrationGroupId;
                            frmLogOffRoomCards.RegistrationGroupName = roomInventoryRow.GroupName;
                        }
                        frmLogOffRoomCards.Folioid = roomInventoryRow.FolioId;
                        frmLogOffRoomCards.RoomNo = roomInventoryRow.RoomNo;
                        // MRoomStatus 1 marks the reserved-room case for the dialog, against 0 for
                        // occupied rooms.
                        frmLogOffRoomCards.MRoomStatus = 1;
                        frmLogOffRoomCards.RoomLockPort = mSetting.RoomLockPort;
                        frmLogOffRoomCards.RoomLockType = mSetting.RoomLockType;
                        frmLogOffRoomCards.ShowDialog();
                        mSetting["RoomLockPort"] = frmLogOffRoomCards.RoomLockPort;
                        mSetting["RoomLockType"] = frmLogOffRoomCards.RoomLockType;
                        mSetting = HotelBuisnessSettings.BuisnessSettings;
                        if (frmLogOffRoomCards.DialogResult == DialogResult.OK)
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the count labels from the dictionary returned by m_Room.RoomsStatusCount and
        /// builds a one-line summary. The summary folds several statuses together: occupied = OC +
        /// OD + OCGO + ODGO, and vacant-dirty = VD + VDBLO. For example, OC 10, OD 3, OCGO 2 and
        /// ODGO 1 show "在住:16".
        /// </summary>
        private void SetRoomStatusCountDisplay()
        {
            int RoomVCCount = 0;/*空闲*/
            int RoomOldTotalCount = 0;/*在住*/
            int RoomVDsCount = 0;/*走客*/
            int RoomBLOCount = 0;/*预约*/
            int RoomOOCount = 0;/*维修*/
            int RoomHourCount = 0;/*小时*/

            // "%" asks for counts over every building. Otherwise the selected tab's Tag must hold
            // the BuildingsRow that CreateTabPage4BuildIng stored there.
            if (rbAll.Checked)
            {
                m_RoomsStatusDictionary = m_Room.RoomsStatusCount(this.m_vRoomDT, "%");
            }
            else
            {
                m_BuildingsRow = (CommonInfo4HotelDataSet.BuildingsRow)this.TabBuildIngRoom.SelectedTab.Tag;
                m_RoomsStatusDictionary = m_Room.RoomsStatusCount(this.m_vRoomDT, m_BuildingsRow.No);
            }
            // Keys not listed in the switch are ignored. A missing key leaves its label text
            // unchanged and adds 0 to the summary. Convert.ToInt32 throws FormatException on a
            // non-numeric value.
            foreach (KeyValuePair<string, string> statusCount in m_RoomsStatusDictionary)
            {
                switch (statusCount.Key)
                {
                    case "RoomsCount":
                        lbRoomCount.Text = "房间总数：" + statusCount.Value;
                        break;
                    case "RoomsVC":
                        lbVCCount.Text = statusCount.Value;
                        RoomVCCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomBLO":
                        lbBLO.Text = statusCount.Value;
                        RoomBLOCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomOC":
                        lbOC.Text = statusCount.Value;
                        RoomOldTotalCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomOD":
                        lbOD.Text = statusCount.Value;
                        RoomOldTotalCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomVD":
                        lbVD.Text = statusCount.Value;
                        RoomVDsCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomOO":
                        lbOO.Text = statusCount.Value;
                        RoomOOCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "GuestCount":
                        if (rbAll.Checked)
                        {
                            lbGuestCount.Text = "在住人数：" + statusCount.Value;
                        }
                        else
                        {
                            lbGuestCount.Text = "当前楼座在住人数：" + statusCount.Value;
                        }
                        break;
                    case "HourRoom":
                        lbHour.Text = statusCount.Value;
                        RoomHourCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomOCGO":
                        lbOCGO.Text = statusCount.Value;
                        RoomOldTotalCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomODGO":
                        lbODGO.Text = statusCount.Value;
                        RoomOldTotalCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomVDBLO":
                        lbVDBLO.Text = statusCount.Value;
                        RoomVDsCount += Convert.ToInt32(statusCount.Value);
                        break;
                    case "RoomsRate":
                        lbRate.Text = "出租率：" + statusCount.Value + "%";
                        break;
                }
            }
            // Format "0" prints each total as a plain integer, for example "空闲:5 在住:16 走客:2".
            lbRoomStatusMessage.Text = "空闲:" + RoomVCCount.ToString("0") + " 在住:" + RoomOldTotalCount.ToString("0") + " 走客:" + RoomVDsCount.ToString("0")
                + " 钟点:" + RoomHourCount.ToString("0") + " 预订:" + RoomBLOCount.ToString("0") + " 维修:" + RoomOOCount.ToString("0");

        }

        /// <summary>
        /// Adds one tab per building, named "tp" plus the building number, with the BuildingsRow
        /// kept in Tag for later lookups, then parents the single shared list view on one tab.
        /// </summary>
        private void CreateTabPage4BuildIng(CommonInfo4HotelDataSet.BuildingsDataTable table)
        {
            TabPage tabPage;
            foreach (CommonInfo4HotelDataSet.BuildingsRow bRow in table)
            {
                tabPage = new TabPage();
                tabPage.Text = bRow.BuildingName;
                tabPage.Name = "tp" + bRow.No;
                tabPage.Tag = bRow;
                this.TabBuildIngRoom.TabPages.Add(tabPage);
            }

            // The saved BuildingNo setting is compared with the full tab name, so it only matches
            // if it includes the "tp" prefix.
            bool HaveLocal = false;
            foreach (TabPage t in TabBuildIngRoom.TabPages)
            {
                if (t.Name == this.mSetting.BuildingNo)
                {
                    HaveLocal = true;
                    // A control has one parent, so adding lvRoomStatus here moves it onto this
                    // tab.
                    t.Controls.Add(lvRoomStatus);
                    this.TabBuildIngRoom.SelectedTab = t;
                    break;
                }
            }
            if (!HaveLocal)
            {
                // Without a matching tab the list goes on the first tab; if the tab control has no
                // pages at all, this index throws ArgumentOutOfRangeException.
                this.TabBuildIngRoom.TabPages[0].Controls.Add(this.lvRoomStatus);
            }
            lvRoomStatus.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Moves the single list view onto the newly selected tab and reloads it. Clearing every
        /// tab first detaches the list view from its old parent before it is added again.
        /// </summary>
        private void TabBuildIngRoom_Selected(object sender, TabControlEventArgs e)
        {
            //清除 每个排页上面的控件
            foreach (TabPage t in TabBuildIngRoom.TabPages)
            {
                t.Controls.Clear();
            }
            lvRoomStatus.Items.Clear();
            e.TabPage.Controls.Add(this.lvRoomStatus);
            // Refurbish runs last, after the list view is parented and emptied.
            Refurbish();
        }

        #region 当显示的方式发生变化的时候 建立 listview 明细用到的group

        /// <summary>
        /// 建立ListView 用到的分组
        /// </summary>
        private void CreateGroup(CommonInfo4HotelDataSet.V_RoomInventoryDataTable m_vRoomDT)
        {
            // Reloads buildings, floors and room types, then rebuilds every group list that
            // SetDisplayRoom can choose from. The parameter hides the field of the same name, so
            // the relation groups below come from the table passed in.
            m_BuildingsDT = m_Building.GetBuildings();
            //树形几层楼房间的分组
            m_BulidIngOnFloor = m_Room.Floors;
            //房间类型
            m_RoomTypesDT = m_RoomType.GetRoomTypes();
            // Both floor lists are cleared before refilling, so repeated calls do not pile up
            // groups.
            m_ListViewGroup2OnFloor.Clear();
            m_ListViewGroup2OnFloorDesc.Clear();

            ListViewGroup listViewGroup;
            //根据楼层 创建 分组 分组名以楼层的名称命名ListViewGroupName = (第1层)
            foreach (byte kOnFloor in m_BulidIngOnFloor)
            {
                listViewGroup = new ListViewGroup("(第" + kOnFloor + "层)");
                // The group name is the floor number as text, matching the "OnFloor" subitem that
                // TransRoom2ListViewItem writes from row.OnFloor.
                listViewGroup.Name = kOnFloor.ToString();
                listViewGroup.Tag = "(第" + kOnFloor + "层)";
                m_ListViewGroup2OnFloor.Add(listViewGroup);
                // Inserting at index 0 builds the same floors in reverse order, giving the
                // descending list used when cbByFloor is not at index 0.
                m_ListViewGroup2OnFloorDesc.Insert(0, listViewGroup);
            }

            m_ListViewRoomType.Clear();
            //创建不同的ListView会用得着的分组
            ListViewGroup roomTypeGroup;
            foreach (CommonInfo4HotelDataSet.RoomTypesRow rowRoomType in m_RoomTypesDT)
            {
                roomTypeGroup = new ListViewGroup("(" + rowRoomType.RoomTypeName + ")");
                // Room type groups are named by the type number, matching the "RoomType" subitem
                // taken from row.RoomTypeNo.
                roomTypeGroup.Name = rowRoomType.No;
                roomTypeGroup.Tag = "(" + rowRoomType.RoomTypeName + ")";
                m_ListViewRoomType.Add(roomTypeGroup);
            }

            //创建不同的ListView会用得着的分组
            m_ListViewRoomStatus.Clear();
            int k;
            string v;
            ListViewGroup roomStatusGroup;
            Type myType = typeof(EnumRoomStatus);
            // Makes one status group per enum name. Only the six names in the switch get a label;
            // any other name gets header "()" and name "0".
            foreach (string KEnum in Enum.GetNames(myType))
            {
                k = 0;
                v = "";
                switch (KEnum)
                {
                    case "VC":
                        v = "空闲";
                        k = (int)EnumRoomStatus.VC;
                        break;
                    case "OC":
                        v = "住净房";
                        k = (int)EnumRoomStatus.OC;
                        break;
                    case "VD":
                        v = "走客房";
                        k = (int)EnumRoomStatus.VD;
                        break;
                    case "OD":
                        v = "住脏房";
                        k = (int)EnumRoomStatus.OD;
                        break;
                    case "BLO":
                        v = "预订";
                        k = (int)EnumRoomStatus.BLO;
                        break;
                    case "OO":
                        v = "维修房";
                        k = (int)EnumRoomStatus.OO;
                        break;
                }
                roomStatusGroup = new ListViewGroup("(" + v + ")");
                // The group name is the enum's integer value as text. An item's "RoomStatus"
                // subitem holds the literal codes from SetSubItemValue4RoomStatus, so an item
                // joins a status group only where the two agree.
                roomStatusGroup.Name = k.ToString();
                roomStatusGroup.Tag = "(" + v + ")";
                m_ListViewRoomStatus.Add(roomStatusGroup);
            }

            // These three extra status groups are named by the exact strings
            // SetSubItemValue4RoomStatus returns for the special cases, so those items find them
            // by name.
            roomStatusGroup = new ListViewGroup("(预订脏房)");
            roomStatusGroup.Name = "预订脏房";
            roomStatusGroup.Tag = "(预订脏房)";
            m_ListViewRoomStatus.Add(roomStatusGroup);

            roomStatusGroup = new ListViewGroup("(预离住净房)");
            roomStatusGroup.Name = "预离住净房";
            roomStatusGroup.Tag = "(预离住净房)";
            m_ListViewRoomStatus.Add(roomStatusGroup);

            roomStatusGroup = new ListViewGroup("(预离住脏房)");
            roomStatusGroup.Name = "预离住脏房";
            roomStatusGroup.Tag = "(预离住脏房)";
            m_ListViewRoomStatus.Add(roomStatusGroup);

            //创建不同的ListView会用得着的分组
            CreateGroup4RoomTypeAndRoomStatus();

            //创建关联房显示的分组
            m_ListViewCombineRooms.Clear();
            string strRlation;
            ListViewGroup gRelation;
            // Makes one relation group per distinct label from SetGroup4RoomByRelation.
            // IsExistsCombineRooms skips labels already added, so 20 rooms in one tour group yield
            // a single group.
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in m_vRoomDT)
            {
                strRlation = SetGroup4RoomByRelation(row);
                if (!IsExistsCombineRooms(strRlation, m_ListViewCombineRooms))
                {
                    gRelation = new ListViewGroup(strRlation);
                    gRelation.Name = strRlation;
                    gRelation.Tag = strRlation;
                    m_ListViewCombineRooms.Add(gRelation);
                }
            }
        }

        /// <summary>
        /// Builds the combined type-and-status groups by crossing m_ListViewRoomType with
        /// m_ListViewRoomStatus, filtered by the two combo boxes, so it must run after both of
        /// those lists are rebuilt. Each group name is the type number followed by the status group
        /// name, for example "01" + "预离住净房", matching the "RoomTypeRoomStatus" subitem.
        /// </summary>
        private void CreateGroup4RoomTypeAndRoomStatus()
        {
            strRoomType = cbRoomType.Text;
            strRoomStatus = cbRoomStatus.Text;

            m_ListViewRoomTypeAndRoomStatus.Clear();
            string strRoomType2RoomStatusGroupName = "";

            ListViewGroup mRoomStatusGroup;
            ListViewGroup mRoomStatusGroup1;
            // "全部" or "%" in a combo box means no filter on that dimension.
            if (strRoomType == "全部" || strRoomType == "%")
            {
                if (strRoomStatus == "全部" || strRoomStatus == "%")
                {
                    foreach (ListViewGroup mRoomTypeGroup in this.m_ListViewRoomType)
                    {
                        strRoomType2RoomStatusGroupName = mRoomTypeGroup.Header + " ";
                        //创建不同的ListView会用得着的分组
                        foreach (ListViewGroup mRoomStatusGroup2 in this.m_ListViewRoomStatus)
                        {
                            mRoomStatusGroup = new ListViewGroup(strRoomType2RoomStatusGroupName + mRoomStatusGroup2.Header);
                            mRoomStatusGroup.Name = mRoomTypeGroup.Name + mRoomStatusGroup2.Name;
                            mRoomStatusGroup.Tag = strRoomType2RoomStatusGroupName + mRoomStatusGroup2.Header;
                            this.m_ListViewRoomTypeAndRoomStatus.Add(mRoomStatusGroup);
                        }
                    }
                }
                else//选中了某一部分
                {
                    foreach (ListViewGroup mRoomTypeGroup in this.m_ListViewRoomType)
                    {
                        strRoomType2RoomStatusGroupName = mRoomTypeGroup.Header + " ";
                        //创建不同的ListView会用得着的分组
                        foreach (ListViewGroup mRoomStatusGroup2 in this.m_ListViewRoomStatus)
                        {
                            // Status filtering is a substring test on the header, and the break
                            // keeps only the first match in list order. With "住净房", "(住净房)" wins
                            // over "(预离住净房)" because the enum-based groups come before the extra
                            // ones.
                            if (mRoomStatusGroup2.Header.Contains(strRoomStatus))
                            {
                                mRoomStatusGroup1 = new ListViewGroup(strRoomType2RoomStatusGroupName + mRoomStatusGroup2.Header);
                                mRoomStatusGroup1.Name = mRoomTypeGroup.Name + mRoomStatusGroup2.Name;
                                mRoomStatusGroup1.Tag = strRoomType2RoomStatusGroupName + mRoomStatusGroup2.Header;
                                this.m_ListViewRoomTypeAndRoomStatus.Add(mRoomStatusGroup1);
                                break;
                            }                            
                        }
                    }
                }

            }
            else
            {
                if (strRoomStatus == "全部" || strRoomStatus == "%")
                {
                    foreach (ListViewGroup mRoomTypeGroup in this.m_ListViewRoomType)
                    {
                        // A chosen room type must equal a type's name exactly, since the header is
                        // "(" + name + ")". The break after the match keeps only that type.
                        if (mRoomTypeGroup.Header == "(" + strRoomType + ")")
                        {
                            strRoomType2RoomStatusGroupName = mRoomTypeGroup.Header + " ";
                            //创建不同的ListView会用得着的分组
                            foreach (ListViewGroup mRoomStatusGroup2 in this.m_ListViewRoomStatus)
                            {
                                mRoomStatusGroup = new ListViewGroup(strRoomType2RoomStatusGroupName + mRoomStatusGroup2.Header);
                                mRoomStatusGroup.Name = mRoomTypeGroup.Name + mRoomStatusGroup2.Name;
                                mRoomStatusGroup.Tag = strRoomType2RoomStatusGroupName + mRoomStatusGroup2.Header;
                                this.m_ListViewRoomTypeAndRoomStatus.Add(mRoomStatusGroup);
                            }
                            break;
                        }
                    }
                }
                else
                {
                    foreach (ListViewGroup mRoomTypeGroup in this.m_ListViewRoomType)
                    {
                        if (mRoomTypeGroup.Header == "(" + strRoomType + ")")
                        {
                            strRoomType2RoomStatusGroupName = mRoomTypeGroup.Header + " ";
                            //创建不同的ListView会用得着的分组
                            foreach (ListViewGroup mRoomStatusGroup2 in this.m_ListViewRoomStatus)
                            {
                                if (mRoomStatusGroup2.Header.Contains(strRoomStatus))
                                {
                                    mRoomStatusGroup1 = new ListViewGroup(strRoomType2RoomStatusGroupName + mRoomStatusGroup2.Header);
                                    mRoomStatusGroup1.Name = mRoomTypeGroup.Name + mRoomStatusGroup2.Name;
                                    mRoomStatusGroup1.Tag = strRoomType2RoomStatusGroupName + mRoomStatusGroup2.Header;
                                    this.m_ListViewRoomTypeAndRoomStatus.Add(mRoomStatusGroup1);
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            // The "****" group is always added last so that GetGroup has a catch-all for items
            // whose type-and-status text matches no generated group.
            ListViewGroup group1 = new ListViewGroup("****");
            group1.Name = "****";
            group1.Tag = "****";
            this.m_ListViewRoomTypeAndRoomStatus.Add(group1);
        }

        /// <summary>
        /// Linear search by group name; an empty list returns false.
        /// </summary>
        private bool IsExistsCombineRooms(string theGroup, IList<ListViewGroup> theGroups)
        {
            foreach (ListViewGroup g in theGroups)
            {
                if (g.Name == theGroup)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Labels a room by how it is occupied, in fixed order of precedence: a tour group name
        /// first, then no folios, a single folio, and otherwise the master folio's name. The same
        /// string is the relation group's name and the item's "Relation" subitem, so both match.
        /// </summary>
        private string SetGroup4RoomByRelation(CommonInfo4HotelDataSet.V_RoomInventoryRow row)
        {
            string strRlation;
            if (!row.IsGroupNameNull())
            {
                //当前房间为团队的一部分
                strRlation = "(" + row.GroupName + ")";
            }
            else if (row.FoliosCount == 0)
            {
                //表示房间未使用
                strRlation = "(未使用)";
            }
            else if (row.FoliosCount == 1)
            {
                strRlation = "(单独客人)";
            }
            else
            {
                //当前房间是关联房的一部分
                strRlation = "(" + row.MasterFolioName + ")";
            }
            return strRlation;
        }
        #endregion

        /// <summary>
        /// Clears the list view, lays out six columns and refills the items. An empty TabPageName
        /// lists every building's rooms; otherwise only rooms whose "tp" + BuildingNo equals it.
        /// </summary>
        private void SetRoom(string TabPageName)
        {
            //房间编号
            lvRoomStatus.Items.Clear();
            lvRoomStatus.Columns.Clear();

            ColumnHeader cRoom = new ColumnHeader();
            cRoom.Text = "房间";
            cRoom.Name = "RoomNO";
            cRoom.Width = 200;
            cRoom.TextAlign = HorizontalAlignment.Center;
            //房类
            ColumnHeader cRoomType = new ColumnHeader();
            cRoomType.Text = "房类";
            cRoomType.Name = "RoomType";
            cRoomType.Width = 100;
            cRoomType.TextAlign = HorizontalAlignment.Center;
            //状态
            ColumnHeader cRoomStatus = new ColumnHeader();
            cRoomStatus.Name = "RoomStatus";
            cRoomStatus.Text = "状态";
            cRoomStatus.Width = 100;
            cRoomStatus.TextAlign = HorizontalAlignment.Center;
            //楼层
            ColumnHeader cOnFloor = new ColumnHeader();
            cOnFloor.Text = "楼层";
            cOnFloor.Name = "OnFloor";
            cOnFloor.Width = 100;
            cOnFloor.TextAlign = HorizontalAlignment.Center;
            //抵店时间
            ColumnHeader cArrieve = new ColumnHeader();
            cArrieve.Text = "抵店时间";
            cArrieve.Name = "arrieve";
            cArrieve.Width = 150;
            cArrieve.TextAlign = HorizontalAlignment.Center;
            //预离时间
            ColumnHeader cGo = new ColumnHeader();
            cGo.Text = "预离时间";
            cGo.Name = "Go";
            cGo.Width = 150;
            cGo.TextAlign = HorizontalAlignment.Center;

            // Subitems are looked up later by their own names, not by these column names.
            lvRoomStatus.Columns.AddRange(new ColumnHeader[] { cRoom, cRoomType, cRoomStatus, cOnFloor, cArrieve, cGo });

            //为lvRoomStatus  绑定数据
            if (TabPageName == "")
            {
                CreateListViewItem2ListView("");
            }
            else
            {
                CreateListViewItem2ListView(TabPageName);
            }
        }

        /// <summary>
        /// 将实体对象转换成ListViewItem 同时 创建 因为楼座之间不同的原因 需要用到 TabPage.Name为条件 的 条件变量
        /// </summary>
        /// <param name="buildingString">TabPage.Name</param>
        private void CreateListViewItem2ListView(string buildingString)
        {
            // Turns inventory rows into items, one per room, one step behind: an item is only
            // added when a row with a new RoomNo appears. Only consecutive rows with the same
            // RoomNo collapse into one item.
            string strTabPageName = "";
            ListViewItem lvRoomStatusItem = null;
            // A detached row with an empty RoomNo acts as the "previous room", so the first
            // matching row always starts a new item.
            CommonInfo4HotelDataSet.V_RoomInventoryRow mRow = m_vRoomDT.NewV_RoomInventoryRow();
            mRow.RoomNo = "";
            ListViewItem lvRoomPrevStatusItem = new ListViewItem();
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in m_vRoomDT)
            {
                // With no building filter both strings are empty and every row passes; otherwise
                // the row's "tp" + BuildingNo must equal the tab name.
                if (buildingString == "")
                {
                    strTabPageName = "";
                }
                else
                {
                    strTabPageName = "tp";
                    strTabPageName += row.BuildingNo;
                }
                if (buildingString == strTabPageName)
                {
                    // A new room number pushes the pending item into the list, remembers it as the
                    // last added, and starts a pending item from this row.
                    if (mRow.RoomNo != row.RoomNo)
                    {
                        if (lvRoomStatusItem != null)
                        {
                            lvRoomStatus.Items.Add(lvRoomStatusItem);
                            lvRoomPrevStatusItem = lvRoomStatusItem;
                        }
                        lvRoomStatusItem = TransRoom2ListViewItem(row);
                        mRow = row;
                    }
                    else if (mRow.Status == (Int16)EnumRoomStatus.BLO)//如果房间状态为 预订那么抵达和预离时间有可能不相同	
                    {
                        if (row.Status == (int)EnumRoomStatus.OD)
                        {
                            // A later OD row replaces the pending item, with its status subitem
                            // overwritten by the numeric status. mRow is not updated here, so the
                            // kept row stays the BLO one.
                            lvRoomStatusItem = TransRoom2ListViewItem(row);
                            lvRoomStatusItem.SubItems["RoomStatus"].Text = ((int)row.Status).ToString();
                            lvRoomStatusItem.ToolTipText = lvRoomStatusItem.ToolTipText;
                            lvRoomStatusItem.ImageIndex = lvRoomStatusItem.ImageIndex;
                            lvRoomStatusItem.Text = lvRoomStatusItem.Text;
                        }

                        if (row.Status == (Int16)EnumRoomStatus.BLO)
                        {
                            // A later reservation arriving today replaces the pending item only if
                            // the kept row's arrival is not today, and it becomes the new kept
                            // row.
                            if (row.ArrivalDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                            {
                                if (mRow.ArrivalDate.Date != HsHotelEnvironment.GetServerDatetime().Date)
                                {
                                    lvRoomStatusItem = TransRoom2ListViewItem(row);
                                    mRow = row;
                                }
                            }
                        }
                    }
                }
            }
            // Flushes the last pending item, which the loop never adds itself.
            if (m_vRoomDT.Rows.Count > 0)
            {
                // A non-null Tag on the previous item means at least one item was added in the
                // loop. The pending item is then added only if it is for a different room.
                if ((CommonInfo4HotelDataSet.V_RoomInventoryRow)lvRoomPrevStatusItem.Tag != null)
                {
                    if (((CommonInfo4HotelDataSet.V_RoomInventoryRow)lvRoomPrevStatusItem.Tag).RoomNo != ((CommonInfo4HotelDataSet.V_RoomInventoryRow)lvRoomStatusItem.Tag).RoomNo)
                    {
                        lvRoomStatus.Items.Add(lvRoomStatusItem);
                    }
                }
                else if (lvRoomStatusItem != null && ((CommonInfo4HotelDataSet.V_RoomInventoryRow)lvRoomStatusItem.Tag) != null)
                {
                    lvRoomStatus.Items.Add(lvRoomStatusItem);
                }
            }
        }

        private ListViewItem TransRoom2ListViewItem(CommonInfo4HotelDataSet.V_RoomInventoryRow row)
        {

            // SetSubItemValue4RoomStatus reads lvItem.ImageIndex for the VD case, so it runs only
            // after SetDisPlayListViewItemName has returned the item.
            ListViewItem lvItem = SetDisPlayListViewItemName(row);
            ListViewItem.ListViewSubItem i;
            // Each subitem is named after an m_Condition value, so GetGroup can find its text with
            // SubItems[m_Condition].
            i = lvItem.SubItems.Add(row.RoomNo);
            i.Name = "RoomNo";

            i = lvItem.SubItems.Add(row.OnFloor.ToString());
            i.Name = "OnFloor";
            i = lvItem.SubItems.Add(row.RoomTypeNo);
            i.Name = "RoomType";
            i = lvItem.SubItems.Add(SetSubItemValue4RoomStatus(row, lvItem));
            i.Name = "RoomStatus";
            i = lvItem.SubItems.Add(SetGroup4RoomByRelation(row).ToString());
            i.Name = "Relation";
            // Type number followed by status value, for example "01" + "16" = "0116", matching the
            // names built in CreateGroup4RoomTypeAndRoomStatus.
            i = lvItem.SubItems.Add(row.RoomTypeNo + SetSubItemValue4RoomStatus(row, lvItem));
            i.Name = "RoomTypeRoomStatus";
            // The row kept in Tag lets CreateListViewItem2ListView compare room numbers of items
            // after they are built.
            lvItem.Tag = row;
            return lvItem;
        }

        /// <summary>
        /// Maps a room's status to the text used to group it: the codes 1, 2, 4, 8, 16 and 32, or
        /// one of three special names. A status outside the six cases yields "".
        /// </summary>
        private string SetSubItemValue4RoomStatus(CommonInfo4HotelDataSet.V_RoomInventoryRow row, ListViewItem s)
        {
            string strValue = "";
            switch ((Int16)row.Status)
            {
                case (Int16)EnumRoomStatus.VC:
                    strValue = "1";
                    break;
                case (Int16)EnumRoomStatus.OC:
                    // An OC room due to leave on today's server date gets its own group instead of
                    // code 2.
                    if (row.DepartureDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        strValue = "预离住净房";
                    }
                    else
                    {
                        strValue = "2";
                    }
                    break;
                case (Int16)EnumRoomStatus.VD:
                    // A vacant-dirty room whose item shows the reservation image becomes "预订脏房";
                    // this relies on the image index the item already has.
                    if (s.ImageIndex == (int)EnumRoomStatus.BLO)
                    {
                        strValue = "预订脏房";
                    }
                    else
                    {
                        strValue = "4";
                    }
                    break;
                case (Int16)EnumRoomStatus.BLO:
                    strValue = "8";
                    break;
                case (Int16)EnumRoomStatus.OD:
                    // Example: an OD row departing today returns "预离住脏房" and lands in that extra
                    // group; departing tomorrow returns "16".
                    if (row.DepartureDate.Date == HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        strValue = "预离住脏房";
                    }
                    else
                    {
                        strValue = "16";
                    }
                    break;
                case (Int16)EnumRoomStatus.OO:
                    strValue = "32";
                    break;
            }
            return strValue;
        }

        /// <summary>
        /// Shared handler for the grouping radio buttons and combo boxes. It reloads inventory and
        /// rebuilds all groups, sets m_Condition to the subitem key to group on, and regroups the
        /// items already in the list. The items themselves are not rebuilt here.
        /// </summary>
        private void SetDisplayRoom(object sender, EventArgs e)
        {
            strRoomType = cbRoomType.Text;
            strRoomStatus = cbRoomStatus.Text;

            // The reload and rebuild happen before the unchecked-radio check, so they also run for
            // the button being turned off.
            m_vRoomDT = m_Room.GetRoomInventory();
            CreateGroup(m_vRoomDT);

            if (sender is RadioButton)
            {
                // CheckedChanged fires for the button losing its check as well; returning here
                // leaves the regrouping to the newly checked button's call.
                if (((RadioButton)sender).Checked == false)
                {
                    return;
                }
            }

            //Group 应该是变化的(数目和本身内容发生变化 条目中的Group 也应该打上特定的Group)
            if (rbOnFloor.Checked)
            {
                this.m_Condition = "OnFloor";
                if (cbByFloor.SelectedIndex == 0)
                {
                    m_ListViewCurrentUse = m_ListViewGroup2OnFloor;
                }
                else
                {
                    m_ListViewCurrentUse = m_ListViewGroup2OnFloorDesc;
                }
            }
            else if (rbRoomStatus.Checked)
            {
                this.m_Condition = "RoomStatus";
                m_ListViewCurrentUse = m_ListViewRoomStatus;
            }
            else if (rbRoomType.Checked)
            {
                this.m_Condition = "RoomType";
                m_ListViewCurrentUse = m_ListViewRoomType;
            }
            else if (rbRelation.Checked)
            {
                // For the relation view the subitem key comes from the radio button's Tag, so that
                // text must equal a subitem name such as the "Relation" one TransRoom2ListViewItem
                // writes.
                this.m_Condition = rbRelation.Tag.ToString();
                m_ListViewCurrentUse = m_ListViewCombineRooms;

            }else if(rbRoomTypeRoomStatus.Checked)
            {
                this.m_Condition = "RoomTypeRoomStatus";
                m_ListViewCurrentUse = m_ListViewRoomTypeAndRoomStatus;
            }

            // Combo boxes that do not apply to the chosen view are greyed out here and disabled
            // further down.
            if (rbOnFloor.Checked)
            {
                cbByFloor.BackColor = Color.White;
            }
            else
            {
                cbByFloor.BackColor = Color.FromArgb(0xd4, 0xd0, 200);
            }

            if (rbRoomTypeRoomStatus.Checked)
            {
                cbRoomType.BackColor = Color.White;
                cbRoomStatus.BackColor = Color.White;
            }
            else
            {
                cbRoomType.BackColor = Color.FromArgb(0xd4, 0xd0, 200);
                cbRoomStatus.BackColor = Color.FromArgb(0xd4, 0xd0, 200);
            }
            //将Group 加到现实列表中去			

            // 组与各项的组都换好后再排列（Mono 的 ListView 在加组时即排列，各项还在旧组里会除以零）
            this.lvRoomStatus.BeginUpdate();
            this.lvRoomStatus.Groups.Clear();
            foreach (ListViewGroup g in m_ListViewCurrentUse)
            {
                this.lvRoomStatus.Groups.Add(g);
            }

            //将根据不同的显示条件 对于LISTVIEWITEM里面的SUBITEM的SUBITEM的组进行赋值
            foreach (ListViewItem listViewItem in this.lvRoomStatus.Items)
            {
                // Each item's group is found by matching the text of the subitem named by
                // m_Condition against group names.
                listViewItem.Group = GetGroup(listViewItem.SubItems[m_Condition].Text, this.lvRoomStatus.Groups);
            }
            this.lvRoomStatus.EndUpdate();
            cbByFloor.Enabled = rbOnFloor.Checked;
            cbRoomStatus.Enabled = rbRoomTypeRoomStatus.Checked;
            cbRoomType.Enabled = rbRoomTypeRoomStatus.Checked;

            // Headers are rebuilt from Tag, which holds the bare label, so counts never pile up
            // over repeated calls. For example, "(第3层)" with 12 items becomes "(第3层)12间".
            if (m_ListViewCurrentUse.Count > 0)
            {
                foreach (ListViewGroup g in m_ListViewCurrentUse)
                {
                    g.Header = g.Tag.ToString() + g.Items.Count.ToString() + "间";
                }
            }

        }

        /// <summary>
        /// Finds the group whose name equals the item's subitem text. Without a match it returns a
        /// new empty group that is in no collection, except in the type-and-status view, where it
        /// falls back to the "****" group that CreateGroup4RoomTypeAndRoomStatus always adds.
        /// </summary>
        private ListViewGroup GetGroup(string searchString, ListViewGroupCollection lvGroups)
        {
            ListViewGroup result = new ListViewGroup();
            bool flag = false;
            if (this.m_Condition != "RoomTypeRoomStatus")
            {
                foreach (ListViewGroup g in lvGroups)
                {
                    if (g.Name == searchString)
                    {
                        result = g;
                        break;
                    }
                }
            }
            else
            {
                foreach (ListViewGroup g in lvGroups)
                {
                    if (g.Name == searchString)
                    {
                        result = g;
                        flag = true;
                        break;
                    }
                }

                //如果名称不匹配的话
                if (flag == false)
                {
                    foreach (ListViewGroup g in lvGroups)
                    {
                        if (g.Name == "****")
                        {
                            result = g;
                            break;
                        }
                    }
                }
            }
            return result;
        }
    }
}
