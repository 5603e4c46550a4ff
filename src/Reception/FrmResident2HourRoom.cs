/*
 * Converts a guest's ordinary stay into an hour-room stay. On load the form fills the rate type,
 * room type, eligible room and approver lookups. Picking a room through the list, on leaving the
 * room box, or through a preset RoomNo fills in the guest details and the hour pricing fields.
 * GetGuestMessage reads the chosen registration row and sets its room type, then hands off to
 * SetHourRoomByChange for tiered pricing or SetHourRoomByFix otherwise; whether comHours is
 * visible records which mode is active. btnOK_Click checks the approver, room, room type, time
 * limit, folio state and starting rate in turn, calls ChangeResidence2HourRoom, and on success may
 * upload the room's inventory on a background thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel.Reception {
    public partial class FrmResident2HourRoom : Form {
        /// <summary>
        /// Room type table loaded in Load and bound to RoomTypeBindingSource; drowRoomType rows are
        /// cast from this list's selection.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable RoomTypesDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();
        private Obneza.Hotel.RoomType mRoomType = new Obneza.Hotel.RoomType();
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomRateDataTable m_roomRateSettingDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomRateDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable RoomRateTypesDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        private Obneza.Hotel.RoomRateType mRoomRateType = new Obneza.Hotel.RoomRateType();
        private RegistrationForm mRegistrationForm = new RegistrationForm();
        private Obneza.Hotel.Cashier.GuestFolio m_GuestFolio = new Obneza.Hotel.Cashier.GuestFolio();

        /// <summary>
        /// Hour-price tiers for the current room type, refilled by SetHourRoomByChange each time a
        /// room is resolved and then bound to comHours.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable dtblHourRoom = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable dtVRegistrationGuest = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable dtRegistrationForm = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable();

        private Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable employeesDT = new Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable();
        private Obneza.Common.Employee mEmployee = new Obneza.Common.Employee();

        /// <summary>
        /// Room type of the chosen room, set by GetGuestMessage and again by btnOK_Click before the
        /// StopOpenHour check.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow drowRoomType;
        /// <summary>
        /// Registration row of the chosen room; GetGuestMessage and btnOK_Click both overwrite it,
        /// so a value set through the property lasts only until the next room lookup.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow mVRegistrationFormsRow;

        /// <summary>
        /// Room number the caller may preset before showing the form; an empty string means no room
        /// is preselected.
        /// </summary>
        private string mRoomNo = "";
        public Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow MvRegistrationFormsRow {
            get { return mVRegistrationFormsRow; }
            set { mVRegistrationFormsRow = value; }
        }
        public string RoomNo {
            get { return mRoomNo; }
            set { mRoomNo = value; }
        }
        
        /// <summary>
        /// constructor 
        /// </summary>
        public FrmResident2HourRoom() {
            // Must run first, because the next call works on lbBegionRoomRate.textBox1, which
            // exists only after the designer code has built the controls.
            InitializeComponent();

            Obneza.Generic.NumeralTextBox.Numeralization(lbBegionRoomRate.textBox1, true, false, 2);
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }


        /// <summary>
        /// Form Load Event
        /// </summary>
        private void FrmResident2HourRoom_Load(object sender, EventArgs e) {
            // KeyPreview lets FrmResident2HourRoom_KeyDown see Ctrl+Enter before the focused
            // control handles it.
            KeyPreview = true;
            CancelButton = btnCancel;

            RoomRateTypesDT = mRoomRateType.GetRoomRates();
            RoomRateTypeBindingSource.DataSource = RoomRateTypesDT;

            // Limits the rate type list to the single hour-room rate type by name; btnOK_Click
            // later passes this list's ReturnstringId as the rate type Guid.
            txtlistRoomRateType.BindingSourceFilterString = "RoomRateTypeName ='钟点房房价'";
            txtlistRoomRateType.textBox.Text = "钟点房房价";

            //获取房类
            RoomTypesDT = mRoomType.GetRoomTypes();
            RoomTypeBindingSource.DataSource = RoomTypesDT;

            //获取能够执行钟点房的房号列表
            dtVRegistrationGuest = mRegistrationForm.GetRoomNo4Resident2HourRoom();
            // Binding the eligible rooms comes before the preset-room block below, so
            // GetGuestMessage has rows to look the room number up in.
            RoomNoBindingSource.DataSource = dtVRegistrationGuest;

            // Both fields start disabled; SetHourRoomByFix disables them again once filled, and
            // SetHourRoomByChange enables only lbHours.
            lbHours.Enabled = false;
            lbRaiseAnHour.Enabled = false;

            // A preset room goes through the same lookup a user selection would, filling in the
            // guest name, room type and pricing at once.
            if (mRoomNo != "") {
                txtRoomNo.textBox.Text = mRoomNo;
                RoomNoValueChange();
            }

            if (HotelEnvironmentSetting.SpecialCustomer() == "torrorio") {
                // 特定客户的钟点房起始房价可手动修改
                lbBegionRoomRate.Enabled = true;
            }

            // Only employees holding the ChangeResidence2HourRoom power in HotelBusiness are
            // offered as approvers.
            employeesDT = mEmployee.GetEmployeesByModelPowerment("HotelBusiness", "ChangeResidence2HourRoom");
            employeeBindingSource.DataSource = employeesDT;

            // An operator who holds the permission becomes their own approver; btnOK_Click skips
            // the password check when the approver's Id equals the current operator's.
            if (Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("ChangeResidence2HourRoom")) {
                txtlistEmployees.ReturnstringId = Obneza.Common.HsHotelEnvironment.CurrentOperator.Id.ToString();
                txtApproverPwd.Enabled = false;
            }
        }
        

        /// <summary>
        /// Event button "OK"
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {

            // An approver needs both a resolved Id and visible text; either one alone is rejected.
            if (txtlistEmployees.ReturnstringId == null || txtlistEmployees.ReturnstringId.Trim().Length == 0 ||
                txtlistEmployees.textBox.Text.Trim() == "") {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("请选择审批人！");
                txtlistEmployees.textBox.Focus();
                return;
            }
            // The password is checked only for someone other than the current operator; a null
            // result from GetAnEmployee for that Id and password means the pair does not match.
            if (txtlistEmployees.ReturnstringId != Obneza.Common.HsHotelEnvironment.CurrentOperator.Id.ToString() && new Obneza.Common.Employee().GetAnEmployee(new Guid(txtlistEmployees.ReturnstringId), txtApproverPwd.Text) == null) {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("批准人密码错误！");
                txtApproverPwd.Focus();
                return;
            }

            if (txtRoomNo.textBox.Text.Trim() == "") {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("请选择房号！");
                return;
            }

            this.drowRoomType = (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow)txtlistRoomType.SelectedRow;
            // A typed number that matches no resident leaves the room type empty.
            if (this.drowRoomType == null) {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("请选择房号！");
                return;
            }
            // Room types flagged StopOpenHour cannot become hour rooms at all.
            if (this.drowRoomType.StopOpenHour) {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage(drowRoomType.RoomTypeName + "不能开钟点房，不能做普通转钟点房操作");
                return;
            }
            // When the time limit is enabled, any conversion after the configured cutoff, compared
            // with server time, is refused.
            if (Obneza.Hotel.HotelEnvironmentSetting.IsControlOpenHourByTime() && Obneza.Common.HsHotelEnvironment.GetServerDatetime() > Obneza.Hotel.HotelEnvironmentSetting.GetControlOpenHourTime()) {
                Obneza.Generic.HshotelMessage.CheckInformationMessage(Obneza.Hotel.HotelEnvironmentSetting.GetControlOpenHourTime() + "后不能开钟点房");
                return;
            }
            // The room row is re-read from the list here rather than trusting the field, so the
            // conversion uses the row currently selected.
            this.mVRegistrationFormsRow = (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow)this.txtRoomNo.SelectedRow;
            if (this.mVRegistrationFormsRow == null) {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("请选择房号！");
                return;
            }
            this.dtRegistrationForm = mRegistrationForm.GetRegistrationFormByRegistrationFormId(this.mVRegistrationFormsRow.RegistrationFormId);

            Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable g = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
            // The guest folio must exist and still be open; a closed folio and an unbalanced one
            // are each refused with their own message.
            g = m_GuestFolio.GetFolio(this.mVRegistrationFormsRow.FolioId);
            if (g.Rows.Count <= 0) {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("获取联系人账务信息失败！");
                return;
            }
            if (g[0].Status == (int)GuestFolio.GuestFolioStatus.Closed) {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("普通转钟点失败，已经结账！");
                return;
            }
            if (g[0].Status == (int)GuestFolio.GuestFolioStatus.Unbalanced) {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("普通转钟点失败，已经退房挂账！");
                return;
            }
            // Shared rooms and long-stay rooms are refused, with a null flag counted as false.
            if (!this.mVRegistrationFormsRow.IsIsSpellRoomNull() && this.mVRegistrationFormsRow.IsSpellRoom) {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("普通转钟点失败，拼房房间不能转为钟点房！");
                return;
            }
            if (!this.mVRegistrationFormsRow.IsIsLongStayNull() && this.mVRegistrationFormsRow.IsLongStay) {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("普通转钟点失败，长包房不能转为钟点房！");
                return;
            }
            // Blocks an empty rate or a lone ".", which Convert.ToDecimal below could not parse.
            if (lbBegionRoomRate.textBox1.Text.Trim().Length < 1 || this.lbBegionRoomRate.textBox1.Text.Trim() == ".") {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("普通转钟点失败，请正确设置起始房价！");
                return;
            }

            // Parse errors in the hour count or rate, and failures from the service call, all end
            // up in the catch and leave the form open.
            try {
                int HourCount = 0;
                // A visible comHours means tiered pricing, so the hours come from the selected
                // tier's BaseDuration text, for example "3" gives 3; otherwise they come from the
                // fixed BaseDuration4HourRoom shown in lbHours.
                if (this.comHours.Visible) {
                    HourCount = Convert.ToInt32(this.comHours.Text.Trim());
                } else {
                    HourCount = Convert.ToInt32(this.lbHours.Text.Trim());
                }
                mRegistrationForm.ChangeResidence2HourRoom(this.mVRegistrationFormsRow.RegistrationFormId, Convert.ToDecimal(this.lbBegionRoomRate.textBox1.Text), new Guid(this.txtlistRoomRateType.ReturnstringId), HourCount);
                Obneza.Generic.HshotelMessage.CheckInformationMessage("普通转钟点成功！");
                this.DialogResult = DialogResult.OK;
                this.Close();
            } catch (Exception ex) {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("普通转钟点失败，" + ex.Message);
                return;
            }
            //是否上传微信
            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete" || Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "SingleSum") {
                if (Obneza.Hotel.HotelEnvironmentSetting.GetWeChatMoluar() > 1)//1是门店，2是集团
                {
                    // 更新微信可订数量
                    Thread t1 = new Thread(delegate () {
                        List<string> RoomNoList = new List<string>();
                        HotelUpLoad4Center upLoad4Center = new HotelUpLoad4Center();

                        // The room number is read from the text box inside the thread.
                        RoomNoList.Add(this.txtRoomNo.textBox.Text.Trim());

                        try {
                            upLoad4Center.UpLoad4ByVRoomInventory(RoomNoList);
                        } catch {

                        }
                    });
                    t1.IsBackground = true;
                    t1.Start();
                }
            }
            this.btnOK.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Event button "Cancel"
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            // Closes without converting anything.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// 房号改变
        /// </summary>
        private void txtRoomNo_ValueChanged(object sender, EventArgs e) {
            // The same lookup also runs when the room box loses focus, so typed room numbers are
            // resolved too.
            RoomNoValueChange();
        }
        private void txtRoomNo_Leave(object sender, EventArgs e) {
            GetGuestMessage();
        }

        /// <summary>
        /// 当为分时计费时选择钟点房时，钟点折扣率改变
        /// </summary>
        private void comHours_TextChanged(object sender, EventArgs e) {
            // Only in tiered mode; copies the selected tier's HourRoomRate into the starting rate,
            // so picking a different duration reprices the stay.
            if (this.comHours.Visible) {
                this.lbBegionRoomRate.textBox1.Text = this.comHours.SelectedValue.ToString();
            }
        }


        /// <summary>
        /// FrmResident2HourRom_KeyDown
        /// </summary>
        private void FrmResident2HourRoom_KeyDown(object sender, KeyEventArgs e) {
            //Ctrl+Enter : Simulate btnOK Button Click 
            if (e.Control && e.KeyCode == Keys.Enter) {
                (btnOK).PerformClick();
            }
        }

        /// <summary>
        /// Enter moves focus to the next control, wrapping at the end, and then still gets the
        /// default dialog key handling; Ctrl+Enter is left to the KeyDown handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData) {
            if (keyData == Keys.Enter) {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        #region function on change

        /// <summary>
        /// Kept as a separate entry point so Load and the room list's ValueChanged share one path.
        /// </summary>
        private void RoomNoValueChange() {
            // 获取并显示联系人信息
            GetGuestMessage();
        }

        /// <summary>
        /// 当钟点房价格为分时计费时时的钟点折扣控制
        /// </summary>
        private void SetHourRoomByChange(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow drow) {
            // Hides every pricing field and locks the starting rate first, so a room type with no
            // tiers leaves nothing visible from a previous room.
            lbHours.Visible = false;
            comHours.Visible = false;
            lbRaiseAnHour.Visible = false;
            lbBegionRoomRate.textBox1.Enabled = false;

            dtblHourRoom = mRoomType.GetHourRoomPriceByRoomType(drow.Id);
            if (dtblHourRoom.Count > 0) {
                // Each tier shows its BaseDuration and carries its HourRoomRate as the value that
                // comHours_TextChanged reads.
                comHours.DataSource = dtblHourRoom;
                comHours.DisplayMember = "BaseDuration";
                comHours.ValueMember = "HourRoomRate";
                comHours.Visible = true;
                // Setting the text preselects the first tier, and comHours_TextChanged fills in the
                // starting rate.
                comHours.Text = comHours.GetItemText(comHours.Items[0]);
                // Calls the handler directly so the first tier's rate is filled even if setting
                // Text raised no change event.
                comHours_TextChanged(comHours, EventArgs.Empty);
                lbHours.Enabled = true;
            }
        }

        /// <summary>
        /// 当钟点房价格为固定计费时时的钟点折扣控制
        /// </summary>
        private void SetHourRoomByFix(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow drow) {
            // Fixed pricing shows the room type's own base rate, base duration and per-hour
            // surcharge, all read-only to the user.
            comHours.Visible = false;
            lbHours.Visible = true;
            lbRaiseAnHour.Visible = true;

            lbBegionRoomRate.textBox1.Text = drow.BaseRate4HourRoom.ToString();
            lbHours.Text = drow.BaseDuration4HourRoom.ToString();
            lbRaiseAnHour.textBox1.Text = drow.UnitRate4HourRoom.ToString();
            lbRaiseAnHour.Enabled = false;
            lbHours.Enabled = false;
        }

        /// <summary>
        /// Does nothing while the room box is empty; otherwise it resolves the typed or chosen room
        /// to its registration row and fills the dependent fields.
        /// </summary>
        private void GetGuestMessage() {
            if (txtRoomNo.textBox.Text != "") {
                // 查询联系人信息
                mVRegistrationFormsRow = txtRoomNo.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
                if (mVRegistrationFormsRow != null) {
                    txtName.Text = mVRegistrationFormsRow.GuestName;
                    // Setting the room type list's Id makes its SelectedRow the guest's room type,
                    // which the pricing choice below depends on.
                    txtlistRoomType.ReturnstringId = mVRegistrationFormsRow.RoomTypeId.ToString();
                    dtArrivalDate.Value = mVRegistrationFormsRow.ArrivalDate;
                    // 显示入住时间
                    TimeSpan checkInSpan = Obneza.Common.HsHotelEnvironment.GetServerDatetime().Subtract(mVRegistrationFormsRow.ArrivalDate);
                    int checkInHours = (int)checkInSpan.TotalHours;
                    if (checkInHours > 0) {
                        this.txtCheckInTime.Text = checkInHours + "小时" + checkInSpan.Minutes + "分钟";
                    } else {
                        this.txtCheckInTime.Text = checkInSpan.Minutes + "分钟";
                    }
                }
                if (this.txtlistRoomType.SelectedRow != null) {
                    this.drowRoomType = (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow)this.txtlistRoomType.SelectedRow;
                    // HourRoomPriceType 2 selects tiered pricing; a null or any other value falls
                    // through to fixed pricing.
                    if (!this.drowRoomType.IsHourRoomPriceTypeNull() && this.drowRoomType.HourRoomPriceType == 2) {
                        SetHourRoomByChange(drowRoomType);
                        return;
                    } else {
                        SetHourRoomByFix(drowRoomType);
                    }
                }
            }
        }
        #endregion        

        private void txtlistEployees_ValueChanged(object sender, EventArgs e) {
            // A password is required only when the chosen approver is someone other than the
            // current operator, matching the check in btnOK_Click.
            if (this.txtlistEmployees.ReturnstringId != Common.HsHotelEnvironment.CurrentOperator.Id.ToString()) {
                txtApproverPwd.Enabled = true;
            } else {
                txtApproverPwd.Enabled = false;
            }
        }

    }
}
