/*
 * Moves in-house registrations from one room to a vacant room. Load fills two tables, in-house
 * host guests and vacant rooms, and adds their room numbers to the two combo boxes in the same
 * order, so a combo's SelectedIndex is also the row index into its table. The selection handlers
 * use that index to show the guest and suggest a rate. OK validates the input and calls the static
 * ChangeRoom, which rechecks both rooms in the database by number, rewrites forms and guests, logs
 * one ChangeRooms row per form, and then updates the status of both rooms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 换房：把原房间的在住登记（客人、账户不变）搬到一间空房，改房价，记换房单；
    /// 原房转为走客房，新房转为在住
    /// </summary>
    public partial class FrmChangeRoom : Form
    {
        /// <summary>
        /// Row i of this table backs item i of cboOldRoom. Keep the two in step, because the
        /// handlers index the table with the combo's SelectedIndex.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable mInHouse = new CheckInDataSet.V_RegistrationGuestsDataTable();
        private CommonInfo4HotelDataSet.V_RoomInventoryDataTable mVacantRooms = new CommonInfo4HotelDataSet.V_RoomInventoryDataTable();

        public FrmChangeRoom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 原房间 Id（空则由操作员选）
        /// </summary>
        public Guid? OldRoomId { get; set; }

        /// <summary>
        /// 新房间 Id（空则由操作员选）
        /// </summary>
        public Guid? NewRoomId { get; set; }

        private void FrmChangeRoom_Load(object sender, EventArgs e)
        {
            try
            {
                // Only host guests who are in house are loaded, ordered by room number, and the
                // combo shows them in that same order.
                mInHouse = DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(),
                    "select * from V_RegistrationGuests where Status = 2 and IsHost order by RoomNo");
                mVacantRooms = DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomInventoryDataTable(),
                    "select * from V_RoomInventory where Status = 1 order by RoomNo");
                foreach (CheckInDataSet.V_RegistrationGuestsRow row in mInHouse)
                {
                    cboOldRoom.Items.Add(row.RoomNo);
                    // Setting SelectedIndex here raises cboOldRoom_SelectedIndexChanged, which
                    // fills the guest label and the rate. This loop runs before the new-room loop,
                    // so the new-room handler already sees an old room.
                    if (OldRoomId.HasValue && !row.IsRoomIdNull() && row.RoomId == OldRoomId.Value)
                    {
                        cboOldRoom.SelectedIndex = cboOldRoom.Items.Count - 1;
                    }
                }
                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in mVacantRooms)
                {
                    cboNewRoom.Items.Add(row.RoomNo);
                    if (NewRoomId.HasValue && row.RoomId == NewRoomId.Value)
                    {
                        cboNewRoom.SelectedIndex = cboNewRoom.Items.Count - 1;
                    }
                }
                // A requested room that is missing from the vacant list leaves the combo
                // unselected; the form still opens and the operator must pick another room.
                if (NewRoomId.HasValue && cboNewRoom.SelectedIndex < 0)
                {
                    HshotelMessage.CheckInformationMessage("目标房间不是空净房，不能换入！");
                }
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("读取房间信息失败：" + ex.Message);
            }
        }

        private void cboOldRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOldRoom.SelectedIndex < 0)
            {
                return;
            }
            CheckInDataSet.V_RegistrationGuestsRow row = mInHouse[cboOldRoom.SelectedIndex];
            lbGuest.Text = row.IsGuestNameNull() ? "" : "客人：" + row.GuestName;
            txtRoomRate.Text = row.RoomRate.ToString("0.00");
        }

        private void cboNewRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 换到不同房类时默认取新房类的门市价
            if (cboNewRoom.SelectedIndex < 0 || cboOldRoom.SelectedIndex < 0)
            {
                return;
            }
            CommonInfo4HotelDataSet.V_RoomInventoryRow room = mVacantRooms[cboNewRoom.SelectedIndex];
            CheckInDataSet.V_RegistrationGuestsRow row = mInHouse[cboOldRoom.SelectedIndex];
            // The rate is replaced only when the room types differ and the new room has a rack
            // rate. Example: old room of type A at 180.00 and new room of type B with rack rate
            // 260.00 gives 260.00; a new room of type A keeps 180.00.
            if (!row.IsRoomTypeIdNull() && room.RoomTypeId != row.RoomTypeId && !room.IsRackRateNull())
            {
                txtRoomRate.Text = room.RackRate.ToString("0.00");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal roomRate;
            if (cboOldRoom.SelectedIndex < 0 || cboNewRoom.SelectedIndex < 0)
            {
                HshotelMessage.CheckInformationMessage("请选择原房间和新房间！");
                return;
            }
            // A rate of 0 passes this check; only negative numbers and text that does not parse
            // are rejected.
            if (!decimal.TryParse(txtRoomRate.Text.Trim(), out roomRate) || roomRate < 0)
            {
                HshotelMessage.CheckInformationMessage("房价输入有误！");
                txtRoomRate.Focus();
                return;
            }
            // Room numbers, not rows, are passed on, so ChangeRoom reloads both rooms and does not
            // rely on data loaded when the form opened.
            string oldRoomNo = cboOldRoom.Text;
            string newRoomNo = cboNewRoom.Text;
            try
            {
                ChangeRoom(oldRoomNo, newRoomNo, roomRate, txtReason.Text.Trim());
                new OperateLog().Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.GuestReception.ToString(),
                    "换房：" + oldRoomNo + " 换到 " + newRoomNo + "，房价 " + roomRate.ToString("0.00"));
                HshotelMessage.CheckInformationMessage("换房成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage(ex.Message);
            }
        }

        /// <summary>
        /// 换房：原房间的在住登记单与在住客人搬到新房间（房类随新房），房价改为 roomRate，记换房单；
        /// 原房转为走客房（4），新房转为在住（2）。新房须为空净房（1）
        /// </summary>
        public static void ChangeRoom(string oldRoomNo, string newRoomNo, decimal roomRate, string reason)
        {
            if (oldRoomNo == newRoomNo)
            {
                throw new ApplicationException("新房间与原房间相同！");
            }
            // Every form on the old room with at least one in-house guest is loaded, so several
            // registrations sharing the room all move together.
            CheckInDataSet.RegistrationFormsDataTable forms = DbHelper.Fill(new CheckInDataSet.RegistrationFormsDataTable(),
                "select * from RegistrationForms rf where RoomNo = @p0 and exists (select 1 from RegistrationGuests rg " +
                "where rg.RegistrationFormId = rf.Id and rg.Status = 2)", oldRoomNo);
            if (forms.Count == 0)
            {
                throw new ApplicationException("房间" + oldRoomNo + "没有在住客人，不能换房！");
            }
            CommonInfo4HotelDataSet.RoomsDataTable rooms = DbHelper.Fill(new CommonInfo4HotelDataSet.RoomsDataTable(),
                "select * from Rooms where No = @p0", newRoomNo);
            if (rooms.Count == 0)
            {
                throw new ApplicationException("房间" + newRoomNo + "不存在！");
            }
            // All checks run before the first write, so a missing or non-vacant target room throws
            // without changing any data.
            if (rooms[0].IsStatusNull() || rooms[0].Status != (int)EnumRoomStatus.VC)
            {
                throw new ApplicationException("房间" + newRoomNo + "不是空净房，不能换入！");
            }
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            // With no current operator, the change is logged under Guid.Empty.
            Guid operatorId = HsHotelEnvironment.CurrentOperator == null ? Guid.Empty : HsHotelEnvironment.CurrentOperator.Id;
            foreach (CheckInDataSet.RegistrationFormsRow form in forms)
            {
                DbHelper.Execute("update RegistrationForms set RoomNo = @p1, RoomTypeId = @p2, RoomRate = @p3 where Id = @p0",
                    form.Id, newRoomNo, rooms[0].RoomTypeId, roomRate);
                // Only in-house guests on the form are moved; guests with other statuses keep
                // their old room number and id.
                DbHelper.Execute("update RegistrationGuests set RoomNo = @p1, RoomId = @p2 where RegistrationFormId = @p0 and Status = 2",
                    form.Id, newRoomNo, rooms[0].Id);
                DbHelper.Execute("insert into ChangeRooms (Id, RegistrationFormId, FolioId, OldRoomNo, NewRoomNo, OldRoomRate, NewRoomRate, Reason, OccurDate, OperatorId) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    Guid.NewGuid(), form.Id, form.FolioId, oldRoomNo, newRoomNo, form.IsRoomRateNull() ? 0 : form.RoomRate, roomRate, reason, now, operatorId);
            }
            // The room statuses change once, after every form has moved.
            DbHelper.Execute("update Rooms set Status = 4 where No = @p0", oldRoomNo);
            DbHelper.Execute("update Rooms set Status = 2 where No = @p0", newRoomNo);
        }
    }
}
