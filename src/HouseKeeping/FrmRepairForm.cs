/*
 * Creates or edits a repair form. On load, the date pickers default to the server time and the
 * next day. In modify mode the fields come from RepairFormRow and the room and start time are
 * locked; otherwise a given RoomId fills and locks the room number. Saving checks the reason and
 * the time order, then either updates the existing record's reason and expected time, or checks
 * the room's status, inserts a new record and sets the room to status 32. A successful save closes
 * with OK.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 维修单：新开维修单使房间成为维修房（32）；修改已开维修单的原因与预计完成时间
    /// </summary>
    public partial class FrmRepairForm : Form
    {
        /// <summary>
        /// 打开方式：Modify/Edit 修改 RepairFormRow，其余为新开维修单
        /// </summary>
        public EnumOpenFormFlag OpenFormFlag { get; set; }

        /// <summary>
        /// 要维修的房间（未给出时手输房号）
        /// </summary>
        public Guid RoomId { get; set; }

        /// <summary>
        /// 要修改的维修单
        /// </summary>
        public HouseKeepingDataSet.RepairFormsRow RepairFormRow { get; set; }

        public FrmRepairForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否修改已有维修单
        /// </summary>
        private bool IsModify
        {
            // Both the flag and the row are needed, so a Modify flag with no row falls through to
            // the new-form path.
            get { return (OpenFormFlag == EnumOpenFormFlag.Modify || OpenFormFlag == EnumOpenFormFlag.Edit) && RepairFormRow != null; }
        }

        private void FrmRepairForm_Load(object sender, EventArgs e)
        {
            // Defaults come from the server clock, not the local one.
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            dtpStart.Value = now;
            // One day after start, for example 10:00 today gives 10:00 tomorrow, so an untouched
            // form passes the time-order check in Save.
            dtpExpected.Value = now.AddDays(1);
            if (IsModify)
            {
                txtRoomNo.Text = RepairFormRow.RoomNo;
                txtReason.Text = RepairFormRow.IsRepairReasonNull() ? "" : RepairFormRow.RepairReason;
                // Null fields keep the server-time defaults set above.
                if (!RepairFormRow.IsRepairStarttimeNull()) dtpStart.Value = RepairFormRow.RepairStarttime;
                if (!RepairFormRow.IsExpectedRepairedTimeNull()) dtpExpected.Value = RepairFormRow.ExpectedRepairedTime;
                txtRoomNo.Enabled = false;
                // Start time is locked because the modify update writes only the reason and the
                // expected time.
                dtpStart.Enabled = false;
            }
            else if (RoomId != Guid.Empty)
            {
                // The room number is looked up from the id; the new-form path in Save then works
                // from this text.
                txtRoomNo.Text = Convert.ToString(DbHelper.Scalar("select no from rooms where id = @p0", RoomId));
                txtRoomNo.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // False means Save has already shown a message, so the dialog stays open for
                // correction.
                if (Save())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either save path are shown here, and the dialog stays open.
                HshotelMessage.SaveFaltMessage("维修单保存失败！" + ex.Message);
            }
        }

        /// <summary>
        /// 保存维修单。新开时房间须存在、非在住、非预留且不在维修中，房间转为维修房
        /// </summary>
        private bool Save()
        {
            // A reason of only spaces counts as empty.
            if (txtReason.Text.Trim() == "")
            {
                HshotelMessage.CheckInformationMessage("请输入维修原因！");
                return false;
            }
            // Equal times are allowed; only an expected time earlier than the start is refused.
            if (dtpExpected.Value < dtpStart.Value)
            {
                HshotelMessage.CheckInformationMessage("预计完成时间不能早于开始时间！");
                return false;
            }
            if (IsModify)
            {
                // Modification skips the room status checks and leaves the room's status
                // unchanged.
                DbHelper.Execute("update repairforms set repairreason = @p0, expectedrepairedtime = @p1 where id = @p2",
                    txtReason.Text.Trim(), dtpExpected.Value, RepairFormRow.Id);
                return true;
            }
            string roomNo = txtRoomNo.Text.Trim();
            // The room is matched by its trimmed number, and a null result means no such room.
            object status = DbHelper.Scalar("select status from rooms where no = @p0", roomNo);
            if (status == null)
            {
                HshotelMessage.CheckInformationMessage("房间" + roomNo + "不存在！");
                return false;
            }
            int roomStatus = Convert.ToInt32(status);
            // Rooms with status OC, OD, BLO or OO are refused with a single message.
            if (roomStatus == (int)EnumRoomStatus.OC || roomStatus == (int)EnumRoomStatus.OD || roomStatus == (int)EnumRoomStatus.BLO || roomStatus == (int)EnumRoomStatus.OO)
            {
                HshotelMessage.CheckInformationMessage("房间" + roomNo + "是在住、预留或维修房，不能办理维修！");
                return false;
            }
            // Each new form gets a fresh Guid and takes its start time from the picker.
            DbHelper.Execute("insert into repairforms (id, roomno, repairreason, repairstarttime, expectedrepairedtime) values (@p0, @p1, @p2, @p3, @p4)",
                Guid.NewGuid(), roomNo, txtReason.Text.Trim(), dtpStart.Value, dtpExpected.Value);
            // After this, the room's status is 32, so a second form for the same room is refused
            // by the status check above.
            DbHelper.Execute("update rooms set status = 32 where no = @p0", roomNo);
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
