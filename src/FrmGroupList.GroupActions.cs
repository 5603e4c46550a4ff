/*
 * A Windows Forms screen lists hotel registration groups and opens a modal dialog for each group
 * action: adding, modifying, adjusting booked room counts, arranging rooms, booking meetings,
 * deposits, charges, printing, cancelling, payment settings, checkout and extending a stay. Most
 * handlers return at once on an empty grid. They then work on the selected group row, kept in
 * m_RegistrationGroupsRow, and often on its folio row in m_VGuestFoliosRow, before refreshing the
 * list. Checkout and deposit are linked through the BCheckOut4Deposit and isDepositReturn flags,
 * so a checkout can open a deposit refund and then run again. In the "Complete" chain mode, or
 * "SingleSum" with online reservation, some changes are also uploaded to the center, and upload
 * errors are ignored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Reception;
namespace Obneza.Hotel
{
    public partial class FrmGroupList : Form
    {
        #region 变量
        /// <summary>
        /// Filled by GetCurrentGroup in the room-arrangement handler; its first row becomes
        /// m_Group.Registration.
        /// </summary>
        GroupDataSet.V_RegistrationGroupsDataTable m_VRegistrationGroupsDT = new GroupDataSet.V_RegistrationGroupsDataTable();
        List<ReserveDataSet.BlockedRoomsRow> iListRoomNo4up = new List<ReserveDataSet.BlockedRoomsRow>();
        ReserveDataSet.BlockedRoomsDataTable m_BlockRoomDT = new ReserveDataSet.BlockedRoomsDataTable();
        /// <summary>
        /// Reloaded with the selected group's blocked rooms each time checkout starts.
        /// </summary>
        ReserveDataSet.BlockedRoomsDataTable BlockedRoomsDT = new ReserveDataSet.BlockedRoomsDataTable();
        /// <summary>
        /// Shared business settings: passed to the large-icon setup on load, and its
        /// IsResertCardBeforeCheckOut value "1" makes room cards be closed before a group
        /// reservation is cancelled.
        /// </summary>
        Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        ///团体预订房数修改的临时表,修改更新BlockedRoomTypes
        /// </summary>
        ReserveDataSet.BlockedRoomTypesDataTable m_BlockRoomTypeDT = new ReserveDataSet.BlockedRoomTypesDataTable();
        /// <summary>
        /// Holds the group's members from m_Group.GetMember when a modified group's room numbers
        /// are uploaded in chain mode.
        /// </summary>
        CheckInDataSet.V_RegistrationGuestsDataTable m_vRegistrationFormsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        IList<CheckInDataSet.V_RegistrationGuestsRow> ilistVRegistrationGuestsRow = new List<CheckInDataSet.V_RegistrationGuestsRow>();
        /// <summary>
        /// 房卡实体
        /// </summary>
        RoomCard roomCard = new RoomCard();
        Room m_Room = new Room();
        CommonInfo4HotelDataSet.RoomsDataTable m_roomsDT = new CommonInfo4HotelDataSet.RoomsDataTable();
        OperateLog opLog = new OperateLog();
        ReserveDataSet.BlockedRoomsDataTable mDtBlockedRoomTemp = new ReserveDataSet.BlockedRoomsDataTable();
        /// <summary>
        /// 账务实体
        /// </summary>
        Cashier.GuestFolio m_GuestFolios = new Cashier.GuestFolio();
        AccountDataSet.V_GuestFoliosDataTable m_VGuestFoliosDTGroup = new AccountDataSet.V_GuestFoliosDataTable();
        /// <summary>
        /// 选中行的Index
        /// </summary>
        int m_SelectRowIndex = -1;
        /// <summary>
        /// Charge and payment rows of the group folio; a single row is enough to block cancelling
        /// the reservation.
        /// </summary>
        AccountDataSet.V_ChargePaymentsDataTable dtblVChargePayments = new AccountDataSet.V_ChargePaymentsDataTable();
        /// <summary>
        /// 交消费
        /// </summary>
        Charge charge = new Charge();
        /// <summary>
        /// 预订中心实体
        /// </summary>
        ReserveCenterType mReserveCenterType = new ReserveCenterType();
         /// <summary>
         /// Loaded once in the constructor, bound to ReserveCenterTypeBindingSource, then scanned
         /// for the first building-type row.
         /// </summary>
         ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtReserveCenterType = new ReserveDataSet.Hotel_ReserveCenterTypeDataTable();

        /// <summary>
        /// 房号集合
        /// </summary>
        IList<string> mRoomNoList = new List<string>();
        /// <summary>
        /// 房号集合
        /// </summary>
        public IList<string> RoomNoList
        {
            // A caller can preset room numbers before the form loads; on load a non-empty list
            // goes to setRoomSelect and is then cleared, so it applies only once.
            set { mRoomNoList = value; }
            get { return mRoomNoList; }
        }
        /// <summary>
        /// Group entity shared by all handlers; its Registration, RoomTypes and BlockedRooms are
        /// overwritten by whichever handler last ran.
        /// </summary>
        Group m_Group = new Group();
        /// <summary>
        /// 团体实体
        /// </summary>
        public Group Group
        {
            get { return m_Group; }
            set { m_Group = value; }
        }
        /// <summary>
        /// Starts as a newly generated Guid until a caller assigns one through GroupId.
        /// </summary>
        Guid mGroupId = Guid.NewGuid();
        /// <summary>
        /// 团体ID
        /// </summary>
        public Guid GroupId
        {
            get { return mGroupId; }
            set { mGroupId = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGroupList()
        {
            InitializeComponent();
            // Reserve center types are read here, after InitializeComponent, so the binding source
            // exists when the table is attached to it.
            dtReserveCenterType = mReserveCenterType.GetReserveCenterType();
            ReserveCenterTypeBindingSource.DataSource = dtReserveCenterType;
            //检查预订类型中时候有代表建筑物(Iswhole)的预订类型
            foreach (ReserveDataSet.Hotel_ReserveCenterTypeRow drow in dtReserveCenterType)
            {
                // Only the first row with IsBuilding is kept because of the break; if no row has
                // it, drowReserveCenterTypeIsBuilding stays null.
                if (drow.IsBuilding)
                {
                    drowReserveCenterTypeIsBuilding = drow;
                    break;
                }
            }
            // Colors are applied after InitializeComponent so that the controls already exist.
            ColorPlan.SetFrmColor(this);
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmGroupList_Load(object sender, EventArgs e)
        {
            //大图标
            setLvLargeImagelist(mSetting);
            // KeyPreview lets the form receive key events before the focused control does.
            this.KeyPreview = true;
            this.NewGroup.Focus();
            // Pressing Esc triggers btnExit.
            this.CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
            refreshData();
            // The preset room list is applied after the refresh and then emptied, so it is not
            // applied a second time.
            if (mRoomNoList.Count > 0)
            {
                setRoomSelect(mRoomNoList);
                mRoomNoList.Clear();
            }            

            // Each missing permission key disables its own group of buttons; the checks only
            // disable and never re-enable. For example, an operator without 团体单操作 loses add,
            // modify, cancel, arrange and print, but may keep deposit and charge.
            if (!HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.团体单操作.ToString()))
            {
                NewGroup.Enabled = false;
                btnModify.Enabled = false;
                btnReserveCanel.Enabled = false;
                btnArrangeRoom.Enabled = false;
                btnDestineRoom.Enabled = false;
                btnPaymentSet.Enabled = false;
                btnGroupPrint.Enabled = false;
                btnGroupMemberPrint.Enabled = false;
                btnPrint.Enabled = false;
                btnModifyMember.Enabled = false;
                btnMeeting.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.团体单预订操作.ToString()))
            {
                btnReserveOK.Enabled = false;
                btnSpellRoom.Enabled = false;
                btnContinue.Enabled = false;
                btnSignleWalkIn.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.收押金交消费.ToString()))
            {
                btnDepsit.Enabled = false;
                btnEnterCharge.Enabled = false;
                btnDepsit4GroupMember.Enabled = false;
                btnEnterCharge4GroupMember.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.入住.ToString()))
            {
                btnCheckIn.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.团体成员转房.ToString()))
            {
                btnChangRoom.Enabled = false;
            }
            //连锁客房编辑团体单禁用部分功能
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" || (HsHotelEnvironment.ChainType4Hotel == "SingleSum" && HotelEnvironmentSetting.IsOnlineReserve()))
            {
                // In "Complete" chain mode, or "SingleSum" with online reservation, modify and
                // room-count adjustment are disabled even when the operator holds the permission.
                btnModify.Enabled = false;
                btnDestineRoom.Enabled = false;
            }

        }

        #region 事件

        /// <summary>
        /// 新增团体
        /// </summary>
        private void NewGroup_Click(object sender, EventArgs e)
        {
            // The add dialog is modal and the list refreshes after it closes, whatever dialog
            // result it returns.
            FrmGroup f = new FrmGroup();
            f.OpenFlag = EnumOpenFormFlag.Add;
            f.Text = "新增团体";
            f.ShowDialog();
            refreshData();
        }
        /// <summary>
        /// 修改团体
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // With no rows there is no group to act on, so the handler does nothing.
            if (dgvGroupList.Rows.Count < 1)
            {
                return;
            }
            // Without 团体单操作 the handler returns silently and shows no message.
            if (!HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.团体单操作.ToString()))
            {
                return;
            }
            //当前行
            GetCurrentSelectRow();
            // m_RegistrationGroupsRow, read right after GetCurrentSelectRow, is the row given to
            // the modify dialog.
            FrmGroupModify frmGroupModify = new FrmGroupModify();
            frmGroupModify.OpenFlag = EnumOpenFormFlag.Modify;
            frmGroupModify.mVRegistrationGroupsRow = m_RegistrationGroupsRow;
            frmGroupModify.ShowDialog();
            refreshData();
            // In chain mode, after the modify dialog closes, the room numbers of the group's
            // members are sent to the center's room inventory.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" || (HsHotelEnvironment.ChainType4Hotel == "SingleSum" && HotelEnvironmentSetting.IsOnlineReserve()))
            {
                m_Group.Registration = m_RegistrationGroupsRow;
                m_vRegistrationFormsDT = m_Group.GetMember();
                List<string> RoomNoList = new List<string>();
                HotelUpLoad4Center commom = new HotelUpLoad4Center();
                bool isExited=false;
                string Temporary = "";
                // Builds the list of member room numbers that is handed to
                // UpLoad4ByVRoomInventory.
                foreach (CheckInDataSet.V_RegistrationGuestsRow vRegistrationGuestsRow in m_vRegistrationFormsDT)
                {
                     isExited=false;
                    if (Temporary == "")
                    {
                        RoomNoList.Add(vRegistrationGuestsRow.RoomNo);
                    }
                    else
                    {
                        foreach(string stRoomNo in RoomNoList)
                        {
                            Temporary = vRegistrationGuestsRow.RoomNo;
                            if (stRoomNo == vRegistrationGuestsRow.RoomNo)
                            {
                                isExited = true;
                                break;
                            }
                        }
                        if (!isExited)
                        {
                            RoomNoList.Add(Temporary);
                        }
                    }
                }
                // Upload failures are swallowed with no message; the local modification stays as
                // it is.
                try
                {
                    commom.UpLoad4ByVRoomInventory(RoomNoList);
                }
                catch (Exception)
                {
                }

            }
        }
        /// <summary>
        /// 团体预订房数调整
        /// </summary>
        private void btnDestineRoom_Click(object sender, EventArgs e)
        {
            // The selected group is taken from the binding source's Current row rather than
            // through GetCurrentSelectRow.
            if (dgvGroupList.Rows.Count > 0)
            {
                FrmBlockRooms f = new FrmBlockRooms();
                DataRowView dataRowView = (DataRowView)VRegistrationGroupsBindingSource.Current;
                m_RegistrationGroupsRow = (GroupDataSet.V_RegistrationGroupsRow)dataRowView.Row;
                f.M_VReservationForm = new Reservation.Reserve().CastReservationForm(m_RegistrationGroupsRow);
                f.M_VRegistrationGroupId = m_RegistrationGroupsRow.Id;
                f.RoomRateTypeName = m_RegistrationGroupsRow.RoomRateTypeName;
                //预订房类
                m_BlockRoomTypeDT = m_Group.GetBlockRoomsType(m_RegistrationGroupsRow.Id);//从数据库取得
                f.BlockedRoomTypesDT = m_BlockRoomTypeDT;//再给FrmBlockRooms赋值
                f.BStartDate = false;
                // The dialog opens in group room-count mode, with IsModifyRoomCount and IsGroup
                // set.
                f.IsModifyRoomCount = true;
                f.IsGroup = true;
                // Only an OK result is saved; cancelling the dialog leaves the database and the
                // list unchanged.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    m_BlockRoomTypeDT = f.BlockedRoomTypesDT;
                    // The group's NumberOfRooms becomes the sum over the edited room-type rows;
                    // for example, types booked with 3 and 5 rooms give 8.
                    int numberOfRoom = 0;
                    foreach (ReserveDataSet.BlockedRoomTypesRow drow in m_BlockRoomTypeDT.Rows)
                    {
                        numberOfRoom += drow.NumberOfRooms;
                    }
                    m_RegistrationGroupsRow.NumberOfRooms = numberOfRoom;
                    try
                    {
                        // If UpdateDestineRoom throws, a failure message is shown and the handler
                        // returns without a refresh.
                        m_Group.UpdateDestineRoom(m_BlockRoomTypeDT, m_RegistrationGroupsRow);
                        HshotelMessage.CheckInformationMessage("团体预订房数修改成功！");
                        if (HsHotelEnvironment.ChainType4Hotel == "Complete" || (HsHotelEnvironment.ChainType4Hotel == "SingleSum" && HotelEnvironmentSetting.IsOnlineReserve()))
                        {
                            HotelUpLoad4Center commom = new HotelUpLoad4Center();
                            // The upload to the center happens after the success message, and its
                            // errors are ignored.
                            try
                            {
                                commom.UpLoad4GroupBlockRoomTypes(m_BlockRoomTypeDT);
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("团体预订房数修改失败！" + ex.Message);
                        return;
                    }
                    // The list is refreshed only after a successful save.
                    refreshData();
                }
            }
        }
        /// <summary>
        /// 排房
        /// </summary>
        private void btnArrangeRoom_Click(object sender, EventArgs e)
        {
            if (dgvGroupList.Rows.Count < 1)
            {
                return;
            }
            GetCurrentSelectRow();
            //预订房类
            m_Group.RoomTypes = m_Group.GetBlockRoomsType(m_RegistrationGroupsRow.Id);
            if (m_Group.RoomTypes.Rows.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("团体" + m_RegistrationGroupsRow.GroupName + "未预订房类，不能排房，请通过修改房数进行房类预订！");
                return;
            }
            m_Group.BlockedRooms = m_Group.GetBlockedRooms(m_RegistrationGroupsRow.Id);
            // The group is reread by Id and its first row becomes m_Group.Registration; the index
            // [0] throws if no row comes back.
            m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(m_RegistrationGroupsRow.Id);
            m_Group.Registration = m_VRegistrationGroupsDT[0];
            FrmArrangeRooms4Group f = new FrmArrangeRooms4Group();
            f.VReservationFormsRow = new Reservation.Reserve().CastReservationForm(m_RegistrationGroupsRow);
            f.IsGroupArrangeRooms = true;
            // The dialog receives its own freshly read blocked rooms and room types, apart from
            // the copies held in m_Group.
            f.BlockedRoomsDT = m_Group.GetBlockedRooms(m_RegistrationGroupsRow.Id);
            f.BlockedRoomTypesDT = m_Group.GetBlockRoomsType(m_RegistrationGroupsRow.Id);
            f.Group = m_Group;
            f.ShowDialog();
            // The list is refreshed only when the arrangement dialog returns OK.
            if (f.DialogResult == DialogResult.OK)
            {
                refreshData();
            }

        }
        /// <summary>
        /// 预订会议
        /// </summary>
        private void btnMeeting_Click(object sender, EventArgs e)
        {
            if (dgvGroupList.Rows.Count > 0)
            {
                // The meeting dialog gets the current group row, and the list refreshes after it
                // closes whatever the result.
                FrmReserveMeeting4Group f = new FrmReserveMeeting4Group();
                DataRowView dataRowView = (DataRowView)VRegistrationGroupsBindingSource.Current;
                m_RegistrationGroupsRow = (GroupDataSet.V_RegistrationGroupsRow)dataRowView.Row;
                f.VRegistrationGroupsRow = m_RegistrationGroupsRow;
                f.ShowDialog();
                refreshData();
            }
        }
        /// <summary>
        /// 收押金
        /// </summary>
        private void btnDepsit_Click(object sender, EventArgs e)
        {
            if (dgvGroupList.Rows.Count < 1)
            {
                return;
            }
            GetCurrentSelectRow();
            // Only in "Complete" chain mode is a deposit refused for a group still in Reserved
            // status; other modes allow a deposit on a reservation.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                if (m_RegistrationGroupsRow.Status == (int)EnumGuestSatus.Reserved)
                {
                    HshotelMessage.CheckInformationMessage("团体没有入住，不能交押金！");
                    return;
                }
            }
            FrmDeposit f = new FrmDeposit();
            try
            {
                // The first folio for the group's FolioId is used; an empty result or a lookup
                // error lands in the catch, shows a message and returns.
                m_VGuestFoliosRow = m_GuestFolios.GetGroupFoliosByFolioid(m_RegistrationGroupsRow.FolioId)[0];
            }
            catch
            {
                HshotelMessage.CheckInformationMessage("获取团体信息失败");
                return;
            }
            // The deposit dialog opens only for a folio of type "GroupFolio"; for any other type
            // the handler only refreshes.
            if (m_VGuestFoliosRow.FolioType == "GroupFolio")
            {
                f.Deposit4Group = true;
                f.VRegistrationGroupsRow = m_Group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGuestId)[0];//团体信息
                f.Acano = m_VGuestFoliosRow.ACano;
              
                //结账时，要退押金
                if (BCheckOut4Deposit)
                {
                    // When opened from checkout, the amount is prefilled as zero minus the
                    // balance; a balance of -500 gives 500, and a balance of 200 gives -200.
                    f.Amount = new decimal(0) - m_VGuestFoliosRow.Balance;
                }
                f.IsOpenWithCheckOut = BCheckOut4Deposit;
                f.ShowDialog();
                // isDepositReturn records whether the deposit dialog ended with OK; the checkout
                // handler reads it right after PerformClick.
                if (f.DialogResult == DialogResult.OK)
                {
                    isDepositReturn = true;
                }
                else
                {
                    isDepositReturn = false;
                }
               // The flag is reset so that a later manual deposit opens without a prefilled refund
               // amount.
               BCheckOut4Deposit = false;
            }
            refreshData();
        }
        /// <summary>
        /// 交消费
        /// </summary>
        private void btnEnterCharge_Click(object sender, EventArgs e)
        {
            if (dgvGroupList.Rows.Count < 1)
            {
                return;
            }
            GetCurrentSelectRow();
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                if (m_RegistrationGroupsRow.Status == (int)EnumGuestSatus.Reserved)
                {
                    HshotelMessage.CheckInformationMessage("团体没有入住，不能交消费！");
                    return;
                }
            }
            FrmEnterCharge f = new FrmEnterCharge();
            try
            {
                // The folio lookup works as in the deposit handler: any failure shows a message
                // and stops.
                m_VGuestFoliosRow = m_GuestFolios.GetGroupFoliosByFolioid(m_RegistrationGroupsRow.FolioId)[0];
            }
            catch
            {
                HshotelMessage.CheckInformationMessage("获取团体信息失败");
                return;
            }
            if (m_VGuestFoliosRow.FolioType == "GroupFolio")
            {
                f.EnterCharge4Group = true;
                // The charge dialog is prefilled with the folio's current balance.
                f.Amount = m_VGuestFoliosRow.Balance;
                f.VRegistrationGroupsRow = m_Group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGuestId)[0];//单位信息
                f.Acano = m_VGuestFoliosRow.ACano;
                f.ShowDialog();
                refreshData();
            }
        }
        /// <summary>
        /// 打印团体单
        /// </summary>
        private void btnGroupPrint_Click(object sender, EventArgs e)
        {
            //无记在里边
            if (dgvGroupList.Rows.Count < 1)
            {
                return;
            }
            GroupDataSet.V_RegistrationGroupsRow mVRegistrationGroupsRow;
            // The group row comes from the grid's CurrentRow, not from the binding source.
            DataRowView dataRowView = dgvGroupList.CurrentRow.DataBoundItem as DataRowView;
            mVRegistrationGroupsRow = (GroupDataSet.V_RegistrationGroupsRow)dataRowView.Row;
            // The group check-in form can be printed only once the group has left Reserved status.
            if (mVRegistrationGroupsRow.Status == (int)EnumGuestSatus.Reserved)
            {
                HshotelMessage.CheckInformationMessage("团体没有入住，不能打印团体入住单！");
                return;
            }
            FrmGroup4WalkInMembersPrintRL frm = new FrmGroup4WalkInMembersPrintRL();
            frm.Registration = mVRegistrationGroupsRow;
            frm.ShowDialog();

        }
        /// <summary>
        /// 预约取消
        /// </summary>
        private void btnReserveCanel_Click(object sender, EventArgs e)
        {
            //无记在里边
            if (dgvGroupList.Rows.Count < 1)
            {
                return;
            }
            string strReject = "";
            GroupDataSet.V_RegistrationGroupsRow groupsRow;
            DataRowView dataRowView = dgvGroupList.CurrentRow.DataBoundItem as DataRowView;
            groupsRow = (GroupDataSet.V_RegistrationGroupsRow)dataRowView.Row;
            m_VGuestFoliosRow = m_GuestFolios.GetGroupFoliosByFolioid(groupsRow.FolioId)[0];
            // A group that has already checked in cannot be cancelled.
            if (groupsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckIn))
            {
                HshotelMessage.CheckInformationMessage("“" + groupsRow.GroupName + "”团体已经入住，不能取消！");
                return;
            }
            dtblVChargePayments = m_GuestFolios.GetChargePaymentsByFolioId(groupsRow.FolioId);
            // Any charge or payment row on the group folio blocks the cancellation.
            if (dtblVChargePayments.Rows.Count > 0)
            {
                HshotelMessage.CheckInformationMessage("团体预订单已有账务明细，不能取消！");
                return;
            }
            if (mSetting.IsResertCardBeforeCheckOut == "1")
            {
                // When the setting is "1", room cards are closed first with the group-cancellation
                // business type; a false result stops the handler before any reason is asked for.
                if (!CloseRoomCardResult((int)YwType.团体预约取消, groupsRow))
                {
                    return;
                }
            }
            FrmComment s = new FrmComment();
            s.InputDescription = "取消原因";
            s.FrmTitle = "取消预订";
            // A cancellation reason is required; closing the reason dialog without OK cancels
            // nothing.
            s.IsMustFill = true;//取消原因必填
            s.ShowDialog();
            if (s.DialogResult == DialogResult.OK)
            {
                strReject = s.Remark;
                try
                {
                    // After the cancellation is saved, the list is refreshed, then every room card
                    // of the group gets a checkout time and is saved. An exception at any step,
                    // including the card update after the success message, shows the failure
                    // message.
                    m_Group.CancelReservation4Group(groupsRow.Id, strReject, groupsRow.GroupName);
                    HshotelMessage.CheckInformationMessage("取消预订单成功！");
                    refreshData();
                    //作废房卡
                    CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable m_Hotel_RoomCardsDataTable = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                    m_Hotel_RoomCardsDataTable = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(groupsRow.Id);
                    if (m_Hotel_RoomCardsDataTable.Count > 0)
                    {
                        //把CheckOutTime改为服务器时间
                        foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow mRow in m_Hotel_RoomCardsDataTable)
                        {
                            // Each card's CheckOutTime comes from the server clock, not the local
                            // machine.
                            mRow.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                        }
                        roomCard.Update(m_Hotel_RoomCardsDataTable);
                    }
                }
                catch (Exception ex)
                {
                    HshotelMessage.CheckInformationMessage("取消预订单失败！" + ex.Message);
                }
            }
        }
        /// <summary>
        /// 结算方式
        /// </summary>
        private void btnPaymentSet_Click(object sender, EventArgs e)
        {
            if (dgvGroupList.Rows.Count < 1)
            {
                return;
            }
            GetCurrentSelectRow();
            FrmPayChargeByGroup f = new FrmPayChargeByGroup();
            // The payment dialog gets only the group Id, and the list is not refreshed after it
            // closes.
            f.GroupId = m_RegistrationGroupsRow.Id;
            f.ShowDialog();
        }
        /// <summary>
        /// 结账
        /// </summary>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            // This handler performs checkout. In "Complete" chain mode, operator "001" is refused
            // before any row is read.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                if (HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
                {
                    HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做团体结账操作!");
                    return;
                }
            }
            if (dgvGroupList.Rows.Count <= 0)
            {
                return;
            }
            GetCurrentSelectRow();
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                // In "Complete" chain mode a group still in Reserved status cannot be checked out.
                if (m_RegistrationGroupsRow.Status == (int)EnumGuestSatus.Reserved)
                {
                    HshotelMessage.CheckInformationMessage("团体没有入住，不能结账！");
                    return;
                }
            }
            BlockedRoomsDT = m_Group.GetBlockedRooms(m_RegistrationGroupsRow.Id);
            // The grid index of the group being checked out is kept in m_SelectRowIndex.
            m_SelectRowIndex = dgvGroupList.CurrentRow.Index;
            GetCurrentSelectRow();
            bool flag = true;
            string ErrorMessage = "";
            // Every member folio must pass IsMembersFolioBalanced; otherwise the message returned
            // through ref is shown and checkout stops.
            flag = m_Group.IsMembersFolioBalanced(m_RegistrationGroupsRow.Id, ref ErrorMessage);
            if (!flag)
            {
                HshotelMessage.CheckInformationMessage(ErrorMessage);
                return;
            }
            try
            {
                // The group's master folio is looked up by the group Id; an empty result or an
                // error shows a message and stops.
                m_VGuestFoliosRow = m_GuestFolios.GetMasterFolios(m_RegistrationGroupsRow.Id)[0];
            }
            catch
            {
                HshotelMessage.CheckInformationMessage("获取团体信息失败");
                return;
            }
            FrmCheckOutRL f = new FrmCheckOutRL();
            f.FlagCheckOut = 1;//账号标志共享方法 0 退账 1 结账
            f.VGuestFoliosRow = m_VGuestFoliosRow;
            f.ShowDialog();
            bool openDeposit = false;
            openDeposit = f.openDeposit;
            // If the checkout dialog asks for a deposit, the deposit handler runs at once through
            // PerformClick with the refund flag set. If that deposit dialog returned OK, this
            // handler runs again from the start, so balance checks and the master folio lookup are
            // repeated.
            if (openDeposit)
            {
                BCheckOut4Deposit = true;
                btnDepsit.PerformClick();
                if (isDepositReturn)
                {
                    btnCheckIn.PerformClick();
                }

            }
            // The refresh runs after any nested deposit or checkout clicks have finished.
            refreshData();
        }
        /// <summary>
        /// 报表打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvGroupList.Rows.Count > 0)
            {
                FrmGroupListReport f = new FrmGroupListReport();
                // The report is filled from the grid's binding source, not from a new query.
                f.ShowViewer("LocalGroupList.rdlc", VRegistrationGroupsBindingSource);
            }
        }
        /// <summary>
        /// 继住
        /// </summary>
        private void btnGroupContinue_Click(object sender, EventArgs e)
        {
            if (dgvGroupList.Rows.Count < 1)
            {
                return;
            }
            // Without 团体单操作 the extend-stay handler returns silently.
            if (!HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.团体单操作.ToString()))
            {
                return;
            }
            GetCurrentSelectRow();
            // A group in Reserved status cannot extend its stay; the operator is told so and the
            // dialog does not open.
            if (m_RegistrationGroupsRow.Status == (int)EnumGuestSatus.Reserved)
            {
                HshotelMessage.CheckInformationMessage("团体预定状态下，不能续住");
                return;
            }
            FrmRelet4Group f = new FrmRelet4Group();
            f.RegistrationGroupsRow = m_RegistrationGroupsRow;
            f.ShowDialog();
            // The list refreshes after the extend-stay dialog closes, whatever its result.
            refreshData();
        }
        #endregion

        //当前团体
        private GroupDataSet.V_RegistrationGroupsRow m_RegistrationGroupsRow;
        //当前团体账户
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        //选中的团体成员(selectRow 取得)
        private CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;
        //团体成员所在房间
        private CommonInfo4HotelDataSet.RoomsRow m_roomsRow;
        //按楼座划分的预订中心类型
        private ReserveDataSet.Hotel_ReserveCenterTypeRow drowReserveCenterTypeIsBuilding;
        //结账时是否同时打开押金
        private bool BCheckOut4Deposit;
        //押金是否已退
        private bool isDepositReturn;
    }
}
