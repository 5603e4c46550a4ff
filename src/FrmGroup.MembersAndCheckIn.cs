/*
 * Event handlers for the group reservation form. They keep the arrival date, departure date and
 * night count consistent, and apply a contract company's rate plan and account manager. They also
 * lead the user through blocking rooms and through member actions on the guest grid: single or
 * batch check-in, editing, cancelling, ticking, printing. The member handlers share the fields
 * VRegistrationGuestsRow and ilistVRegistrationGuestsRow, filling them from the ticked grid rows
 * before calling mGroup. After each successful check-in or cancel, the grid is rebound to a fresh
 * mGroup.GetMember() result and RoomStatusImageColumn redraws the status images.
 */
using System;
using System.Windows.Forms;
using Obneza.Hotel.Reservation;
using System.Data;
using System.Drawing;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Resources;
using Obneza.Common;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.Hotel
{
    public partial class FrmGroup : System.Windows.Forms.Form
    {

        /// <summary>
        /// Recomputes the departure date as arrival plus the night count, where an empty night
        /// field counts as one night. Setting dtGoDate.Value here also raises
        /// dtGoDate_ValueChanged, which rewrites txtDayCount from the two dates.
        /// </summary>
        private void dtComeDate_ValueChanged(object sender, EventArgs e)
        {
            // When the chosen arrival is earlier than the server date, departure and nights are
            // left unchanged. The CloseUp handler warns the user about past dates.
            if (dtComeDate.Value.Date < HsHotelEnvironment.GetServerDatetime().Date)
                return;

            // Raises the departure picker's lower bound to the new arrival, so departure cannot be
            // chosen before arrival.
            dtGoDate.MinDate = dtComeDate.Value;

            DateTime endDateTime;
            // In this branch no upper limit on nights is applied; mReserveDays caps the count only
            // in the other branch and in txtDayCount_Validated. Non-numeric night text makes
            // Convert.ToInt32 throw a FormatException.
            if (HsHotelEnvironment.ChainType4Hotel == "Single" || mReserveDays == 0)
            {
                // The time of day from the arrival picker is kept. For example, arrival on the
                // 10th at 14:00 with "3" nights gives a departure on the 13th at 14:00.
                if (this.txtDayCount.Text.Trim() == "")
                    endDateTime = dtComeDate.Value.AddDays(1);
                else
                    endDateTime = dtComeDate.Value.AddDays(Convert.ToInt32(this.txtDayCount.Text.ToString()));

                // A zero or negative night count gives an end that is not later than arrival, so
                // departure falls back to one day after arrival. For example, "0" on the 10th
                // gives the 11th.
                dtGoDate.Value = (endDateTime.CompareTo(dtComeDate.Value) > 0)
                    ? endDateTime : dtComeDate.Value.AddDays(1);
            }
            else
            {
                // Here the end is built from the date part only, so departure lands at midnight
                // and can then be clamped into the picker's MinDate..MaxDate range.
                if (this.txtDayCount.Text.Trim() == "")
                    endDateTime = dtComeDate.Value.Date.AddDays(1);
                else
                    endDateTime = dtComeDate.Value.Date.AddDays(Convert.ToInt32(this.txtDayCount.Text.ToString()));

                // Clamping rather than assigning directly avoids putting a value outside the
                // picker's range.
                if (endDateTime > dtGoDate.MaxDate)
                    dtGoDate.Value = dtGoDate.MaxDate;
                else if (endDateTime < dtGoDate.MinDate)
                    dtGoDate.Value = dtGoDate.MinDate;
                else
                    dtGoDate.Value = endDateTime;
                // Rewrites the night count from the clamped dates, so the field shows what was
                // actually applied. For example, "10" nights when MaxDate is five days after
                // arrival ends up as "5".
                this.txtDayCount.Text =
                    (dtGoDate.Value.Date - dtComeDate.Value.Date).Days.ToString();
            }
        }

        /// <summary>
        /// Runs when the calendar drop-down closes. A past arrival is replaced by the current
        /// server date and time, and that assignment raises dtComeDate_ValueChanged again.
        /// </summary>
        private void dtComeDate_CloseUp(object sender, EventArgs e)
        {
            // The check compares date parts only, so any time earlier today is still accepted.
            DateTime dt = dtComeDate.Value;
            if (dt.Date < HsHotelEnvironment.GetServerDatetime().Date)
            {
                HshotelMessage.CheckInformationMessage("预抵时间不能小于今天，请重新选择！");
                dtComeDate.Value = HsHotelEnvironment.GetServerDatetime();
            }
        }

        /// <summary>
        /// Keeps the night field in step when departure is picked directly. The early return
        /// compares against the dtComeTime picker, not dtComeDate.
        /// </summary>
        private void dtGoDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtGoDate.Value.Date < dtComeTime.Value.Date)
                return;

            DateTime startDT, endDt;

            // Formatting to yyyy-MM-dd and parsing back drops the time of day, so only calendar
            // days count. For example, the 10th at 18:00 to the 12th at 09:00 gives 2 nights.
            startDT = Convert.ToDateTime(dtComeDate.Value.ToString("yyyy-MM-dd"));
            endDt = Convert.ToDateTime(dtGoDate.Value.ToString("yyyy-MM-dd"));
            this.txtDayCount.Text = (endDt - startDT).Days.ToString();
        }

        /// <summary>
        /// Reacts to a change of contract company. It picks the company's rate plan if that plan is
        /// currently valid, otherwise a default plan, and then looks up an account manager.
        /// </summary>
        private void txtListCompany_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the company also clears the manager and skips the rate plan lookup.
            if (txtListCompany.textBox.Text.Trim() == "")
            {
                txtListCustomerManage.textBox.Text = "";
                return;
            }

            // rCompanyRow is only replaced when a row is selected; otherwise the previously chosen
            // company row stays in the field.
            if (null != this.txtListCompany.SelectedRow)
            {
                rCompanyRow = (CustomersRelationsDataSet.CompaniesRow)this.txtListCompany.SelectedRow;
            }

            //根据协议客户所属的房价方案
            RoomRateTypeApply2Company roomRateTypeApply2Company = new RoomRateTypeApply2Company();
            // GetRoomRateType must run before beginTime and endTime are read below, because those
            // are read from the same object afterwards. A ReturnstringId that is not a GUID makes
            // the Guid constructor throw.
            mRoomRateTypeRow = roomRateTypeApply2Company.GetRoomRateType(
                new Guid(txtListCompany.ReturnstringId));

            if (null != mRoomRateTypeRow)
            {
                DateTime nowTime = HsHotelEnvironment.GetServerDatetime();
                // Both ends of the validity window are inclusive and are checked against server
                // time, not the local clock.
                if (nowTime >= roomRateTypeApply2Company.beginTime
                    && nowTime <= roomRateTypeApply2Company.endTime)
                {
                    // The filter is set before the id, so the contract plan is among the list's
                    // choices when it is selected.
                    SetTxtListRoomRateTypeFilter(mRoomRateTypeRow);      //设置协议房价 
                    this.txtListRoomRateType.ReturnstringId = mRoomRateTypeRow.Id.ToString();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("为协议客户设置的协议房价不在有效期内，暂不能使用");
                    // With an expired plan, the first row of m_RoomRateTypesDT is selected when
                    // there is one. Focus moves to the rate list so the user can choose another.
                    if (m_RoomRateTypesDT.Rows.Count > 0)
                        txtListRoomRateType.ReturnstringId = m_RoomRateTypesDT[0].Id.ToString();

                    txtListRoomRateType.Focus();
                }
            }
            else if (null == mRoomRateTypeRow)
            {
                // A company without a contract plan gets the filter reset with null, and the first
                // listed plan is selected when one exists.
                SetTxtListRoomRateTypeFilter(null);
                if (m_RoomRateTypesDT.Rows.Count > 0)
                    txtListRoomRateType.ReturnstringId = m_RoomRateTypesDT[0].Id.ToString();
            }

            //获取客户协议经理
            if (null != rCompanyRow)
            {
                bool flag = false;

                // Takes the SalesManageId of the first customer of the company that has one, in
                // the order GetCustomers returns them.
                dtCustomers = m_Company.GetCustomers(rCompanyRow);
                if (dtCustomers.Rows.Count > 0)
                {
                    foreach (CustomersRelationsDataSet.CustomersRow r
                        in dtCustomers)
                        if (!r.IsSalesManageIdNull())
                        {
                            txtListCustomerManage.ReturnstringId
                                = r.SalesManageId.ToString();
                            flag = true;
                            break;
                        }
                }

                // When no customer carries a manager id, including when the company has no
                // customers, the manager box is emptied and its list hidden.
                if (!flag)
                {
                    txtListCustomerManage.textBox.Text = "";
                    txtListCustomerManage.ShowList = false;
                }
            }
        }

        /// <summary>
        /// Only an empty entry or the exact text "0" is rejected. Focus goes back to the box, but
        /// the value is not changed.
        /// </summary>
        private void txtCustomerNumber_Validated(object sender, EventArgs e)
        {
            if (this.txtCustomerNumber.textBox1.Text.Trim().Length <= 0 || this.txtCustomerNumber.textBox1.Text.Trim() == "0")
            {
                HshotelMessage.CheckInformationMessage("成人数应大于等于1！");
                this.txtCustomerNumber.textBox1.Focus();
            }
        }

        /// <summary>
        /// Applies a typed night count to the departure date after the field loses focus. Empty or
        /// "0" is replaced by 1.
        /// </summary>
        private void txtDayCount_Validated(object sender, EventArgs e)
        {
            if (HsHotelEnvironment.ChainType4Hotel == "Single" || mReserveDays == 0)
            {
                // Same uncapped branch as in dtComeDate_ValueChanged. Departure keeps arrival's
                // time of day.
                if (this.txtDayCount.Text == "0" || this.txtDayCount.Text.Trim().Length <= 0)
                {
                    this.txtDayCount.Text = "1";
                    this.dtGoDate.Value = this.dtComeDate.Value.AddDays(1);
                    return;
                }
                this.dtGoDate.Value = this.dtComeDate.Value.AddDays(Convert.ToInt32(this.txtDayCount.Text.Trim()));
            }
            else
            {
                if (this.txtDayCount.Text == "0" || this.txtDayCount.Text.Trim().Length <= 0)
                {
                    this.txtDayCount.Text = "1";
                }
                // Caps the count at mReserveDays. For example, "20" with a limit of 14 becomes
                // "14" before the departure is computed.
                if (Convert.ToInt32(this.txtDayCount.Text) > mReserveDays)
                    this.txtDayCount.Text = mReserveDays.ToString();

                // Unlike the ValueChanged handler, this adds days to the full arrival value,
                // including its time. Only MaxDate is checked here.
                DateTime endDateTime = this.dtComeDate.Value.AddDays(Convert.ToInt32(this.txtDayCount.Text.Trim()));

                if (endDateTime > dtGoDate.MaxDate)
                    dtGoDate.Value = dtGoDate.MaxDate;
                else
                    dtGoDate.Value = endDateTime;
                // Rewrites the count from the applied dates, so a MaxDate clamp shows in the
                // field.
                this.txtDayCount.Text = (dtGoDate.Value.Date - dtComeDate.Value.Date).Days.ToString();
            }
        }

        /// <summary>
        /// Ctrl+Enter submits the form through btnOK, so its enabled state and click logic apply.
        /// </summary>
        private void FrmGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            { this.btnOK.PerformClick(); }
        }

        /// <summary>
        /// A plain Enter moves focus to the next tab stop, searching nested controls and wrapping
        /// from the last control to the first. The key is then still passed to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Selecting a rate plan copies its free-breakfast flag into the checkbox. Clearing the
        /// plan unticks breakfast.
        /// </summary>
        private void txtListRoomRateType_ValueChanged(object sender, EventArgs e)
        {
            if ((txtListRoomRateType.textBox.Text.Trim() != "") && (null != txtListRoomRateType.SelectedRow))
            {
                // This also replaces mRoomRateTypeRow, the same field that
                // txtListCompany_ValueChanged sets from the company's contract plan.
                mRoomRateTypeRow = txtListRoomRateType.SelectedRow as CommonInfo4HotelDataSet.RoomRateTypesRow;
                this.cbBreakFast.Checked = mRoomRateTypeRow.IsFreeBreakFast;
            }
            else
            {
                this.cbBreakFast.Checked = false;
            }
        }

        private void txtTel_Leave(object sender, EventArgs e)
        {
            // A character count that differs from the byte count under the system default encoding
            // means the text contains multi-byte characters. Only then is it passed through ToDBC.
            if (txtTel.Text.Trim().Length != System.Text.Encoding.Default.GetByteCount(txtTel.Text.Trim()))
                txtTel.Text = ToDBC(txtTel.Text.Trim());
        }

        private void txtTel_Enter(object sender, EventArgs e)
        {
            // Switches the keyboard to the system's default input language whenever the phone box
            // gains focus.
            System.Windows.Forms.InputLanguage.CurrentInputLanguage =
                System.Windows.Forms.InputLanguage.DefaultInputLanguage;
        }

        /// <summary>
        /// Validates the form and copies its values into mVRegistrationGroupsRow. It then opens
        /// FrmBlockRooms with a reservation form built from that row and the room types blocked so
        /// far.
        /// </summary>
        private void btnDestineRoom_Click(object sender, EventArgs e)
        {
            int sumNo = 0;
            string msg;
            // CheckData supplies the message to show, and nothing is copied or opened when it
            // fails.
            if (!CheckData(out msg))
            {
                HshotelMessage.CheckInformationMessage(msg);
                return;
            }
            valueTomVRegistrationGroupsRow(mVRegistrationGroupsRow);

            FrmBlockRooms dlg = new FrmBlockRooms();
            dlg.M_VReservationForm = new Reserve().CastReservationForm(mVRegistrationGroupsRow);
            dlg.M_VRegistrationGroupId = mVRegistrationGroupsRow.Id;
            dlg.RoomRateTypeName = mVRegistrationGroupsRow.RoomRateTypeName;
            dlg.BlockedRoomTypesDT = this.mBlockedRoomTypesDT;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Once rooms are blocked, the room count is derived from the blocks, so manual
                // editing is turned off.
                this.txtRoomNumber.Enabled = false;   //如果排房，则不能修改预订间数
                this.mBlockedRoomTypesDT = dlg.BlockedRoomTypesDT;

                // The room count is the sum of NumberOfRooms over all blocked types. For example,
                // rows of 2 and 3 give "5". With no rows, the previous text stays.
                for (int count = 0; count < mBlockedRoomTypesDT.Rows.Count; count++)
                {
                    sumNo += mBlockedRoomTypesDT[count].NumberOfRooms;
                    this.txtRoomNumber.Text = sumNo.ToString();
                }
                SetRoomTypeList(mBlockedRoomTypesDT);
                // Saving is only allowed while at least one room type is blocked.
                if (mBlockedRoomTypesDT.Count > 0)
                {
                    this.btnOK.Enabled = true;
                }
                else if (mBlockedRoomTypesDT.Count <= 0)
                {
                    this.btnOK.Enabled = false;
                }

                // Arranging rooms becomes available when m_BlockedRoomsDT has rows; this handler
                // never disables it again.
                if (m_BlockedRoomsDT.Count > 0)
                {
                    this.btnArrangeRooms.Enabled = true;
                }
            }
        }

        private void sButtonEx2_Click(object sender, EventArgs e)
        {
            // Opens the group payment dialog for the current group registration.
            FrmPayChargeByGroup dlg = new FrmPayChargeByGroup();
            dlg.GroupId = mGroup.Registration.Id;
            dlg.ShowDialog();
        }

        private void ReserveMeal_Click(object sender, EventArgs e)
        {
            // The meal reservation dialog is opened without any data from this form.
            FrmReserveMeal FrmMealing = new FrmReserveMeal();
            FrmMealing.ShowDialog();

        }

        /// <summary>
        /// Checks in exactly one ticked member through FrmResidence, after checking the row's
        /// status and the physical room's status.
        /// </summary>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            int BatchInSum = 0;

            if (dgvVRegistrationGuests.Rows.Count > 0)
            {
                for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                {
                    // EditedFormattedValue is read so a checkbox the user is still editing counts
                    // with its new state.
                    bool ischeck = (bool)dgvVRegistrationGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    if (ischeck)
                        BatchInSum++;
                }
            }
            else
                return;

            if (BatchInSum > 1)
            {
                HshotelMessage.CheckInformationMessage("只能单条入住！");
                return;
            }

            if (BatchInSum == 0)
            {
                HshotelMessage.CheckInformationMessage("请选择要入住的客人！");
                return;
            }

            #region 单个成员入住

            // Second pass: any ticked row that is not in BlockedSingle status aborts the whole
            // action.
            ilistVRegistrationGuestsRow.Clear();

            if (dgvVRegistrationGuests.Rows.Count > 0)
            {
                for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                {
                    bool ischeck = (bool)dgvVRegistrationGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    if (ischeck)
                        //遍历所有选中的要入住的预订信息
                    {
                        DataRowView drv = dgvVRegistrationGuests.Rows[i].DataBoundItem as DataRowView;
                        VRegistrationGuestsRow = drv.Row as CheckInDataSet.V_RegistrationGuestsRow;
                        if (VRegistrationGuestsRow.Status == (int)EnumRoomStatus.BlockedSingle)
                        {
                            //只要房间是预订状态才可以入住
                            ilistVRegistrationGuestsRow.Add(VRegistrationGuestsRow);
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("选择预订房间入住");
                            return;
                        }
                    }
                }

                // After the loop, VRegistrationGuestsRow is the single ticked row, since the count
                // above was exactly one.
                if (VRegistrationGuestsRow.IsGuestIdNull())     //预订变成入住时，原来预订无住客id因此需要增加
                {
                    VRegistrationGuestsRow.GuestId = Guid.NewGuid();
                }
                // These profile fields are overwritten with empty strings even if they hold
                // values. The modify handler, by contrast, only fills nulls.
                VRegistrationGuestsRow.Email = "";
                VRegistrationGuestsRow.Zip = "";
                VRegistrationGuestsRow.Favourites = "";
                VRegistrationGuestsRow.Taboo = "";
                VRegistrationGuestsRow.Occupation = "";
                VRegistrationGuestsRow.Spell = "";

                // Looks up the room by number and takes the first match. A room under repair,
                // occupied or expected blocks the check-in until the member is moved.
                m_roomsRow = m_Room.GetRooms(VRegistrationGuestsRow.RoomNo)[0];
                if (m_roomsRow.Status == (int)EnumRoomStatus.Repair)
                {
                    HshotelMessage.CheckInformationMessage("房间(" + m_roomsRow.No + ")正在维修，请为预订联系人换房");
                    return;
                }

                if (m_roomsRow.Status == (int)EnumRoomStatus.EnterSingle || m_roomsRow.Status == (int)EnumRoomStatus.Expectant)
                {
                    HshotelMessage.CheckInformationMessage("房间(" + m_roomsRow.No + ")有客人，请为预订联系人换房");
                    return;
                }

                if (VRegistrationGuestsRow.Status == (int)EnumRoomStatus.EnterSingle)
                {
                    HshotelMessage.CheckInformationMessage("此客人已经入住！");
                    return;
                }

                if (VRegistrationGuestsRow.Status == (int)EnumRoomStatus.BlockedSingle)
                {
                    // Opens the guest in edit mode with the group row attached. If the dialog is
                    // cancelled, the new GuestId and blanked fields set above stay on the row.
                    FrmResidence dlg = new FrmResidence();
                    dlg.V_RegistrationGuestsRow = this.VRegistrationGuestsRow;
                    dlg.openflag = EnumOpenFormFlag.alter;    //只为编辑
                    dlg.VRegistrationGroupsRow = mVRegistrationGroupsRow;  //负责编辑的时候检查active里的值

                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    VRegistrationGuestsRow = dlg.V_RegistrationGuestsRow;
                    // A missing registration form id gets a new GUID, and the guest is marked as
                    // the primary form before check-in.
                    if (VRegistrationGuestsRow.IsRegistrationFormIdNull())
                    {
                        VRegistrationGuestsRow.RegistrationFormId = Guid.NewGuid();
                    }
                    VRegistrationGuestsRow.IsPrimaryForm = true;
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("此客人不是预订状态，不能入住！");
                    return;
                }
            }

            try
            {
                // The row is checked in under its registration form id and row id.
                mGroup.CheckinMember(VRegistrationGuestsRow.RegistrationFormId,
                    VRegistrationGuestsRow.Id, VRegistrationGuestsRow);

                HshotelMessage.CheckInformationMessage("入住成功！");

                opLog.Log(EnumHotel.Business.ToString(), EnumHotelMenuModule.Group.ToString(),
                    "团体入住单个成员成功。" + "预订客人姓名：" + VRegistrationGuestsRow.GuestName);

                // The grid is rebound to fresh data and the status images are reapplied, so the
                // row shows its new status.
                VRegistrationGuestsDT = mGroup.GetMember();  //刷新数据集合
                VRegistrationGuestsBindingSource.DataSource = VRegistrationGuestsDT;
                RoomStatusImageColumn(dgvVRegistrationGuests);
            }
            catch (Exception ex)
            {
                // Failures are logged with message and stack trace, and the message is shown to
                // the user.
                opLog.Log(EnumHotel.Business.ToString(), EnumHotelMenuModule.Group.ToString(),
                    "团体入住单个成员失败。预订客人姓名：" + VRegistrationGuestsRow.GuestName
                + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                HshotelMessage.DeleteFaltMessage("入住失败！" + ex.Message);
            }

            #endregion
        }

        /// <summary>
        /// Checks in every ticked member at once. Before calling mGroup, it gathers the numbers of
        /// rooms that are occupied or under repair.
        /// </summary>
        private void btnAllCheckIn_Click(object sender, EventArgs e)
        {
            string RoomNoString = "";
            string RepairRoomNo = "";
            string RoomTypeNames = "";

            #region 批量成员入住

            ilistVRegistrationGuestsRow.Clear();

            if (dgvVRegistrationGuests.Rows.Count > 0)
            {
                for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                {
                    bool ischeck = (bool)dgvVRegistrationGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;

                    // The bound row is read for every grid row, ticked or not, so
                    // VRegistrationGuestsRow ends on the last row visited.
                    DataRowView drv = dgvVRegistrationGuests.Rows[i].DataBoundItem as DataRowView;
                    VRegistrationGuestsRow = drv.Row as CheckInDataSet.V_RegistrationGuestsRow;
                    if (ischeck)
                    {
                        if (VRegistrationGuestsRow.Status == (int)EnumRoomStatus.BlockedSingle)
                        { //只要房间是预订状态才可以入住
                            ilistVRegistrationGuestsRow.Add(VRegistrationGuestsRow);
                            #region 批量不能入住的检查
                            // Room status is checked per member. For example, ticked members in
                            // rooms 101 (occupied) and 102 (repair) add "101 " and "102 " to the
                            // two lists.
                            m_roomsRow = m_Room.GetRooms(VRegistrationGuestsRow.RoomNo)[0];
                            if (m_roomsRow.Status == (int)EnumRoomStatus.EnterSingle || m_roomsRow.Status == (int)EnumRoomStatus.Expectant)
                            {
                                RoomNoString += m_roomsRow.No + " ";
                            }

                            if (m_roomsRow.Status == (int)EnumRoomStatus.Repair)
                            {
                                RepairRoomNo += m_roomsRow.No + " ";
                            }

                            // A type name is appended only if it does not already occur anywhere
                            // in the string.
                            if (RoomTypeNames.IndexOf(VRegistrationGuestsRow.RoomTypeName, 0, RoomTypeNames.Length) < 0)
                            {
                                RoomTypeNames += VRegistrationGuestsRow.RoomTypeName + " ";
                            }
                            #endregion
                        }
                        else
                        {
                            // A ticked member that is not in BlockedSingle status ends the whole
                            // batch. A message is shown only for the checked-in and checked-out
                            // statuses.
                            if (VRegistrationGuestsRow.Status == (int)EnumRoomStatus.EnterSingle)
                            {
                                HshotelMessage.CheckInformationMessage("房间" + VRegistrationGuestsRow.RoomNo
                                  + "已经入住,不能再批量入住");
                                return;
                            }
                            if (VRegistrationGuestsRow.Status == (int)EnumRoomStatus.QuitSingle)
                            {
                                HshotelMessage.CheckInformationMessage("房间" + VRegistrationGuestsRow.RoomNo
                                  + "已经结账退房,不能再批量入住");
                            }
                            return;
                        }
                    }
                }
            }
            else
                return;

            if (ilistVRegistrationGuestsRow.Count > 0)
            {
                RoomNoString.Trim(' ');
                RepairRoomNo.Trim(' ');
                // A single occupied room stops the whole batch, and the message lists every such
                // room. The repair check follows only when no room is occupied.
                if (RoomNoString != "")
                {
                    HshotelMessage.CheckInformationMessage("房间( " + RoomNoString + " )有客人，请为预订联系人换房");
                    return;
                }
                if (RepairRoomNo != "")
                {
                    HshotelMessage.CheckInformationMessage("房间(" + RepairRoomNo + ")正在维修，请为预订联系人换房");
                    return;
                }
                try
                {
                    // The whole list goes to the batch overload of CheckinMember in one call.
                    mGroup.CheckinMember(ilistVRegistrationGuestsRow);
                    HshotelMessage.CheckInformationMessage("入住成功！");

                    opLog.Log(EnumHotel.Business.ToString(), EnumHotelMenuModule.Group.ToString(),
                        "团体批量成员入住成功。" + "团体名称：" + mGroup.Registration.GroupName
                        + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString());

                    VRegistrationGuestsDT = mGroup.GetMember();  //刷新数据集合
                    VRegistrationGuestsBindingSource.DataSource = VRegistrationGuestsDT;
                    RoomStatusImageColumn(dgvVRegistrationGuests);
                }
                catch (Exception ex)
                {
                    opLog.Log(EnumHotel.Business.ToString(), EnumHotelMenuModule.Group.ToString(),
                        "团体批量成员入住失败。" + "团体名称：" + mGroup.Registration.GroupName
                        + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString()
                        + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                    HshotelMessage.DeleteFaltMessage("批量入住失败！" + ex.Message);
                }
                #endregion
            }
            else
            {
                // Reached when there are grid rows but none is ticked.
                HshotelMessage.CheckInformationMessage("请选择要入住的客人！");
            }
        }

        /// <summary>
        /// Edits one ticked member through FrmResidence and registers the change with
        /// Register4Member.
        /// </summary>
        private void btnModifyMember_Click(object sender, EventArgs e)
        {
            #region 修改成员信息
            int BatchModifySum = 0;

            if (dgvVRegistrationGuests.Rows.Count > 0)
            {
                DataRowView drv = null;
                // drv keeps the last ticked row; the count check below makes sure there is exactly
                // one.
                for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                {
                    bool ischeck = (bool)dgvVRegistrationGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    if (ischeck)
                    {
                        BatchModifySum++;
                        drv = dgvVRegistrationGuests.Rows[i].DataBoundItem as DataRowView;
                    }
                }

                if (BatchModifySum > 1 || BatchModifySum <= 0)
                {
                    HshotelMessage.CheckInformationMessage("选择一条客人信息");
                    return;
                }

                VRegistrationGuestsRow = (CheckInDataSet.V_RegistrationGuestsRow)drv.Row;

                // Checked-out members cannot be edited. Other statuses, including checked-in, are
                // allowed.
                if (VRegistrationGuestsRow.Status == (int)EnumRoomStatus.QuitSingle)
                {
                    HshotelMessage.CheckInformationMessage("房间" + VRegistrationGuestsRow.RoomNo
                      + "已经结账退房,不能修改成员");
                    return;
                }

                // The guest id and the empty profile fields are set on the row before the dialog
                // opens; stored profile values are kept. They stay on the row even if the dialog
                // is cancelled.
                if (VRegistrationGuestsRow.IsGuestIdNull())     //   预订变成入住时，原来预订无住客id因此需要增加
                {
                    VRegistrationGuestsRow.GuestId = Guid.NewGuid();
                }
                if (VRegistrationGuestsRow.IsEmailNull())
                    VRegistrationGuestsRow.Email = "";
                if (VRegistrationGuestsRow.IsZipNull())
                    VRegistrationGuestsRow.Zip = "";
                if (VRegistrationGuestsRow.IsFavouritesNull())
                    VRegistrationGuestsRow.Favourites = "";
                if (VRegistrationGuestsRow.IsTabooNull())
                    VRegistrationGuestsRow.Taboo = "";
                if (VRegistrationGuestsRow.IsOccupationNull())
                    VRegistrationGuestsRow.Occupation = "";

                FrmResidence frmResidence = new FrmResidence();
                // The dialog is opened without the group row, unlike the check-in path.
                frmResidence.openflag = EnumOpenFormFlag.alter;    //只为编辑
                frmResidence.V_RegistrationGuestsRow = VRegistrationGuestsRow;
                frmResidence.ShowDialog();

                if (frmResidence.DialogResult == DialogResult.OK)
                {
                    VRegistrationGuestsRow = frmResidence.V_RegistrationGuestsRow;
                    // The edited row is registered under its BlockedRoomId. This handler does not
                    // reload the grid afterwards.
                    this.Group.Register4Member(VRegistrationGuestsRow.BlockedRoomId, VRegistrationGuestsRow);

                    opLog.Log(EnumHotel.Business.ToString(), EnumHotelMenuModule.Group.ToString(),
                        "团体修改成员信息成功。" + "团体名称：" + VRegistrationGuestsRow.GroupName
                        + "。成员姓名：" + VRegistrationGuestsRow.GuestName);
                }
            }
            #endregion
        }

        private void btnSetPrimary_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels one ticked member whose status is still BlockedSingle.
        /// </summary>
        private void btnDeleteMember_Click(object sender, EventArgs e)
        {
            #region 取消成员
            ilistVRegistrationGuestsRow.Clear();

            if (dgvVRegistrationGuests.Rows.Count > 0)
            {
                for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                {

                    bool ischeck = (bool)dgvVRegistrationGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    // Ticked rows in any other status are skipped without a message. For example,
                    // ticking one blocked and one checked-in member still cancels the blocked one.
                    if (ischeck)
                    {
                        DataRowView drv = dgvVRegistrationGuests.Rows[i].DataBoundItem as DataRowView;
                        VRegistrationGuestsRow = drv.Row as CheckInDataSet.V_RegistrationGuestsRow;
                        if (VRegistrationGuestsRow.Status == (int)EnumRoomStatus.BlockedSingle)   //只有预订的房间才能被取消；
                        {
                            ilistVRegistrationGuestsRow.Add(VRegistrationGuestsRow);
                        }
                    }
                }
            }

            // Zero or several cancellable rows get the same prompt, and nothing is cancelled.
            if (ilistVRegistrationGuestsRow.Count > 1 || ilistVRegistrationGuestsRow.Count == 0)
            {
                HshotelMessage.CheckInformationMessage("请选择单个非在住成员进行取消操作");
                return;
            }

            try
            {
                // Cancels by the member's BlockedRoomId, then logs, informs the user and reloads
                // the grid.
                this.Group.Esc4GroupMember(ilistVRegistrationGuestsRow[0].BlockedRoomId);
                opLog.Log(EnumHotel.Business.ToString(), EnumHotelMenuModule.Group.ToString(),
                    "团体取消成员成功。" + "团体名称：" + ilistVRegistrationGuestsRow[0].GroupName
                    + "。成员姓名：" + ilistVRegistrationGuestsRow[0].GuestName);
                HshotelMessage.CheckInformationMessage("取消成员成功！");
                VRegistrationGuestsDT = mGroup.GetMember();  //刷新数据集合
                VRegistrationGuestsBindingSource.DataSource = VRegistrationGuestsDT;
                RoomStatusImageColumn(dgvVRegistrationGuests);
            }
            catch (Exception ex)
            {
                opLog.Log(EnumHotel.Business.ToString(), EnumHotelMenuModule.Group.ToString(),
                    "团体取消成员失败。" + "团体名称：" + ilistVRegistrationGuestsRow[0].GroupName
                    + "。成员姓名：" + ilistVRegistrationGuestsRow[0].GuestName
                    + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                HshotelMessage.DeleteFaltMessage("取消成员失败" + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// A click anywhere on the current row toggles its tick in cell 0, except when the current
        /// cell is column 5.
        /// </summary>
        private void dgvBlockRoom_Click(object sender, EventArgs e)
        {
            #region DataGridview处理多选框，当单击其他地方，选中该行为多选框
            // With no rows there is no current row to read, so the handler stops here.
            if (dgvVRegistrationGuests.Rows.Count < 1) return;
            int pCurrentRow = dgvVRegistrationGuests.CurrentRow.Index;
            if (dgvVRegistrationGuests.CurrentCell != dgvVRegistrationGuests.Rows[pCurrentRow].Cells[5])
            {
                bool Mulchecked = (bool)dgvVRegistrationGuests.Rows[pCurrentRow].Cells[0].EditedFormattedValue;
                if (Mulchecked) dgvVRegistrationGuests.Rows[pCurrentRow].Cells[0].Value = false;
                else dgvVRegistrationGuests.Rows[pCurrentRow].Cells[0].Value = true;
            }
            #endregion
        }

        /// <summary>
        /// While cell 0 of a row is painted, the whole row's background is set from its tick state:
        /// the focus colour when ticked, white otherwise.
        /// </summary>
        private void dgvVRegistrationGuests_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int pCurrentRow = e.RowIndex;
            // Header cells have a negative row index and are skipped.
            if (pCurrentRow < 0)
            { return; }

            if (e.ColumnIndex == 0)
            {
                bool Mulchecked = (bool)dgvVRegistrationGuests.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue;
                if (Mulchecked)
                { dgvVRegistrationGuests.Rows[pCurrentRow].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor; }
                else
                { dgvVRegistrationGuests.Rows[pCurrentRow].DefaultCellStyle.BackColor = Color.White; }
            }
        }

        private void dgvVRegistrationGuests_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the rows, so the status images are reapplied by
            // RoomStatusImageBySort.
            RoomStatusImageBySort(dgvVRegistrationGuests);
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Ticks every row by setting each isCheck cell's value.
            if (dgvVRegistrationGuests.Rows.Count < 1)
                return;
            for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
            {
                dgvVRegistrationGuests.Rows[i].Cells["isCheck"].Value = true;
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Unticks every row the same way.
            if (dgvVRegistrationGuests.Rows.Count < 1)
                return;
            for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
            {
                dgvVRegistrationGuests.Rows[i].Cells["isCheck"].Value = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints only when the grid has members, passing the group registration to the print
            // form.
            if (dgvVRegistrationGuests.Rows.Count <= 0)
                return;
            FrmGroup4WalkInMembersPrintRL frm = new FrmGroup4WalkInMembersPrintRL();
            frm.Registration = mGroup.Registration;
            frm.ShowDialog();
        }
    }
}
