/*
 * Books meeting-room time slots for one registration group across a seven-day window, and lets the
 * user modify, charge or delete that group's existing bookings. The caller sets
 * VRegistrationGroupsRow before the form loads. Load checks that rooms, styles and time slots
 * exist, builds a three-level column header (weekday, date, slot) for the upper grid, and calls
 * Refurbish. Refurbish is the shared refresh: it reloads the slot table for the window starting at
 * dTimeSearch, rewrites the header dates, colours taken cells and reloads the group's bookings
 * into the lower grid. Slot columns are named by a one-digit day index followed by a slot id, and
 * btnOk_Click splits that name back apart, taking the date from the header text.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Meeting;
using Obneza.HsHotelDAL.HotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using static Obneza.HsHotelDAL.HotelDAL.GroupDataSet;
using static Obneza.HsHotelDAL.HotelDAL.MeetingDataSet;

#endregion

namespace Obneza.Hotel
{
    public partial class FrmReserveMeeting4Group : Form
    {
        #region 属性

        /// <summary>
        /// Group being booked for. It must be set through VRegistrationGroupsRow before the form is
        /// shown, because Load, Refurbish, btnOk_Click and the charge call all read its Id without
        /// a null check.
        /// </summary>
        private V_RegistrationGroupsRow mVRegistrationGroupsRow;

        public V_RegistrationGroupsRow VRegistrationGroupsRow
        {
            get { return mVRegistrationGroupsRow; }
            set { mVRegistrationGroupsRow = value; }
        }

        #endregion

        #region 数据变量

        /// <summary>
        /// Data-access object behind every meeting read and write on this form: room lists, the
        /// slot grid table, group bookings, saving, deleting and looking up a single booking.
        /// </summary>
        private readonly Obneza.Hotel.Meeting.Meeting mMeeting = new Obneza.Hotel.Meeting.Meeting();

        private readonly MeetingHours mMeetingHours = new MeetingHours();

        /// <summary>
        /// Time-slot rows loaded in Load. They drive the header's slot nodes, the slot-column width
        /// and the start and end times of new bookings.
        /// </summary>
        private MeetingHoursDataTable mdtMeetingHours = new MeetingHoursDataTable();

        /// <summary>
        /// After Load this holds every room from GetMeeting, not only the active ones, and
        /// btnCheckIn_Click looks up the room's ChargeId here.
        /// </summary>
        private MeetingDataTable mdtMeeting = new MeetingDataTable();

        private V_ChargePaymentsDataTable dtVChargePayments = new V_ChargePaymentsDataTable();

        /// <summary>
        /// Slot table for the current seven-day window, bound to the upper grid and replaced on
        /// each Refurbish.
        /// </summary>
        private DataTable dt = new DataTable();

        private V_ReserveMeetingDataTable dtVReserveMeeting = new V_ReserveMeetingDataTable();

        /// <summary>
        /// Rebuilt empty on each btnOk_Click, filled with one row per selected slot and then saved
        /// in one call.
        /// </summary>
        private ReserveMeetingDataTable dtReserveMeeting = new ReserveMeetingDataTable();

        private MeetingStyleDataTable dtMeetingStyle = new MeetingStyleDataTable();

        private readonly MeetingStyle mMeetingStyle = new MeetingStyle();

        /// <summary>
        /// Posts the meeting charge to the group's folio in btnCheckIn_Click.
        /// </summary>
        private readonly GuestFolio m_GuestFolio = new GuestFolio();

        public V_GuestFoliosRow m_vGuestFoliosRow;

        private V_GuestFoliosDataTable m_vGuestFoliosDT = new V_GuestFoliosDataTable();

        #endregion

        #region 预定会议变量

        //预定会议
        private V_ReserveMeetingRow dRowReserveMeeting; //需要修改的会议预定数据行
        private ReserveMeetingRow drowReserveMeeting; //需要修改的会议数据行
        private MeetingStyleRow drowMeetingStyle; //需要修改的会议header数据行

        #endregion

        #region 会议室预定datagridview 数据变量

        /// <summary>
        /// First day of the seven-day window shown in the upper grid; the four date buttons move
        /// it.
        /// </summary>
        private DateTime dTimeSearch = HsHotelEnvironment.GetServerDatetime();

        /// <summary>
        /// Server time when the form was created. The backward buttons will not move the window's
        /// first day before this date.
        /// </summary>
        private DateTime dTimeTemp = HsHotelEnvironment.GetServerDatetime();

        /// <summary>
        /// Character length of the longest slot name, at least 2. Slot columns are 16 pixels wide
        /// per character.
        /// </summary>
        private int IMeetingHoursMaxLength;

        #endregion

        /// <summary>
        /// Applies the colour scheme once the designer controls exist. Load may later override the
        /// legend swatches and the selection colour.
        /// </summary>
        public FrmReserveMeeting4Group()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        private void FrmReserveMeeting4Group_Load(object sender, EventArgs e)
        {
            // Escape triggers btnExit, which closes the form.
            CancelButton = btnExit;
            string s = "";
            // The active-room query only feeds the missing-setup check, and the next query
            // replaces the table with the full room list. If no room is active, the form still
            // reports missing room setup even when inactive rooms exist.
            mdtMeeting = mMeeting.GetActiveMeeting();
            if (mdtMeeting.Rows.Count <= 0)
            {
                s = "会议室信息 ";
            }
            mdtMeeting = mMeeting.GetMeeting();
            // The Contains check stops the room text from being added twice. At this point s is
            // either empty or holds only that text, so plain assignment is enough.
            if (mdtMeeting.Rows.Count <= 0 && !s.Contains("会议室信息"))
            {
                s = "会议室信息 ";
            }
            dtMeetingStyle = mMeetingStyle.GetMeetingStyle();
            if (dtMeetingStyle.Rows.Count <= 0)
            {
                s += "会议室样式信息 ";
            }
            mdtMeetingHours = mMeetingHours.GetMettingHours();
            if (mdtMeetingHours.Rows.Count <= 0)
            {
                s += "会议室场次信息 ";
            }
            // The charge button is enabled only when the user's permission keys include the
            // meeting-booking charge entry.
            if (HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.会议预订入账.ToString()))
            {
                btnCheckIn.Enabled = true;
            }
            else
            {
                btnCheckIn.Enabled = false;
            }

            // Any missing setup shows one message that names each missing item, then closes the
            // form without building the grids. The colour block below still runs.
            if (s.Length > 0)
            {
                HshotelMessage.DeleteFaltMessage("请到基本信息中设置" + s + "！");
                Close();
            }
            else
            {
                SetGroupMessageDisplay(mVRegistrationGroupsRow); //团体信息显示
                // Stopped styles are left out. Each item is the name, a fixed run of spaces and
                // the Id. btnOk_Click splits the item on its last space, so spaces inside a style
                // name do not disturb the parse.
                foreach (MeetingStyleRow myrow in dtMeetingStyle)
                {
                    if (!myrow.Stop)
                    {
                        cbMeetingStyle.Items.Add(myrow.Name + "                                 " + myrow.Id);
                    }
                }

                if (cbMeetingStyle.Items.Count > 0)
                {
                    cbMeetingStyle.SelectedIndex = 0;
                }

                // Must run before CreateDataGridViewSchema, which sizes the slot columns from this
                // length.
                SetMeetingHoursMaxLength(); //获取会议室场次名称信息内容最大长度

                CreateDataGridViewSchema();

                // The whole grid is opened for editing, and then the room-name and rate columns
                // are locked. Refurbish then locks taken and empty slot cells.
                dgvReserveGroup.DataSource = dt;
                dgvReserveGroup.BackgroundColor = Color.White;
                dgvReserveGroup.Focus();
                dgvReserveGroup.ReadOnly = false;
                dgvReserveGroup.Columns["MeetingName"].ReadOnly = true;
                dgvReserveGroup.Columns["Rate"].ReadOnly = true;
                Refurbish(dTimeSearch); //会议室预定datagridview显示
            }
            // Under a non-default colour plan, the legend swatches are reset to the red and blue
            // that Refurbish paints taken slots with. The slot grid's selection colour follows the
            // plan.
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                //设置颜色
                panl2.BackColor = Color.FromArgb(192, 17, 18);
                panel1.BackColor = Color.FromArgb(38, 133, 230);

                dgvReserveGroup.SelectBackColor = HsHotelEnvironment.Color1;
                dgvReserveGroup.DefaultCellStyle.SelectionBackColor = HsHotelEnvironment.Color1;
            }
        }

        #region 预定日期前移

        /// <summary>
        /// Steps the window back seven days. A step that would start before dTimeTemp's date is
        /// undone entirely rather than stopping at that date. Example: with the form created on day
        /// 10 and the window at day 13, one click tries day 6, which is earlier, so the window
        /// stays at day 13.
        /// </summary>
        private void btnFrontWeek_Click(object sender, EventArgs e)
        {
            dTimeSearch = dTimeSearch.AddDays(-7);
            if (dTimeSearch.Date < dTimeTemp.Date)
            {
                dTimeSearch = dTimeSearch.AddDays(7);
            }
            Refurbish(dTimeSearch);
        }

        /// <summary>
        /// Same rule, one day at a time. Because each step is a single day, the window can always
        /// reach dTimeTemp's date exactly.
        /// </summary>
        private void btnFrontDay_Click(object sender, EventArgs e)
        {
            dTimeSearch = dTimeSearch.AddDays(-1);
            if (dTimeSearch.Date < dTimeTemp.Date)
            {
                dTimeSearch = dTimeSearch.AddDays(1);
            }
            Refurbish(dTimeSearch);            
        }

        #endregion

        #region 预定日期后移

        /// <summary>
        /// Forward moves have no upper limit.
        /// </summary>
        private void btnBackDay_Click(object sender, EventArgs e)
        {
            dTimeSearch = dTimeSearch.AddDays(1);
            Refurbish(dTimeSearch);
        }

        private void btnBackWeek_Click(object sender, EventArgs e)
        {
            dTimeSearch = dTimeSearch.AddDays(7);
            Refurbish(dTimeSearch);
        }

        #endregion

        #region 预定确定

        /// <summary>
        /// Turns every selected slot cell in the upper grid into a new booking for the group, with
        /// the chosen style and remarks, and then saves them together. A selected cell that is
        /// taken, or whose column or row values fail to parse, cancels the whole batch before
        /// anything is saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (dgvReserveGroup.Rows.Count <= 0)
            {
                return;
            }

            if (dgvReserveGroup.SelectedCells.Count <= 0)
            {
                return;
            }

            if (cbMeetingStyle.Text.Trim() == "")
            {
                HshotelMessage.DeleteFaltMessage("请选择会议室样式！");
                return;
            }
            string meetingStyleId = cbMeetingStyle.Text;
            // The combo item text is the style Name, a run of spaces, then the Id (see where the
            // items are added in Load), so the text after the last space, trimmed, is the Id.
            // Example: an item of Name "A" plus spaces plus "12" yields "12".
            meetingStyleId = meetingStyleId.Substring(meetingStyleId.LastIndexOf(' ')).Trim();
            dtReserveMeeting = new ReserveMeetingDataTable();
            DateTime dtTemp = HsHotelEnvironment.GetServerDatetime();
            for (int i = 0; i < dgvReserveGroup.SelectedCells.Count; i++)
            {
                // The first character of a slot column's name is the day index, which picks the
                // header date. Example: column 312 gives day index 3, the date from the Date3
                // node, and slot id 12. Selecting the room-name or rate column gives a non-digit
                // first character, so GetColumnDate returns server time and the slot-id parse
                // below throws.
                dtTemp = GetColumnDate(dgvReserveGroup.SelectedCells[i].OwningColumn.Name.ToString().Substring(0, 1));
                // Both the red-marked and the blue-marked values count as conflicts. One such cell
                // stops the batch, and nothing from earlier cells is saved.
                if (dgvReserveGroup.SelectedCells[i].Value.ToString() == "占用" ||
                    dgvReserveGroup.SelectedCells[i].Value.ToString() == "订用")
                {
                    HshotelMessage.DeleteFaltMessage("会议室有预订冲突，请重新选择！");
                    return;
                }
                // Each booking gets a fresh Guid as its key.
                drowReserveMeeting = dtReserveMeeting.NewReserveMeetingRow();
                drowReserveMeeting.Id = Guid.NewGuid();
                try
                {
                    drowReserveMeeting.MeetingHoursId =
                        Convert.ToInt32(dgvReserveGroup.SelectedCells[i].OwningColumn.Name.ToString().Substring(1));
                    drowReserveMeeting.MeetingId =
                        new Guid(dgvReserveGroup.SelectedCells[i].OwningRow.Cells["MeetingId"].Value.ToString());
                    // Parsed from the combo text; a non-numeric tail lands in the catch below.
                    drowReserveMeeting.MeetingStyleId = Convert.ToInt32(meetingStyleId);
                    drowReserveMeeting.Rate =
                        Convert.ToDecimal(dgvReserveGroup.SelectedCells[i].OwningRow.Cells["Rate"].Value.ToString());
                }
                catch (Exception)
                {
                    // A cell that fails to parse aborts the whole booking before anything is
                    // saved.
                    HshotelMessage.DeleteFaltMessage("会议室预订数据有误，请重新选择！");
                    return;
                }
                // Remarks come from the shared text box, so every booking in the batch gets the
                // same remark. ReserveMeetingDate is read from the server separately for each row.
                drowReserveMeeting.RegistrationGroupId = mVRegistrationGroupsRow.Id;
                drowReserveMeeting.Remarks = txtRemarks.Text.Trim();
                drowReserveMeeting.ReserveMeetingDate = HsHotelEnvironment.GetServerDatetime();
                // Start and end join the header date with the time of day of the matching slot row
                // as text, then parse the result. Example: header day D with a slot from 09:00 to
                // 12:00 gives D 09:00 and D 12:00. If no slot row has the id, StartTime and
                // EndTime are never set.
                foreach (MeetingHoursRow myrow in mdtMeetingHours) //会议场次开始结束时间
                {
                    if (myrow.id == drowReserveMeeting.MeetingHoursId)
                    {
                        drowReserveMeeting.StartTime =
                            Convert.ToDateTime(dtTemp.Date.ToShortDateString() + " " +
                                               Convert.ToDateTime(myrow.BeginTime).TimeOfDay);
                        drowReserveMeeting.EndTime =
                            Convert.ToDateTime(dtTemp.Date.ToShortDateString() + " " +
                                               Convert.ToDateTime(myrow.EndTime).TimeOfDay);
                    }
                }
                // Status 1 is the uncharged state. SetReserveMeetingRefurbish shows it as 未入账, and
                // IsCheckIn treats it as still changeable.
                drowReserveMeeting.Status = 1;
                dtReserveMeeting.AddReserveMeetingRow(drowReserveMeeting);
            }
            try
            {
                // All rows are written in one call. On failure the message shows the exception
                // text and the grids are not refreshed.
                mMeeting.UpdateReserveMeeting4Group(dtReserveMeeting);
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("保存失败，" + ex.Message);
                return;
            }
            Refurbish(dTimeSearch);
        }

        #endregion

        #region 修改会议室预订

        /// <summary>
        /// Opens the edit dialog for the lower grid's current booking unless that booking has been
        /// charged, and refreshes both grids after the dialog closes.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (dgvReserveMeeting4Group.Rows.Count <= 0)
            {
                return;
            }

            // The lower grid is bound through BSReserveMeeting4Group to V_ReserveMeetingDataTable,
            // so each bound item is a DataRowView over a V_ReserveMeetingRow.
            DataRowView drv = dgvReserveMeeting4Group.CurrentRow.DataBoundItem as DataRowView;
            dRowReserveMeeting = (V_ReserveMeetingRow) drv.Row;
            // IsCheckIn returns false only for a stored booking whose status is not 1, so this
            // check refuses bookings that were already charged.
            if (!IsCheckIn(dRowReserveMeeting.Id))
            {
                HshotelMessage.DeleteFaltMessage("已经入账，不能修改！");
                return;
            }
            var frmm = new FrmModifyReserveMeeting();
            frmm.DVRowReserveMeeting = dRowReserveMeeting;
            frmm.ShowDialog();
            Refurbish(dTimeSearch);
        }

        #endregion

        #region 入账

        /// <summary>
        /// After a confirmation, posts the current booking's rate to the group's folio under the
        /// booked room's charge id.
        /// </summary>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            if (dgvReserveMeeting4Group.Rows.Count <= 0)
            {
                return;
            }
            DataRowView drv = dgvReserveMeeting4Group.CurrentRow.DataBoundItem as DataRowView;
            dRowReserveMeeting = (V_ReserveMeetingRow) drv.Row;
            if (!IsCheckIn(dRowReserveMeeting.Id))
            {
                HshotelMessage.DeleteFaltMessage("已经入账，不能再次入账！");
                return;
            }
            // Stays 0 if the booking's room is not in the room list loaded at startup.
            int iChargeId = 0;
            foreach (MeetingRow myrow in mdtMeeting)
            {
                if (myrow.Id == dRowReserveMeeting.MeetingId)
                {
                    iChargeId = myrow.ChargeId;
                    break;
                }
            }
            if (HshotelMessage.DeleteQueryMessage("会议室费用入账后不允许修改，确实要入账吗？"))
            {
                try
                {
                    // Passes the group's Id and FolioId, the room's charge id, the booking's rate
                    // and a description. The description is built from the hotel business date and
                    // the room, slot and group names. The booking Id goes last, as text.
                    m_GuestFolio.EnterCharge4GroupMeeting(null,
                        mVRegistrationGroupsRow.Id,
                        mVRegistrationGroupsRow.FolioId,
                        "",
                        iChargeId,
                        dRowReserveMeeting.Rate,
                        HotelEnvironmentSetting.HotelBusinessDate.ToString("yyyy-MM-dd") + "会议费手动入账。" +
                        "会议室：" + dRowReserveMeeting.MeetingName +
                        " 场次：" + dRowReserveMeeting.MeetingHoursName +
                        " 团体名称：" + dRowReserveMeeting.GroupName,
                        "", dRowReserveMeeting.Id.ToString());
                    HshotelMessage.CheckInformationMessage("保存成功！");
                }
                catch (Exception)
                {
                    HshotelMessage.DeleteFaltMessage("保存失败");
                    return;
                }
            }
            // Runs whether or not the user confirmed, so the grids reload either way.
            Refurbish(dTimeSearch); //预定会议室datagridview显示
        }

        #endregion

        #region 删除会议室预订

        /// <summary>
        /// Deletes the current booking after confirmation, whether or not it was charged. The
        /// success message differs when the booking had been charged.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvReserveMeeting4Group.Rows.Count <= 0)
            {
                return;
            }
            DataRowView drv = dgvReserveMeeting4Group.CurrentRow.DataBoundItem as DataRowView;
            dRowReserveMeeting = (V_ReserveMeetingRow) drv.Row;
            bool bTemp = false;
            if (HshotelMessage.DeleteQueryMessage("确实要删除会议室预订吗？"))
            {
                // bTemp marks a charged booking and selects the success message that says the
                // charge was reversed.
                if (!IsCheckIn(dRowReserveMeeting.Id))
                {
                    bTemp = true; //冲准备金提示
                }
                try
                {
                    mMeeting.DelReserveMeetingById(dRowReserveMeeting.Id);
                    if (!bTemp)
                    {
                        HshotelMessage.CheckInformationMessage("删除成功！");
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("删除成功，会议费用已经按单据冲掉！");
                    }
                }
                catch (Exception)
                {
                    HshotelMessage.DeleteFaltMessage("删除失败！");
                    return;
                }
            }
            Refurbish(dTimeSearch); //预定会议室datagridview显示
        }

        #endregion

        #region 关闭会议室预订界面

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Double-clicking the booking list acts exactly like the modify button, including its
        /// charged-booking check.
        /// </summary>
        private void dgvReserveMeeting4Group_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnModify.PerformClick();
        }

        #endregion

        #region 团体信息显示

        /// <summary>
        /// Appends the group's details to the captions set in the designer, so it must run only
        /// once per form; a second call would append again. A null row leaves the captions
        /// unchanged. Guest count is adults plus children, so 10 and 2 show 12. The category is
        /// skipped when its id is null.
        /// </summary>
        private void SetGroupMessageDisplay(V_RegistrationGroupsRow Row)
        {
            if (Row != null)
            {
                lbGroupName.Text += Row.GroupName;
                if (!Row.IsGroupCategoryIdNull())
                {
                    lbGroupType.Text += Row.GroupCategoryName;
                }
                lbGuestNumber.Text += (Row.NumberOfAdults + Row.NumberOfChildren).ToString();
                lbArrival.Text += Row.ArrivalDate.ToString();
                lbDep.Text += Row.DepartureDate.ToString();
                lbRemarks.Text += Row.Comment;
            }
        }

        #endregion

        #region 团队会议入账

        /// <summary>
        /// Reloads all of the group's bookings, whatever their status, into the lower grid. It then
        /// fills the unbound charge column from Status: 1 shows 未入账, 2 shows 入账, and any other
        /// value sets nothing.
        /// </summary>
        private void SetReserveMeetingRefurbish()
        {
            dtVReserveMeeting = mMeeting.GetVReserveMeetingByRegistrationGroupId4AllStatus(mVRegistrationGroupsRow.Id);
            BSReserveMeeting4Group.DataSource = dtVReserveMeeting;
            // The charge column has no DataPropertyName, so its text lives only in the grid cells
            // and must be written again whenever the rows are rebuilt.
            // dgvReserveMeeting4Group_Sorted repeats this loop for that reason.
            for (int i = 0; i < dgvReserveMeeting4Group.Rows.Count; i++)
            {
                if (dgvReserveMeeting4Group["Status", i].Value.ToString() == "1")
                {
                    dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "未入账";
                }
                else if (dgvReserveMeeting4Group["Status", i].Value.ToString() == "2")
                {
                    dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "入账";
                }
            }
        }
        #endregion

        #region 设置会议室预定datagridview相关

        /// <summary>
        /// Builds the upper grid's columns from the slot table and a three-level header tree. The
        /// tree has four fixed top nodes, then seven weekday nodes, each with one date node, and
        /// each date node has one child per slot.
        /// </summary>
        private void CreateDataGridViewSchema()
        {
            TreeNode nodeId = new TreeNode("Id");
            TreeNode nodeNo = new TreeNode("编号");
            TreeNode nodeMeetingName = new TreeNode("会议室");
            TreeNode nodeRate = new TreeNode("价格");
            // SetTitleDisplayByDate overwrites these day and date texts on every Refurbish.
            // Lookups use only the node Names, WeekDay0 to WeekDay6 and Date0 to Date6.
            TreeNode node1 = new TreeNode("10/11");
            node1.Name = "Date0";
            setSubTreeNode(node1, "0");
            TreeNode node2 = new TreeNode("星期0", new TreeNode[] {node1});
            node2.Name = "WeekDay0";

            TreeNode node3 = new TreeNode("10/12");
            node3.Name = "Date1";
            setSubTreeNode(node3, "1");
            TreeNode node4 = new TreeNode("星期一", new TreeNode[] {node3});
            node4.Name = "WeekDay1";

            TreeNode node5 = new TreeNode("10/13");
            node5.Name = "Date2";
            setSubTreeNode(node5, "2");
            TreeNode node6 = new TreeNode("星期二", new TreeNode[] {node5});
            node6.Name = "WeekDay2";

            TreeNode node7 = new TreeNode("10/14");
            node7.Name = "Date3";
            setSubTreeNode(node7, "3");
            TreeNode node8 = new TreeNode("星期三", new TreeNode[] {node7});
            node8.Name = "WeekDay3";

            TreeNode node9 = new TreeNode("10/15");
            node9.Name = "Date4";
            setSubTreeNode(node9, "4");
            TreeNode node10 = new TreeNode("星期四", new TreeNode[] {node9});
            node10.Name = "WeekDay4";

            TreeNode node11 = new TreeNode("10/16");
            node11.Name = "Date5";
            setSubTreeNode(node11, "5");
            TreeNode node12 = new TreeNode("星期五", new TreeNode[] {node11});
            node12.Name = "WeekDay5";

            TreeNode node13 = new TreeNode("10/17");
            node13.Name = "Date6";
            setSubTreeNode(node13, "6");
            TreeNode node14 = new TreeNode("星期六", new TreeNode[] {node13});
            node14.Name = "WeekDay6";
            // Loads the slot table here so the column set can be taken from its columns. Load
            // binds it, and Refurbish then reloads it.
            dt = mMeeting.CreateReserveMeeting4DataGridView(dTimeSearch, mVRegistrationGroupsRow.Id);

            //先去掉所有的column列
            dgvReserveGroup.Columns.Clear();
            // Header depth of three matches the tree levels: weekday, date and slot.
            dgvReserveGroup.ColumnDeep = 3;
            dgvReserveGroup.ColumnHeadersHeight = 51;
            dgvReserveGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Only columns named MeetingId, MeetingNo, MeetingName, Rate or an integer get a grid
            // column, added in the slot table's column order. Other data columns are not shown.
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.ColumnName == "MeetingId")
                {
                    var column0 = new DataGridViewTextBoxColumn();
                    column0.DataPropertyName = dc.ColumnName;
                    column0.HeaderText = "会议室Id";
                    column0.Visible = false;
                    column0.Name = "MeetingId";
                    dgvReserveGroup.Columns.Add(column0);
                }
                if (dc.ColumnName == "MeetingNo")
                {
                    var column00 = new DataGridViewTextBoxColumn();
                    column00.DataPropertyName = dc.ColumnName;
                    column00.HeaderText = "会议室No";
                    column00.Visible = false;
                    column00.Name = "MeetingNo";
                    dgvReserveGroup.Columns.Add(column00);
                }
                if (dc.ColumnName == "MeetingName")
                {
                    var column2 = new DataGridViewTextBoxColumn();
                    column2.DataPropertyName = dc.ColumnName;
                    column2.HeaderText = "会议室";
                    column2.Width = 80;
                    column2.ReadOnly = false;
                    column2.Name = "MeetingName";
                    dgvReserveGroup.Columns.Add(column2);
                }
                if (dc.ColumnName == "Rate")
                {
                    var column3 = new DataGridViewTextBoxColumn();
                    column3.DataPropertyName = dc.ColumnName;
                    column3.HeaderText = "价格";
                    column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column3.Width = 80;
                    column3.Name = "Rate";
                    dgvReserveGroup.Columns.Add(column3);
                }
                int iNumber = 0;

                // Integer-named columns are the slot columns. Their header text is the raw name,
                // and their width comes from the longest slot name: a longest name of 4 characters
                // gives 64 pixels.
                if (int.TryParse(dc.ColumnName, out iNumber))
                {
                    var namecolumn = new DataGridViewTextBoxColumn();
                    namecolumn.DataPropertyName = dc.ColumnName;
                    namecolumn.HeaderText = dc.ColumnName;
                    namecolumn.Width = IMeetingHoursMaxLength*16;
                    namecolumn.ReadOnly = false;
                    namecolumn.Name = dc.ColumnName;
                    namecolumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvReserveGroup.Columns.Add(namecolumn);
                }
            }

            dgvReserveGroup.ColumnTreeView = new[] {treeView1};
            // Nodes are added to the designer's treeView1 here, so a second call to this method
            // would add a second set.
            treeView1.Nodes.AddRange(new TreeNode[]
            {
                nodeId, nodeNo, nodeMeetingName, nodeRate, node2, node4, node6, node8, node10, node12, node14
            });
        }

        /// <summary>
        /// 把每一天的所有场次都到add到当前日期节点的子目录中
        /// </summary>
        private void setSubTreeNode(TreeNode node, string s)
        {
            // Each child's Name is the day index text followed by the slot id, so day 2 with slot
            // 5 gives 25. That is the form btnOk_Click splits column names in.
            TreeNode oChildNode = new TreeNode();
            foreach (MeetingHoursRow myrow in mdtMeetingHours)
            {
                oChildNode = new TreeNode(myrow.Name);
                oChildNode.Name = s + myrow.id;
                node.Nodes.Add(oChildNode);
            }
        }

        /// <summary>
        /// Relabels the seven header levels starting from DateT. WeekDay i gets the weekday name of
        /// DateT plus i days, and Date i gets that date as yyyy-MM-dd. Example: a window starting
        /// on a Friday labels WeekDay0 Friday and WeekDay2 Sunday. GetColumnDate parses these date
        /// texts back, so they become the booking dates.
        /// </summary>
        private void SetTitleDisplayByDate(DateTime DateT)
        {
            TreeNode NodeWeek = new TreeNode();
            TreeNode NodeDate = new TreeNode();
            for (int i = 0; i < 7; i++)
            {
                NodeWeek = dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay" + i];
                NodeWeek.Text = GetDayOfWeek(DateT);
                NodeDate = NodeWeek.Nodes["Date" + i];
                NodeDate.Text = DateT.Date.ToString("yyyy-MM-dd");
                DateT = DateT.AddDays(1);
            }
        }

        /// <summary>
        /// Maps each DayOfWeek to its Chinese weekday name; the default branch returns an empty
        /// string.
        /// </summary>
        private string GetDayOfWeek(DateTime DateT)
        {
            string sTemp = "";
            switch (DateT.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    sTemp = "星期一";
                    break;
                case DayOfWeek.Tuesday:
                    sTemp = "星期二";
                    break;
                case DayOfWeek.Wednesday:
                    sTemp = "星期三";
                    break;
                case DayOfWeek.Thursday:
                    sTemp = "星期四";
                    break;
                case DayOfWeek.Friday:
                    sTemp = "星期五";
                    break;
                case DayOfWeek.Saturday:
                    sTemp = "星期六";
                    break;
                case DayOfWeek.Sunday:
                    sTemp = "星期日";
                    break;

                default:
                    break;
            }
            return sTemp;
        }

        /// <summary>
        /// Keeps a running maximum over the slot names and raises a result of 0 or 1 to 2, so slot
        /// columns are at least 32 pixels wide. Example: names of 2, 3 and 5 characters give 5, or
        /// 80 pixels. The field is never lowered.
        /// </summary>
        private void SetMeetingHoursMaxLength()
        {
            foreach (MeetingHoursRow myrow in mdtMeetingHours)
            {
                if (myrow.Name.Length > IMeetingHoursMaxLength)
                {
                    IMeetingHoursMaxLength = myrow.Name.Length;
                }
            }
            if (IMeetingHoursMaxLength <= 1)
            {
                IMeetingHoursMaxLength = 2;
            }
        }

        /// <summary>
        /// Turns a day index from 0 to 6 into the date shown in that day's header node by parsing
        /// its yyyy-MM-dd text. Any other key returns the current server time.
        /// </summary>
        private DateTime GetColumnDate(string i)
        {
            DateTime Temp = HsHotelEnvironment.GetServerDatetime();
            switch (i)
            {
                case "0":
                    Temp = Convert.ToDateTime(dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay0"].Nodes["Date0"].Text);
                    break;
                case "1":
                    Temp = Convert.ToDateTime(dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay1"].Nodes["Date1"].Text);
                    break;
                case "2":
                    Temp = Convert.ToDateTime(dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay2"].Nodes["Date2"].Text);
                    break;
                case "3":
                    Temp = Convert.ToDateTime(dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay3"].Nodes["Date3"].Text);
                    break;
                case "4":
                    Temp = Convert.ToDateTime(dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay4"].Nodes["Date4"].Text);
                    break;
                case "5":
                    Temp = Convert.ToDateTime(dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay5"].Nodes["Date5"].Text);
                    break;
                case "6":
                    Temp = Convert.ToDateTime(dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay6"].Nodes["Date6"].Text);
                    break;
            }
            return Temp;
        }

        /// <summary>
        /// 刷新预定会议室datagridview
        /// </summary>
        private void Refurbish(DateTime dtSearch)
        {
            // Reloads the slot table for the seven days starting at dtSearch and rebinds it. The
            // rebind rebuilds the rows, so the colouring below is redone each time.
            dt = mMeeting.CreateReserveMeeting4DataGridView(dtSearch, mVRegistrationGroupsRow.Id);
            dgvReserveGroup.DataSource = dt;
            // Header dates must be current before any booking, because btnOk_Click reads its dates
            // from them.
            SetTitleDisplayByDate(dtSearch); //设置标题日期
            //设置会议室场次颜色显示 占用，订用
            for (int i = 0; i < dgvReserveGroup.Rows.Count; i++)
            {
                for (int j = 0; j < dgvReserveGroup.Columns.Count; j++)
                {
                    // Cell values drive the look. 占用 is painted red and 订用 blue, each with a
                    // matching text colour so the word is hidden, and both become read-only. Empty
                    // cells turn white and read-only. Any other value keeps the default style and
                    // stays editable.
                    switch
                        (dgvReserveGroup.Rows[i].Cells[j].Value.ToString()
                        )
                    {
                        case "占用": // Red
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(192, 17, 18);
                            dgvReserveGroup.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(192, 17, 18);
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            // The legend swatch takes the cell's colour, so the legend and the
                            // grid match.
                            panl2.BackColor = dgvReserveGroup.Rows[i].Cells[j].Style.BackColor;
                            break;
                        case "订用":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(38, 133, 230);
                            dgvReserveGroup.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(38, 133, 230);
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            panel1.BackColor = dgvReserveGroup.Rows[i].Cells[j].Style.BackColor;
                            break;
                        case "":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.White;
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            break;
                    }
                }
            }
            // The lower booking list reloads on every refresh as well.
            SetReserveMeetingRefurbish(); //会议预定显示
        }

        /// <summary>
        /// Shows the current upper-grid cell's value, its column name and its row's room Id in
        /// three message boxes.
        /// </summary>
        private void sButtonEx1_Click(object sender, EventArgs e)
        {
            HshotelMessage.CheckInformationMessage(dgvReserveGroup.CurrentCell.Value.ToString());
            HshotelMessage.CheckInformationMessage(dgvReserveGroup.CurrentCell.OwningColumn.Name);
            HshotelMessage.CheckInformationMessage(dgvReserveGroup.CurrentCell.OwningRow.Cells["MeetingId"].Value.ToString());
        }

        private void sGroupBoxEx1_Enter(object sender, EventArgs e)
        {
        }

        private void sDateTimerPickerUserEx2_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region 会议入账

        /// <summary>
        /// Reads the booking from storage. It returns false only when the booking exists with a
        /// status other than 1; a missing booking or status 1 gives true. Callers treat false as
        /// already charged.
        /// </summary>
        private bool IsCheckIn(Guid ReserveMeetingId)
        {
            ReserveMeetingDataTable dtTemp = mMeeting.GetReserveMeetingById(ReserveMeetingId);
            if (dtTemp.Rows.Count > 0 && dtTemp[0].Status != 1)
                return false;
            return true;
        }

        #endregion

        /// <summary>
        /// After a sort, repeats Refurbish's colouring and locking for every cell so the marks
        /// follow the rows in their new order. The legend swatches are reset the same way.
        /// </summary>
        private void dgvReserveGroup_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvReserveGroup.Rows.Count; i++)
            {
                for (int j = 0; j < dgvReserveGroup.Columns.Count; j++)
                {
                    switch
                        (dgvReserveGroup.Rows[i].Cells[j].Value.ToString()
                        )
                    {
                        case "占用": // Red
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(192, 17, 18);
                            dgvReserveGroup.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(192, 17, 18);
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            panl2.BackColor = dgvReserveGroup.Rows[i].Cells[j].Style.BackColor;
                            break;
                        case "订用":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(38, 133, 230);
                            dgvReserveGroup.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(38, 133, 230);
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            panel1.BackColor = dgvReserveGroup.Rows[i].Cells[j].Style.BackColor;
                            break;
                        case "":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.White;
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the unbound charge-status text after a sort, using the same Status mapping as
        /// SetReserveMeetingRefurbish.
        /// </summary>
        private void dgvReserveMeeting4Group_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvReserveMeeting4Group.Rows.Count; i++)
            {
                if (dgvReserveMeeting4Group["Status", i].Value.ToString() == "1")
                {
                    dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "未入账";
                }
                else if (dgvReserveMeeting4Group["Status", i].Value.ToString() == "2")
                {
                    dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "入账";
                }
            }
        }
    }
}
