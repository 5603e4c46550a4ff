/*
 * Edits one existing meeting-room booking. On load it fills the style list with every non-stopped
 * style as a "name, spaces, id" string and makes the rate box numeric. It then shows the booking
 * held in DVRowReserveMeeting, so that row must be set before the form loads. On OK it checks the
 * rate and the style, reloads the booking row by id, and copies the edited times, style id, rate
 * and remarks into it. It then saves through ModifyReserveMeeting4Group and logs the rate.
 * Ctrl+Enter triggers OK, and Enter moves focus.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Hotel.Meeting;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;

namespace Obneza.Hotel
{
    public partial class FrmModifyReserveMeeting : Form
    {
        private MeetingDataSet.MeetingStyleRow drowMeetingStyle;
        private MeetingDataSet.V_ReserveMeetingRow dVRowReserveMeeting;
        private MeetingDataSet.ReserveMeetingRow drowReserveMeeting;

        /// <summary>
        /// Load reads this row's fields to fill the controls, and OK uses its Id and its start and
        /// end dates.
        /// </summary>
        public MeetingDataSet.V_ReserveMeetingRow DVRowReserveMeeting
        {
            get { return dVRowReserveMeeting; }
            set { dVRowReserveMeeting = value; }
        }
        private Meeting.Meeting mMeeting = new Meeting.Meeting();
        private MeetingHours mMeetingHours = new MeetingHours();
        private MeetingDataSet.MeetingHoursDataTable mdtMeetingHours = new MeetingDataSet.MeetingHoursDataTable();
        private MeetingDataSet.MeetingStyleDataTable dtMeetingStyle = new MeetingDataSet.MeetingStyleDataTable();
        private MeetingStyle mMeetingStyle = new MeetingStyle();
        private OperateLog opLog = new OperateLog();
        private MeetingDataSet.ReserveMeetingDataTable dtReserveMeeting = new MeetingDataSet.ReserveMeetingDataTable();

        public FrmModifyReserveMeeting()
        {
            InitializeComponent();

            ColorPlan.SetFrmColor(this);
        }

        #region 事件...

        //窗体加载
        private void FrmModifyReserveMeeting_Load(object sender, EventArgs e)
        {
            // Esc closes the form through btnExit, and KeyPreview lets the form's KeyDown see
            // Ctrl+Enter before the focused control does.
            CancelButton = btnExit;
            KeyPreview = true;

            this.dtMeetingStyle = this.mMeetingStyle.GetMeetingStyle();

            foreach (MeetingDataSet.MeetingStyleRow dr in dtMeetingStyle)
            {
                // Stopped styles are left out, so a booking whose style is stopped finds no item
                // and stays unselected, which OK then rejects.
                if (!dr.Stop) 
                {
                    this.cbMeetingStyle.Items.Add(dr.Name + "                   " + dr.Id.ToString());
                }
            }
 
            //初始化费率框属性
            NumeralTextBox.Numeralization(this.txtRate, true, false, 2);

            this.setReserveMeetingMessageDisplay(this.dVRowReserveMeeting);
        }

        //确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtRate.Text.Trim().Length <= 0)
            {
                HshotelMessage.DeleteFaltMessage("请输入价格");
                return;
            }

            // Every item has spaces from the load format, so a text with no space means no item is
            // selected.
            if (this.cbMeetingStyle.Text.IndexOf(' ') < 0)
            {
                HshotelMessage.DeleteFaltMessage("请选择会议室样式");
                return;
            }

            // The row is fetched again by id rather than taken from the view row; if no row is
            // found, the method returns without a message.
            this.dtReserveMeeting = mMeeting.GetReserveMeetingById(this.dVRowReserveMeeting.Id);

            if (this.dtReserveMeeting.Rows.Count <= 0) return;
            this.drowReserveMeeting = this.dtReserveMeeting[0];

            // Only the time of day comes from the picker, and the date stays that of the original
            // booking. For example, end date 2011-03-05 with the picker at 17:30 gives 2011-03-05
            // 17:30.
            this.drowReserveMeeting.EndTime = Convert.ToDateTime(this.dVRowReserveMeeting.EndTime.Date.ToShortDateString() + " " + this.dtEndTime.Value.TimeOfDay.ToString());
            // The style id is read from the text after the last space of the selected item, so
            // items must keep the "name, spaces, id" form built at load. Example: "U形    12" gives
            // 12.
            this.drowReserveMeeting.MeetingStyleId = Convert.ToInt32(this.cbMeetingStyle.Text.Substring(this.cbMeetingStyle.Text.LastIndexOf(' ')).Trim());
            this.drowReserveMeeting.Rate = Convert.ToDecimal(this.txtRate.Text);
            this.drowReserveMeeting.Remarks = this.txtRemarks.textBox1.Text.Trim();
            // The start time is built the same way, from the original start date and the picker's
            // time.
            this.drowReserveMeeting.StartTime = Convert.ToDateTime(this.dVRowReserveMeeting.StartTime.Date.ToShortDateString() + " " + this.dtBeginTime.Value.TimeOfDay.ToString());

            try
            {
                // On an exception the form stays open, so OK can be pressed again and the row is
                // fetched afresh.
                this.mMeeting.ModifyReserveMeeting4Group(this.dtReserveMeeting);
                HshotelMessage.CheckInformationMessage("保存成功！");

                this.opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.ReservationManagement.ToString(), "团体修改会议室预定信息。预订金额为：" + this.drowReserveMeeting.Rate.ToString());
                this.Close();
            }
            catch (Exception)
            {
                HshotelMessage.DeleteFaltMessage("保存失败！");
            }
        }

        //取消
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 自定义方法...

        //显示内容
        private void setReserveMeetingMessageDisplay(MeetingDataSet.V_ReserveMeetingRow dRow)
        {
            this.lbMeeeting.Text = dRow.MeetingName;
            this.lbMeetingHours.Text = dRow.MeetingHoursName;
            this.lbDate.Text = dRow.StartTime.Date.ToShortDateString();

            foreach (string str in this.cbMeetingStyle.Items)
            {
                // The first item whose text contains the style name is selected, which includes an
                // item where that name is only part of a longer name.
                if (str.Contains(dRow.MeetingStyleName))
                {
                    this.cbMeetingStyle.SelectedItem = str;
                    break;
                }
            }

            this.txtRate.Text = dRow.Rate.ToString();
            // The pickers show only the time, and the date part they hold is ignored when saving.
            this.dtBeginTime.Value = dRow.StartTime;
            this.dtEndTime.Value = dRow.EndTime;
            this.txtRemarks.textBox1.Text = dRow.Remarks;
        }

        //热键
        private void FrmModifyReserveMeeting_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter saves, while a plain Enter is handled in ProcessDialogKey.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOK.PerformClick();
                return;
            }
        }

        //回车切换到下一控件
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Focus moves forward and wraps at the end, and the key is still passed to the
                // base handler.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion
    }
}
