/*
 * Edits one wake-up call record in one of four modes, chosen by openflg before the form is shown.
 * Load fills the fields from DRowWakeUpBill when it is set, otherwise from
 * DrowVRegistrationGuests, and locks the fields the mode may not change. OK runs Save, which
 * branches on the same flag to update the bill's status, update its details or insert a new
 * record. Add and edit both require an in-house guest in the typed room and a wake time later than
 * the server clock; completing and cancelling skip both checks.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 叫醒单：新增（可带入在住客人）、修改、完成叫醒、取消叫醒
    /// </summary>
    public partial class FrmWakeUp_iu : Form
    {
        /// <summary>
        /// 打开方式：AddFlag 新增、EditFlag 修改、CompleteFlag 完成、DeleteFlag 取消
        /// </summary>
        public EnumOpenFormFlag openflg = EnumOpenFormFlag.AddFlag;

        /// <summary>
        /// 要修改、完成或取消的叫醒单
        /// </summary>
        public WakeUpDataSet.V_WakeUpBillRow DRowWakeUpBill { get; set; }

        /// <summary>
        /// 新增时带入的在住客人
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow DrowVRegistrationGuests { get; set; }

        public FrmWakeUp_iu()
        {
            InitializeComponent();
        }

        private void FrmWakeUp_iu_Load(object sender, EventArgs e)
        {
            // The default wake time is one hour after server time, so a new call passes Save's
            // future-time check unless changed; a stored time below replaces it.
            dtpWakeUpTime.Value = HsHotelEnvironment.GetServerDatetime().AddHours(1);
            if (DRowWakeUpBill != null)
            {
                txtRoomNo.Text = DRowWakeUpBill.IsRoomNoNull() ? "" : DRowWakeUpBill.RoomNo;
                txtGuestName.Text = DRowWakeUpBill.IsGuestNameNull() ? "" : DRowWakeUpBill.GuestName;
                txtTel.Text = DRowWakeUpBill.IsTelNull() ? "" : DRowWakeUpBill.Tel;
                txtComment.Text = DRowWakeUpBill.IsCommentNull() ? "" : DRowWakeUpBill.Comment;
                if (!DRowWakeUpBill.IsWakeUpDateTimeNull())
                {
                    dtpWakeUpTime.Value = DRowWakeUpBill.WakeUpDateTime;
                }
            }
            else if (DrowVRegistrationGuests != null)
            {
                txtRoomNo.Text = DrowVRegistrationGuests.RoomNo;
                txtGuestName.Text = DrowVRegistrationGuests.IsGuestNameNull() ? "" : DrowVRegistrationGuests.GuestName;
                txtTel.Text = DrowVRegistrationGuests.IsMobileNull() ? "" : DrowVRegistrationGuests.Mobile;
            }
            bool editable = openflg == EnumOpenFormFlag.AddFlag || openflg == EnumOpenFormFlag.EditFlag;
            // The room number is locked when a guest row was passed in, because the room comes
            // from that stay; only Add and Edit may change the other fields, and the comment box
            // keeps its designer setting in every mode.
            txtRoomNo.Enabled = editable && DrowVRegistrationGuests == null;
            txtGuestName.Enabled = editable;
            txtTel.Enabled = editable;
            dtpWakeUpTime.Enabled = editable;
            if (openflg == EnumOpenFormFlag.CompleteFlag)
            {
                this.Text = "完成叫醒";
            }
            else if (openflg == EnumOpenFormFlag.DeleteFlag)
            {
                this.Text = "取消叫醒";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Save returns false after showing its own message, which keeps the dialog open
                // for correction; an exception is reported below and also leaves it open.
                if (Save())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                HshotelMessage.SaveFaltMessage("保存失败！" + ex.Message);
            }
        }

        /// <summary>
        /// 按打开方式保存叫醒单；房号须是在住房间
        /// </summary>
        private bool Save()
        {
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            Guid operatorId = HsHotelEnvironment.CurrentOperator.Id;
            string roomNo = txtRoomNo.Text.Trim();
            // Completing and cancelling need DRowWakeUpBill and change only status fields, the
            // handling operator and the comment, without the room or time checks below.
            if (openflg == EnumOpenFormFlag.CompleteFlag)
            {
                DbHelper.Execute("update wakeupbills set wakeupstatus = @p0, completetime = @p1, completeorcancelemployeeid = @p2, comment = @p3 where id = @p4",
                    WakeUp.StatusComplete, now, operatorId, txtComment.Text.Trim(), DRowWakeUpBill.Id);
                return true;
            }
            if (openflg == EnumOpenFormFlag.DeleteFlag)
            {
                DbHelper.Execute("update wakeupbills set cancelstatus = true, canceltime = @p0, completeorcancelemployeeid = @p1, comment = @p2 where id = @p3",
                    now, operatorId, txtComment.Text.Trim(), DRowWakeUpBill.Id);
                return true;
            }
            // The room must have guests with status 2, and the host is ordered first so the insert
            // below links the call to that guest's registration and group; a room with no such
            // guests stops here with nothing written.
            CheckInDataSet.V_RegistrationGuestsDataTable guests = DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(),
                "select * from v_registrationguests where roomno = @p0 and status = 2 order by ishost desc", roomNo);
            if (guests.Count == 0)
            {
                HshotelMessage.CheckInformationMessage("房间" + roomNo + "没有在住客人！");
                return false;
            }
            // The comparison uses server time, so a time equal to now is rejected.
            if (dtpWakeUpTime.Value <= now)
            {
                HshotelMessage.CheckInformationMessage("叫醒时间须晚于当前时间！");
                return false;
            }
            if (openflg == EnumOpenFormFlag.EditFlag)
            {
                // Editing rewrites name, phone, time and comment and stamps the editor; the room
                // number is not part of this update.
                DbHelper.Execute("update wakeupbills set guestname = @p0, tel = @p1, wakeupdatetime = @p2, comment = @p3, editoremployeeid = @p4, editortime = @p5 where id = @p6",
                    txtGuestName.Text.Trim(), txtTel.Text.Trim(), dtpWakeUpTime.Value, txtComment.Text.Trim(), operatorId, now, DRowWakeUpBill.Id);
                return true;
            }
            CheckInDataSet.V_RegistrationGuestsRow guest = guests[0];
            // A new call gets a fresh id, active status and both flags false; isgroup is true
            // exactly when the host's registration has a group id, and a missing group id is
            // passed as a database null.
            DbHelper.Execute("insert into wakeupbills (id, registrationformid, registrationgropid, roomno, guestname, tel, isgroup, wakeupdatetime, wakeupstatus, " +
                "isopenwin, cancelstatus, editoremployeeid, editortime, comment) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, false, false, @p9, @p10, @p11)",
                Guid.NewGuid(), guest.RegistrationFormId, guest.IsRegistrationGroupIdNull() ? (object)null : guest.RegistrationGroupId, roomNo,
                txtGuestName.Text.Trim(), txtTel.Text.Trim(), !guest.IsRegistrationGroupIdNull(), dtpWakeUpTime.Value, WakeUp.StatusActive,
                operatorId, now, txtComment.Text.Trim());
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
