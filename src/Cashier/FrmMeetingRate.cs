/*
 * Shows a group's meeting-room reservations that carry a charge and, on confirmation, posts the
 * meeting charge for that group. The caller sets VGuestFoliosRow first. Load then uses its
 * RegistrationGroupId to fetch the master folio, shows that folio's balance, and loads the group's
 * reservations into the grid. OK posts the charge by group id alone and reports the outcome
 * through DialogResult.
 */
using System;
using Obneza.Common;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 加收会议室费用
    /// </summary>
    public partial class FrmMeetingRate : Form
    {
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        /// <summary>
        /// Must be set before the form loads. Load replaces it with the first master-folio row for
        /// the same registration group.
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow
        {
            get { return m_VGuestFoliosRow; }
            set { m_VGuestFoliosRow = value; }
        }
        private GuestFolio m_GuestFolio = new GuestFolio();
        private DateTime dtNow;
        private MeetingDataSet.V_ReserveMeetingDataTable dtVReserveMeeting = new MeetingDataSet.V_ReserveMeetingDataTable();
        private MeetingDataSet.V_ReserveMeetingRow dRowReserveMeeting;
        private Meeting.Meeting mMeeting = new Meeting.Meeting();

        public FrmMeetingRate()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        #region 窗体事件
        private void FrmMeetingRate_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            CancelButton = btnExit;
            // Uses server time rather than the local clock, so the displayed time matches the
            // server.
            dtNow = HsHotelEnvironment.GetServerDatetime();
            lbNow.Text += " " + dtNow.ToShortTimeString();
            AccountDataSet.V_GuestFoliosDataTable dtFolio =
                new AccountDataSet.V_GuestFoliosDataTable();
            dtFolio = m_GuestFolio.GetMasterFolios(m_VGuestFoliosRow.RegistrationGroupId);
            // With no master folio the dialog closes as Cancel before the balance and grid are
            // filled.
            if (dtFolio.Rows.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("获得账务失败，请重新进入");
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            m_VGuestFoliosRow = dtFolio[0];
            lbBalance.Text += m_VGuestFoliosRow.Balance.ToString("0.00");
            //会议
            dtVReserveMeeting = mMeeting.GetVReserveMeetingByRegistrationGroupId(m_VGuestFoliosRow.RegistrationGroupId);
            BSReserveMeeting4Group.DataSource = dtVReserveMeeting;
            // Hides zero-rate reservations from the grid only. The charge posted on OK depends on
            // the group id, not on the rows shown or selected.
            BSReserveMeeting4Group.Filter = "Rate<>0";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                m_GuestFolio.EnterCharge4GroupMeetingCheckOut(m_VGuestFoliosRow.RegistrationGroupId);
                HshotelMessage.CheckInformationMessage("收取会议费成功！");
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                // On failure the dialog stays open, so the user can retry or cancel.
                HshotelMessage.DeleteFaltMessage("收取会议费失败！");
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        //快捷键
        private void FrmMeetingRate_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter works from any control because Load sets KeyPreview.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.btnOK.PerformClick();
            }
        }

        #endregion

    }
}
