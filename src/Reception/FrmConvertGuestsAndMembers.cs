/*
 * Lets reception move checked-in guests between individual registration and group membership. The
 * left grid lists individual guests, and the right grid lists the members of the group picked in
 * the group selector. On load the form fills the group list, picks a group, then loads members and
 * guests. Each conversion asks for confirmation, calls the registration-form layer, logs the
 * outcome and reloads all three sources. A caller may set RoomNo and GroupId before showing the
 * form to preselect that group and filter the guest grid to one room.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Hotel.Cashier;

#endregion


namespace Obneza.Hotel.Reception
{
    /// <summary>
    /// 成员散客转换
    /// </summary>
    public partial class FrmConvertGuestsAndMembers : Form
    {
        #region 声明区

        /// <summary>
        /// 团体业务层
        /// </summary>
        private Group mGroup = new Group();

        /// <summary>
        /// 登记单业务层
        /// </summary>
        private RegistrationForm mRegistrationForm = new RegistrationForm();

        /// <summary>
        /// 操作日志
        /// </summary> 
        private OperateLog opLog = new OperateLog();

        /// <summary>
        /// 在住散客数据集
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable vGuestsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// 在住成员数据集
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable vMembersDT = new CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// 在住团体数据集
        /// </summary>
        private GroupDataSet.RegistrationGroupsDataTable GroupDT = new GroupDataSet.RegistrationGroupsDataTable();

        /// <summary>
        /// 房间号
        /// </summary>
        private string mRoomNo = "";
        /// <summary>
        /// 房间号
        /// </summary>
        public string RoomNo
        {
            // Read by Load to choose the group and by RefreshGuests as a one-time room filter;
            // empty means no preselection.
            get { return mRoomNo; }
            set { mRoomNo = value; }
        }

        /// <summary>
        /// 团体Id
        /// </summary>
        private Guid mGroupId = Guid.NewGuid();
        /// <summary>
        /// 团体Id
        /// </summary>
        public Guid GroupId
        {
            // Read only by Load, and only when RoomNo is non-empty; otherwise the first in-house
            // group is chosen.
            get { return mGroupId; }
            set { mGroupId = value; }
        }

        /// <summary>
        /// 转换时客人余额表
        /// </summary>
        private AccountDataSet.V_DepositReminderDataTable V_DepositReminderDT = new AccountDataSet.V_DepositReminderDataTable();
        /// <summary>
        /// 账务处理
        /// </summary>
        private GuestFolio m_GuestFolios = new GuestFolio();
        /// <summary>
        /// 联房账户数据表
        /// </summary>
        private AccountDataSet.FoliosDataTable dtFolios = new AccountDataSet.FoliosDataTable();


        #endregion

        #region 事件方法区

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmConvertGuestsAndMembers()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);//设置当前窗体背景颜色
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">时间参数</param>
        private void FrmConvertGuestsAndMembers_Load(object sender, EventArgs e)
        {
            // Esc triggers btnCanel through CancelButton, which closes the form.
            this.KeyPreview = true;
            this.CancelButton = btnCanel;

            RefreshGroups();

            // With no in-house group nothing is selected, and the member grid is not loaded.
            if (GroupDT.Count > 0)
            {
                // This must be tested before RefreshGuests runs, because RefreshGuests resets
                // mRoomNo to empty; calling it first would always select the first group.
                if (mRoomNo == "")
                {
                    // ReturnstringId holds the chosen group's Id as a string, taken from the
                    // selector's Id return column.
                    txtListGroups.ReturnstringId = GroupDT[0].Id.ToString();
                }
                else
                {
                    txtListGroups.ReturnstringId = mGroupId.ToString();
                }
                RefreshMembers(new Guid(txtListGroups.ReturnstringId));
            }


            RefreshGuests();
        }

        /// <summary>
        /// 成员转散客按钮事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">事件参数</param>
        private void btnConvertGuest_Click(object sender, EventArgs e)
        {
            // This handler also runs on a double-click in the member grid. bl records whether the
            // conversion succeeded, so the deposit follow-up runs only after a success.
            bool bl = false;
            //是否为空
            if (dgvMembers.Rows.Count < 1)
            {
                return;
            }
            // The grid is full-row and single-select, so CurrentRow is the one member chosen.
            DataRowView row = dgvMembers.CurrentRow.DataBoundItem as DataRowView;
            CheckInDataSet.V_RegistrationGuestsRow rows = row.Row as CheckInDataSet.V_RegistrationGuestsRow;
            if (!HshotelMessage.DeleteQueryMessage("确定要把 " + txtListGroups.textBox.Text + " " + rows.RoomNo + "房间的客人转为散客吗？"))
            {
                return;
            }
            try
            {
                // The member's group Id comes from the row itself, not from the selector.
                mRegistrationForm.ConvertToGuest(rows.RegistrationFormId, rows.RegistrationGroupId);
                bl = true;
                opLog.Log(EnumHotel.RemarkChange.ToString(), EnumHotelMenuModule.GuestReception.ToString(), "成员转散客成功。房间号：" + rows.RoomNo + "。团体Id：" + txtListGroups.ReturnstringId);
                HshotelMessage.CheckInformationMessage("成员转散客成功！");
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage("成员转散客失败，" + ex.Message);
                bl = false;
                opLog.Log(EnumHotel.RemarkChange.ToString(), EnumHotelMenuModule.GuestReception.ToString(), "成员转散客失败。房间号：" + rows.RoomNo + "。团体Id：" + txtListGroups.ReturnstringId + " " + ex.Message);
            }

            // Clears any room filter so the refreshed guest grid lists every individual guest,
            // including the one just converted.
            mRoomNo = "";

            RefreshGuests();
            // Groups are reloaded before members because the member list is fetched for the
            // selector's current Id.
            RefreshGroups();
            RefreshMembers(new Guid(txtListGroups.ReturnstringId));

            if (bl)
            {
                // The deposit follow-up needs both the receipt-gather setting and the matching
                // permission key.
                if (HotelEnvironmentSetting.EnableReceiptGather() && HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.ReceiptGather.ToString()))//开启收银功能并且权限存在
                {
                    //判断客人余额与押金金额看看是否需要补交
                    V_DepositReminderDT = m_GuestFolios.GetDepositReminderByRoomNo(rows.RoomNo);
                    AccountDataSet.V_DepositReminderRow Drow = null;
                    if (V_DepositReminderDT.Count > 0)
                    {
                        // Looks for this guest's balance row among all rows for the room; if
                        // several rows match, the last one is kept.
                        foreach (AccountDataSet.V_DepositReminderRow row1 in V_DepositReminderDT)
                        {
                            if (row1.RegistrationGuestId == rows.Id)
                            {
                                Drow = row1;
                            }
                        }
                        // With no matching row there is nothing to offer, so the method ends
                        // without prompting.
                        if (Drow == null) { return; }
                        if (!HshotelMessage.DeleteQueryMessage("房间" + rows.RoomNo + "客人余额：" + Drow.Balance.ToString() + "元，应补交押金" + Drow.RenewDeposit.ToString() + "元，是否补交？"))
                        {
                            return;
                        }
                        // FrmDeposit gets the account, room, folio and guest name from the balance
                        // row and is shown modally.
                        FrmDeposit signOut = new FrmDeposit();
                        signOut.Acano = Drow.ACano;
                        signOut.RoomNo = rows.RoomNo;
                        signOut.FolioId = Drow.FolioId;
                        signOut.GuestName = Drow.GuestName;
                        signOut.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// 散客转成员按钮事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">事件参数</param>
        private void btnConvertMember_Click(object sender, EventArgs e)
        {
            //是否为空
            if (dgvGuests.Rows.Count < 1)
            {
                return;
            }
            //是否已经选则转换团体
            if (txtListGroups.textBox.Text.Length < 1)
            {
                // Converting needs a target group; empty selector text means none is chosen.
                HshotelMessage.CheckInformationMessage("请选择团体");
                return;
            }

            // This local GroupId hides the GroupId property and holds the target group from the
            // selector.
            Guid GroupId = new Guid(txtListGroups.ReturnstringId);
            DataRowView row = dgvGuests.CurrentRow.DataBoundItem as DataRowView;
            CheckInDataSet.V_RegistrationGuestsRow rows = row.Row as CheckInDataSet.V_RegistrationGuestsRow;
            //判断是否联房
            dtFolios = m_GuestFolios.GetFoliosListByFolioid(rows.FolioId);
            // More than one folio row for the guest's FolioId means linked rooms. Two rows block
            // the move, while one row lets it proceed.
            if (dtFolios.Rows.Count > 1)
            {
                HshotelMessage.CheckInformationMessage("房间" + rows.RoomNo + "联房中，不能转为团体成员");
                return;
            }
            //询问
            if (!HshotelMessage.DeleteQueryMessage("确定要把" + rows.RoomNo + "房间的客人转为" + txtListGroups.textBox.Text + "团体的成员吗？"))
            {
                return;
            }

            try
            {
                // Unlike the reverse move, no deposit check follows this conversion.
                mRegistrationForm.ConvertToMembers(rows.RegistrationFormId, GroupId);
                opLog.Log(EnumHotel.RemarkChange.ToString(), EnumHotelMenuModule.GuestReception.ToString(), "散客转成员成功。房间号：" + rows.RoomNo + "。团体Id：" + txtListGroups.ReturnstringId);
                HshotelMessage.CheckInformationMessage("散客转成员成功！");
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage("散客转团体成员失败，" + ex.Message);
                opLog.Log(EnumHotel.RemarkChange.ToString(), EnumHotelMenuModule.GuestReception.ToString(), "散客转成员失败。房间号：" + rows.RoomNo + "。团体：" + txtListGroups.ReturnstringId + ex.Message);

            }
            //刷新数据集
            RefreshGuests();
            RefreshGroups();
            RefreshMembers(new Guid(txtListGroups.ReturnstringId));
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">事件参数</param>
        private void btnCanel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 当团体列表值改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtListGroups_ValueChanged(object sender, EventArgs e)
        {
            // Reloads the member grid whenever another group is chosen in the selector.
            RefreshMembers(new Guid(txtListGroups.ReturnstringId));
        }

        /// <summary>
        /// 刷新团体控件数据源
        /// </summary>
        private void RefreshGroups()
        {
            // Rebinding GroupListBindingSource updates the selector's list, since it is the
            // selector's import source.
            GroupDT = mGroup.GetCurrentInLivingGroups();
            GroupListBindingSource.DataSource = GroupDT;

        }

        /// <summary>
        /// 刷新散客控件数据源
        /// </summary>
        private void RefreshGuests()
        {
            vGuestsDT = mRegistrationForm.GetIndividualRegistrationGuests(false);
            GuestsBindingSource.DataSource = vGuestsDT;

            //如果指定房间号
            if (mRoomNo == "")
            {
                GuestsBindingSource.Filter = "";
                dgvGuests.DataSource = GuestsBindingSource;
            }
            else
            {
                // Single quotes are doubled to suit DataView filter syntax; for example, room A'1
                // becomes RoomNo = 'A''1'.
                GuestsBindingSource.Filter = "RoomNo = '" + mRoomNo.Replace("'", "''") + "'";
                dgvGuests.DataSource = GuestsBindingSource;
            }

            // Resetting here makes the room filter apply to one refresh only; later refreshes show
            // all guests.
            mRoomNo = "";


        }

        /// <summary>
        /// 刷新成员控件数据源
        /// </summary>
        /// <param name="GroupId">团体Id</param>
        private void RefreshMembers(Guid GroupId)
        {
            //在住成员数据集
            vMembersDT = mRegistrationForm.GetIndividualRegistrationMembers(GroupId);
            // The grid is rebound to the same binding source, which now points at the freshly
            // fetched members of the given group.
            MembersBindingSource.DataSource = vMembersDT;
            dgvMembers.DataSource = MembersBindingSource;
        }
        #endregion


    }
}
