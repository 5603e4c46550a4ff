/*
 * Runs a group batch checkout's preconditions as separate boolean checks that show a message and
 * return false on the first problem. IsHasRow_GroupList must pass before any check that reads
 * SelectedGroup, and IsGroupMemberList_NoCheckIn must run before the balance and credit-lock
 * checks, since it fills SelGuestsList, which they iterate. IsSucceed_GetGroupInfo sets
 * GroupFoliosRow; m_GuestFolios serves both the member-folio and group-folio lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel
{
    /// <summary>
    /// 团体批量退房的前置检查：所选团体、连锁限制、勾选成员（须在住、账平、无冻结的会员储值）、团体账户。
    /// 各检查不通过时提示并返回假；通过后 SelGuestsList 为勾选成员的账户（账户 Id → 房号），GroupFoliosRow 为团体账户。
    /// 退房本身在派生的 RoomReturn_Batch_Business 中
    /// </summary>
    public abstract class RoomReturn_Batch
    {
        /// <summary>
        /// 账务
        /// </summary>
        protected GuestFolio m_GuestFolios = new GuestFolio();

        /// <summary>
        /// Shared state between the checks: filled by IsGroupMemberList_NoCheckIn and read by the
        /// balance and credit-lock checks.
        /// </summary>
        private Dictionary<Guid, string> mSelGuestsList = new Dictionary<Guid, string>();

        /// <summary>
        /// 团体列表（当前行为要退房的团体，绑定 V_RegistrationGroups）
        /// </summary>
        public DataGridView DgvGroups { get; set; }

        /// <summary>
        /// 团体成员列表（绑定 V_RegistrationGuests，勾选列 isCheck）
        /// </summary>
        public DataGridView DgvGuests { get; set; }

        /// <summary>
        /// 勾选要退房的成员账户：账户 Id → 房号
        /// </summary>
        public Dictionary<Guid, string> SelGuestsList
        {
            get { return mSelGuestsList; }
            set { mSelGuestsList = value; }
        }

        /// <summary>
        /// 团体账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow GroupFoliosRow { get; set; }

        /// <summary>
        /// 所选团体
        /// </summary>
        protected GroupDataSet.V_RegistrationGroupsRow SelectedGroup
        {
            get
            {
                // Returns null when no grid is set, it has no current row, or the row is not bound
                // to a DataRowView; the as cast also yields null for a row of another type.
                if (DgvGroups == null || DgvGroups.CurrentRow == null || !(DgvGroups.CurrentRow.DataBoundItem is DataRowView))
                {
                    return null;
                }
                return ((DataRowView)DgvGroups.CurrentRow.DataBoundItem).Row as GroupDataSet.V_RegistrationGroupsRow;
            }
        }

        /// <summary>
        /// 团体列表有选中的团体
        /// </summary>
        public bool IsHasRow_GroupList()
        {
            if (SelectedGroup == null)
            {
                HshotelMessage.CheckInformationMessage("请先选择要退房的团体！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 完全连锁时 001 操作员不能做团体退房
        /// </summary>
        public bool IsChain001_NoGroupRoomReturn()
        {
            // Blocks only when all three conditions hold; with no current operator the check
            // passes.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator != null
                && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做退房操作!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 团体须已入住（有在住成员），未入住的团体不能退房
        /// </summary>
        public bool IsChain_NoRoomReturn_NoWalkIn()
        {
            // Dereferences SelectedGroup, so IsHasRow_GroupList must have passed first; Status 2
            // counts as in-house, matching the member check below.
            object inHouse = DbHelper.Scalar("select count(*) from V_RegistrationGuests where RegistrationGroupId = @p0 and Status = 2", SelectedGroup.Id);
            if (Convert.ToInt32(inHouse) == 0)
            {
                HshotelMessage.CheckInformationMessage("团体" + SelectedGroup.GroupName + "没有在住成员，不能退房！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 勾选的成员都须在住；取出勾选成员的账户放入 SelGuestsList
        /// </summary>
        public bool IsGroupMemberList_NoCheckIn()
        {
            // Cleared on entry so a previous run's selection never survives.
            mSelGuestsList.Clear();
            if (DgvGuests != null)
            {
                foreach (DataGridViewRow row in DgvGuests.Rows)
                {
                    // EditedFormattedValue reads the checkbox as currently shown, including a tick
                    // not yet committed; without an isCheck column every row is skipped and the
                    // empty-list message follows.
                    if (!DgvGuests.Columns.Contains("isCheck") || !(row.Cells["isCheck"].EditedFormattedValue is bool)
                        || !(bool)row.Cells["isCheck"].EditedFormattedValue || !(row.DataBoundItem is DataRowView))
                    {
                        continue;
                    }
                    CheckInDataSet.V_RegistrationGuestsRow guest = (CheckInDataSet.V_RegistrationGuestsRow)((DataRowView)row.DataBoundItem).Row;
                    if (guest.Status != 2)
                    {
                        HshotelMessage.CheckInformationMessage("房间" + guest.RoomNo + "的客人不在住，不能退房！");
                        // Clearing again keeps later checks from acting on a partly built list.
                        mSelGuestsList.Clear();
                        return false;
                    }
                    // Members sharing a folio are added once, keeping the room number of the first
                    // ticked row.
                    if (!mSelGuestsList.ContainsKey(guest.FolioId))
                    {
                        mSelGuestsList.Add(guest.FolioId, guest.RoomNo);
                    }
                }
            }
            if (mSelGuestsList.Count == 0)
            {
                HshotelMessage.CheckInformationMessage("请勾选要退房的成员！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 勾选成员的账户都须已平账（余额为零）
        /// </summary>
        public bool IsGroupMemberList_FolioBalanced()
        {
            foreach (KeyValuePair<Guid, string> item in mSelGuestsList)
            {
                AccountDataSet.V_GuestFoliosDataTable folio = m_GuestFolios.GetFolio(item.Key);
                // A folio that is not found or has a null balance passes; any non-zero balance,
                // positive or negative, stops the batch and is shown with two decimals, e.g. 12.5
                // as 12.50.
                if (folio.Count > 0 && !folio[0].IsBalanceNull() && folio[0].Balance != 0)
                {
                    HshotelMessage.CheckInformationMessage("房间" + item.Value + "账务未平（余额 " + folio[0].Balance.ToString("0.00") + "），不能批量退房！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 取所选团体的团体账户
        /// </summary>
        public bool IsSucceed_GetGroupInfo()
        {
            AccountDataSet.V_GuestFoliosDataTable groupFolios = m_GuestFolios.GetVGroupFoliosByRegistrationGroupId4GroupType(SelectedGroup.Id);
            if (groupFolios.Count == 0)
            {
                HshotelMessage.CheckInformationMessage("读取团体" + SelectedGroup.GroupName + "的团体账户失败，不能退房！");
                return false;
            }
            // Only the first group folio is kept if several are returned.
            GroupFoliosRow = groupFolios[0];
            return true;
        }

        /// <summary>
        /// 勾选成员的账户都不能有冻结中的会员储值（信用锁定）
        /// </summary>
        public bool IsHasCreditLock_GroupMember()
        {
            CreditLock creditLock = new CreditLock();
            foreach (KeyValuePair<Guid, string> item in mSelGuestsList)
            {
                // Stops at the first locked folio in the list's enumeration order.
                if (creditLock.IsHasCreditLock(item.Key))
                {
                    HshotelMessage.CheckInformationMessage("房间" + item.Value + "有冻结中的会员储值，请先处理再退房！");
                    return false;
                }
            }
            return true;
        }
    }
}
