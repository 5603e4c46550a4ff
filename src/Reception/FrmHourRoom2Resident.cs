/*
 * Converts an hourly-room stay into a regular stay from a small dialog. The caller may preset a
 * registration row through MvRegistrationFormsRow before the form loads. Otherwise the operator
 * picks a room from a residents list filtered to hour-room stays, and txtRoomNo_ValueChanged fills
 * in the guest, room type, default rate type and dates. The rate-type, day-count and
 * departure-date handlers keep rate, day count and departure consistent with each other. The rate
 * validator and btnOK_Click both enforce the operator's minimum rate for a free discount rate. On
 * OK the stay goes through ChangeHourRoom2Residence, followed by an optional deposit prompt and an
 * optional background upload of the room.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Hotel;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel.Cashier;
using System.Threading;

namespace Obneza.Hotel.Reception
{
    /// <summary>
    /// 钟点房转住
    /// </summary>
    public partial class FrmHourRoom2Resident : Form
    {
        /// <summary>
        /// Applies the shared color plan after InitializeComponent, because the controls it
        /// recolors must already exist.
        /// </summary>
        public FrmHourRoom2Resident()
        {
            InitializeComponent();
            //窗体颜色设置
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }
        /// <summary>
        /// 给该窗体赋类变量mVRegistrationFormsRow的值
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow MvRegistrationFormsRow
        {
            // Set by the caller before the form loads so it opens on a known stay; Load then
            // prefills the fields and locks the room number. txtRoomNo_ValueChanged overwrites it
            // whenever a room is picked, and a null value makes btnOK_Click reject the room.
            set {
                this.mVRegistrationFormsRow = value;
            }
            get {
                return this.mVRegistrationFormsRow;
            }
        }
        #region 类变量
        /// <summary>
        /// 房间类型数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable RoomTypesDT
            = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();

        /// <summary>
        /// 房间类型对象变量
        /// </summary>
        RoomType mRoomType = new RoomType();

        /// <summary>
        /// 房价设置数据表
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomRateDataTable m_roomRateSettingDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomRateDataTable();

        /// <summary>
        /// 房价核算方式数据表
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable RoomRateTypesDT
            = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable();

        /// <summary>
        /// 房价核算方式对象变量
        /// </summary>
        RoomRateType mRoomRateType = new RoomRateType();

        /// <summary>
        /// 住店登记对象变量
        /// </summary>
        RegistrationForm mRegistrationForm = new RegistrationForm();

        /// <summary>
        /// 分账单对象变量
        /// </summary>
        GuestFolio m_GuestFolio = new GuestFolio();


        /// <summary>
        ///  住店登记及住客账户数据集
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_vRegistrationFormsDT
            = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// 钟点房转住
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow mVRegistrationFormsRow;
        /// <summary>
        /// 房间类型数据行
        /// </summary>

        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow ROW;



        /// <summary>
        /// 客人账户数据行变量
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow V_GuestFoliosRow;

        /// <summary>
        /// 高级续住提示
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderDataTable V_DepositReminderDT = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderDataTable();


        /// <summary>
        /// 最低折扣率
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable dtEmployeeMinRoomRate = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable();

        /// <summary>
        /// 门市价房价类型编号
        /// </summary>
        private Guid mRoomRateTypeId = Guid.NewGuid();
        #endregion

        /// <summary>
        /// 窗体加载

        /// </summary>
        /// <param name="sender">触发该事件的sender对象</param>
        /// <param name="e">Event参数</param>
        private void FrmHourRoom2Residence_Load(object sender, EventArgs e)
        {
            // KeyPreview lets FrmHourRoom2Residence_KeyDown see Ctrl+Enter even when a child
            // control has focus.
            this.KeyPreview = true;// 窗体的KeyDown事件有效

            // Escape presses btnCancel through CancelButton.
            this.CancelButton = btnCancel;
            // Name, room type and rate are display-only here, and each disabled box has its colors
            // reset so it still reads as black on white.
            txtName.Enabled = false;
            txtName.ForeColor = Color.Black;
            txtName.BackColor = Color.White;

            this.txtlistRoomType.Enabled = false;
            this.txtlistRoomType.textBox.ForeColor = Color.Black;
            this.txtlistRoomType.textBox.BackColor = Color.White;

            this.txtRoomRate.Enabled = false;
            this.txtRoomRate.ForeColor = Color.Black;
            this.txtRoomRate.BackColor = Color.White;

            // Arrival stays locked because the day count and the departure are both measured from
            // it.
            this.dtArrivalDate.Enabled = false;
            //给客人续住设置的数字文本框
            Obneza.Generic.NumeralTextBox.Numeralization(this.txtDayCounts);
            #region 初始化TEXTBOX
            // Rate types feed the rate-type picker. The loop remembers the Id of the row named
            // "门市价" as the default rate type for a newly shown stay; if no such row exists,
            // mRoomRateTypeId keeps the random Guid from its initializer.
            RoomRateTypesDT = mRoomRateType.GetRoomRates();

            RoomRateTypeBindingSource.DataSource = RoomRateTypesDT;
            if (RoomRateTypesDT.Rows.Count > 0)
            {
                foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow row in RoomRateTypesDT)
                {
                    if (row.RoomRateTypeName == "门市价")
                    {
                        this.mRoomRateTypeId = row.Id;
                        break;
                    }

                }
            }

            // Hides rate types the operator may not use: without FreeRoomRate the "免费房" type is
            // filtered out, without DepositcheckoutContent the "自由折扣房价" type is filtered out, and
            // without both permissions both are. With both permissions the filter stays as set in
            // the designer.
            if (!HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.FreeRoomRate.ToString()) && !HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.DepositcheckoutContent.ToString()))
            {
                this.txtlistRoomRateType.BindingSourceFilterString = "RoomRateTypeName not in ('免费房' ,'自由折扣房价') ";
            }
            else if (!HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.FreeRoomRate.ToString()))
            {
                this.txtlistRoomRateType.BindingSourceFilterString = "RoomRateTypeName<>'免费房'";
            }
            else if (!HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.DepositcheckoutContent.ToString()))
            {
                this.txtlistRoomRateType.BindingSourceFilterString = "RoomRateTypeName<>'自由折扣房价'";
            }

            RoomTypesDT = mRoomType.GetRoomTypes();

            RoomTypeBindingSource.DataSource = RoomTypesDT;
            #endregion

            //取房态数据，并将结果集放入data source中
            m_vRegistrationFormsDT = mRegistrationForm.GetResidents();

            // Only residents whose IsHourRoom is true can be picked, so the room list holds only
            // hourly stays.
            HourRoomNobindingSource.DataSource = m_vRegistrationFormsDT;
            this.txtRoomNo.BindingSourceFilterString = "IsHourRoom =true";
            
            // Preset path: the room number is filled from the caller's row and then disabled, so
            // the operator cannot switch to another stay.
            if (this.mVRegistrationFormsRow != null)
            {
                //加载客情换房时赋值
                txtRoomNo.ReturnstringId = this.mVRegistrationFormsRow.RoomId.ToString();

                this.txtName.Text = this.mVRegistrationFormsRow.GuestName;
                this.txtlistRoomType.ReturnstringId = this.mVRegistrationFormsRow.RoomTypeId.ToString();
                this.txtlistRoomRateType.ReturnstringId = this.mRoomRateTypeId.ToString();
                this.cbBreakfast.Checked = this.mVRegistrationFormsRow.IsFreeBreakFast;
                this.txtDayCounts.Text = "1";//不给续住天
                this.dtDepartureDate.Value = this.dtArrivalDate.Value.AddDays(1);

                //取房价信息

                m_roomRateSettingDT = mRoomRateType.GetRoomRateSetting(this.mVRegistrationFormsRow.RoomRateTypeId, this.mVRegistrationFormsRow.RoomTypeId);
                // The rate is looked up only when one of the two pickers shows text, using the
                // default rate type's Id, the row's room type and the server's current date.
                if (this.txtlistRoomRateType.textBox.Text.Trim() != "" || this.txtlistRoomType.textBox.Text.Trim() != "")
                {
                    this.txtRoomRate.Text = mRoomRateType.GetRoomRate(new Guid(txtlistRoomRateType.ReturnstringId), this.mVRegistrationFormsRow.RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date).ToString();
                }
                this.txtRoomNo.Enabled = false;
                this.txtDayCounts.Focus();
                this.txtRoomNo.textBox.BackColor = Color.White;
                this.txtRoomNo.textBox.ForeColor = Color.Black;
            }
            else
            {
                // Without a preset stay the departure defaults to one day after the server's
                // current time; txtRoomNo_ValueChanged replaces it once a room is picked.
                this.dtDepartureDate.Value = HsHotelEnvironment.GetServerDatetime().AddDays(1);
            }
            //续住天数初始值为1

            this.txtDayCounts.Text = "1";
            this.txtRoomNo.textBox.Focus();

            // The operator's per-room-type minimum rates are loaded once here and read by both the
            // OK check and txtRoomRate_Validating.
            dtEmployeeMinRoomRate = mRoomType.GetEmployeeMinRoomRateByEmployeeId(HsHotelEnvironment.CurrentOperator.Id);
        }


        /// <summary>
        /// 确定钟点转普通
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            
            // The checks run in order and stop at the first failure, focusing the field to
            // correct: day count, room number, a matching hour-room stay, then the minimum rate.
            if (this.txtDayCounts.Text.Trim() == "0" || this.txtDayCounts.Text.Trim().Length <= 0 || this.txtDayCounts.Text.Trim() =="")
            {
                HshotelMessage.CheckInformationMessage("续住天数应大于等于1天，请重新输入！");
                this.txtDayCounts.Focus();
                return;
            }
            else if (this.txtRoomNo.textBox.Text.Trim().Length == 0)
            {
                HshotelMessage.CheckInformationMessage("房号不能为空！");
                this.txtRoomNo.textBox.Focus();
                return;
            }
            else if (mVRegistrationFormsRow == null)
            {
                // A typed number that matches no hour-room resident leaves no registration row.
                HshotelMessage.CheckInformationMessage("“" + this.txtRoomNo.textBox.Text.Trim() + "”房间不是钟点房！");
                this.txtRoomNo.textBox.Focus();
                return;
            }
            else if (txtlistRoomRateType.textBox.Text=="自由折扣房价"&&HsHotelEnvironment.CurrentOperator.EmployeeNo != "001") 
            {
                // For the free discount rate entered by any operator other than employee number
                // 001, the typed rate is compared with each minimum-rate row of the selected room
                // type; a minimum of 120.00 rejects 100 but accepts 120.
                ROW = txtlistRoomType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow;
                if (dtEmployeeMinRoomRate.Rows.Count > 0)
                {
                    decimal roomRate;
                    if (!decimal.TryParse(this.txtRoomRate.Text.Trim(), out roomRate))
                    {
                        HshotelMessage.CheckInformationMessage("请输入有效的房价");
                        this.txtRoomRate.Focus();
                        return;
                    }
                    foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateRow row in dtEmployeeMinRoomRate)
                    {
                        if (row.RoomTypeId == ROW.Id && row.MinRoomRate > roomRate)
                        {
                            HshotelMessage.CheckInformationMessage("房价不能小于操作员的最低折扣房价" + row.MinRoomRate.ToString("0.00"));
                            this.txtRoomRate.Focus();
                            return;
                        }
                    }
                }

            }

            V_GuestFoliosRow = m_GuestFolio.GetMasterFolioByRoomNo(mVRegistrationFormsRow.RoomNo);

            try
            {
                Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable ff = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
                //通过住店登记编号得到账务信息
                ff = m_GuestFolio.GetMasterFolios(mVRegistrationFormsRow.Id);
                // The first master folio of this registration decides whether conversion is still
                // allowed: no folio, status 4 or status 8 each stop it with their own message.
                if (ff.Rows.Count <= 0)
                {
                    HshotelMessage.DeleteFaltMessage("获取联系人账务信息失败！");
                    return;
                }
                //客房是否已经结账）
                if (ff[0].Status == 4)
                {
                    HshotelMessage.DeleteFaltMessage("钟点转普通失败，已经结账！");
                    return;
                }
                if (ff[0].Status == 8)
                {
                    HshotelMessage.DeleteFaltMessage("钟点转普通失败，已经退房挂账！");
                    return;
                }
                // The breakfast choice is written onto the row before the call so it travels with
                // the row, which ChangeHourRoom2Residence takes by ref along with the chosen rate
                // type Id, the typed rate and the departure date. Convert.ToDecimal throws on
                // non-numeric text, which lands in the catch below.
                mVRegistrationFormsRow.IsFreeBreakFast = this.cbBreakfast.Checked;
                //新增参数dtDepartureDate:离开时间
                mRegistrationForm.ChangeHourRoom2Residence(ref mVRegistrationFormsRow, new Guid(this.txtlistRoomRateType.ReturnstringId), Convert.ToDecimal(this.txtRoomRate.Text.Trim()), dtDepartureDate.Value);
                HshotelMessage.CheckInformationMessage("钟点转普通成功！");
                // DialogResult is set as soon as the conversion succeeds, so it stays OK even when
                // a later step returns early.
                this.DialogResult = DialogResult.OK;
                //后台常驻高级续住提醒
                if (HotelEnvironmentSetting.EnableReceiptGather() && HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.CheckOutIncludeMoneyReceiveing.ToString()))
                {
                    // This block runs only when receipt gathering is enabled and the operator
                    // holds CheckOutIncludeMoneyReceiveing. Reminders for the room are scanned for
                    // this stay's registration guest, and if several match, the last one wins.
                    V_DepositReminderDT = m_GuestFolio.GetDepositReminderByRoomNo(this.txtRoomNo.textBox.Text.Trim());
                    Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderRow Row = null;

                    if (V_DepositReminderDT.Count > 0)
                    {
                        foreach (Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderRow VRow in V_DepositReminderDT)
                        {
                            //注意是当前客户
                            if (VRow.RegistrationGuestId == mVRegistrationFormsRow.Id)
                            {
                                Row = VRow;
                            }
                        }

                        // With no reminder for this guest the handler returns here, skipping the
                        // chain upload and the explicit Close below.
                        if (Row == null)
                        {
                            return;
                        }
                        // Answering yes opens the deposit dialog on the reminder's account, room,
                        // folio and guest; its outcome only decides whether a success message is
                        // shown.
                        if (HshotelMessage.DeleteQueryMessage("客人余额：" + Row.Balance + "元，应补交押金" + Row.RenewDeposit + "元，是否补交？"))
                        {
                            FrmDeposit FDeposit = new FrmDeposit();
                            FDeposit.Acano = Row.ACano;
                            FDeposit.RoomNo = Row.RoomNo;
                            FDeposit.FolioId = Row.FolioId;
                            FDeposit.GuestName = Row.GuestName;
                            FDeposit.ShowDialog();
                            if (FDeposit.DialogResult == DialogResult.OK)
                            {
                                HshotelMessage.CheckInformationMessage("保存押金成功");
                            }
                        }
                    }

                }




            }
            catch (Exception Ex)
            {
                // A failure in the folio checks, the conversion or the deposit prompt shows the
                // exception text and returns without the upload or the Close below.
                HshotelMessage.ReadFaltMessage("钟点转普通失败！" + Ex.Message);
                return;
            }

            // For chain types "Complete" and "SingleSum" with a WeChat module setting above 1, the
            // room number is uploaded on a background thread so the dialog does not wait; upload
            // errors are swallowed, and IsBackground keeps the thread from holding the process
            // open.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
            {
                if (HotelEnvironmentSetting.GetWeChatMoluar()>1)
                {
                    ThreadStart Tstart = delegate()
                    {
                        List<String> list = new List<string>();
                        HotelUpLoad4Center up = new HotelUpLoad4Center();
                        list.Add(this.txtRoomNo.textBox.Text.Trim());
                        try
                        {
                            up.UpLoad4ByVRoomInventory(list);
                        }
                        catch (Exception)
                        {
                        }
                        
                    };
                    Thread T = new Thread(Tstart);
                    T.IsBackground = true;
                    T.Start();

                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        /// <summary>
        /// 退出窗体

        /// </summary>
        /// <param name="sender">触发该事件的sender对象</param>
        /// <param name="e">Event参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 离店日期计算续住天数
        /// </summary>
        /// <param name="sender">触发该事件的sender对象</param>
        /// <param name="e">Event参数</param>
        private void dtDepartureDate_ValueChanged(object sender, EventArgs e)
        {
            // Departure may not move to or before the stay's current departure date; such a value
            // is replaced by that date and the handler returns without recomputing the day count.
            if (this.mVRegistrationFormsRow != null)
            {
                if (this.dtDepartureDate.Value <= mVRegistrationFormsRow.DepartureDate)
                {
                    this.dtDepartureDate.Value = mVRegistrationFormsRow.DepartureDate;
                    return;
                }
            }



            // Both dates are cut to their day by formatting as yyyy-MM-dd and parsing back, so the
            // count is in calendar days: arrival at 22:00 and departure at 08:00 two days later
            // gives 2, not 1.
            DateTime adate, ddate;
            DateTime DepartureTime = this.dtArrivalDate.Value;
            adate = Convert.ToDateTime(DepartureTime.ToString("yyyy-MM-dd"));
            ddate = Convert.ToDateTime(this.dtDepartureDate.Value.ToString("yyyy-MM-dd"));
            //System.TimeSpan (相隔时间) 离店时间-预计抵店时间=相隔天数
            this.txtDayCounts.Text = (ddate - adate).Days.ToString();
        }


        /// <summary>
        /// 已经住店的客人续住
        /// </summary>
        /// <param name="sender">触发该事件的sender对象</param>
        /// <param name="e">Event参数</param>
        private void txtDayCount_Validated(object sender, EventArgs e)
        {
            // An empty or "0" count is rewritten to 1. Otherwise departure becomes arrival plus
            // the count, which raises dtDepartureDate_ValueChanged and recomputes the count from
            // the dates: a count of 3 with arrival at 14:30 gives departure at 14:30 three days
            // later and a count of 3 again.
            if (this.txtDayCounts.Text.Trim().Length <= 0 || this.txtDayCounts.Text.Trim() == "0")//限制续住天数
            {
                HshotelMessage.CheckInformationMessage("续住天数应大于等于1天，请重新输入！");
                this.txtDayCounts.Text = "1";
                this.txtDayCounts.Focus();
                return;
            }
            //离店日期=预计抵店日期+续住天数
            this.dtDepartureDate.Value = this.dtArrivalDate.Value.AddDays(Convert.ToInt32(this.txtDayCounts.Text.Trim()));

        }

        /// <summary>
        /// Reprices the stay when the rate type changes, using the current stay's room type or,
        /// with no stay, the first resident's room type, and always the server's current date. The
        /// free discount type then unlocks the rate box, "免费房" forces 0.00, and every other type
        /// locks the box.
        /// </summary>
        private void txtlistRoomRateType_ValueChanged(object sender, EventArgs e)
        {
            if (this.mVRegistrationFormsRow != null)
            {
                if (this.txtlistRoomRateType.textBox.Text.Trim() != "" || this.txtlistRoomType.textBox.Text.Trim() != "")
                {
                    this.txtRoomRate.Text = mRoomRateType.GetRoomRate(new Guid(txtlistRoomRateType.ReturnstringId), this.mVRegistrationFormsRow.RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date).ToString();
                }
            }
            else
            {
                if (m_vRegistrationFormsDT.Rows.Count > 0)
                {
                    this.txtRoomRate.Text = mRoomRateType.GetRoomRate(new Guid(txtlistRoomRateType.ReturnstringId), m_vRegistrationFormsDT[0].RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date).ToString();

                }
            }
            if (this.txtlistRoomRateType.textBox.Text == "自由折扣房价")
            {
                this.txtRoomRate.Enabled = true;
            }
            else
            {
                if (this.txtlistRoomRateType.textBox.Text == "免费房")
                {
                    this.txtRoomRate.Text = "0.00";
                }
                this.txtRoomRate.Enabled = false;

            }
            // The breakfast box follows the chosen rate type's IsFreeBreakFast flag only when the
            // picker has both text and a non-empty Id, so a cleared picker leaves the box
            // unchanged.
            if (this.txtlistRoomRateType.textBox.Text != "" && this.txtlistRoomRateType.ReturnstringId != "" && this.txtlistRoomRateType.ReturnstringId != null)
            {
                Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow rRoomRateTypeRow = txtlistRoomRateType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow;

                if (rRoomRateTypeRow.IsFreeBreakFast)
                {
                    this.cbBreakfast.Checked = true;

                }
                else
                {
                    this.cbBreakfast.Checked = false;
                }
            }
        }

        /// <summary>
        /// Picking a room makes its row the current stay and refills the form from it. The row is
        /// assigned before the dates are set so the departure rule in dtDepartureDate_ValueChanged
        /// already applies to the new stay. An empty box keeps the previous stay, and a selection
        /// that is not a V_RegistrationGuestsRow sets it to null.
        /// </summary>
        private void txtRoomNo_ValueChanged(object sender, EventArgs e)
        {
            if (this.txtRoomNo.textBox.Text != "")
            {
                mVRegistrationFormsRow = txtRoomNo.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
                if (mVRegistrationFormsRow != null)
                {

                    this.txtName.Text = mVRegistrationFormsRow.GuestName;
                    this.txtlistRoomType.ReturnstringId = mVRegistrationFormsRow.RoomTypeId.ToString();
                    this.txtlistRoomRateType.ReturnstringId = this.mRoomRateTypeId.ToString();
                    this.cbBreakfast.Checked = mVRegistrationFormsRow.IsFreeBreakFast;
                    this.txtDayCounts.Text = "1";//不给续住天
                    this.dtArrivalDate.Value = mVRegistrationFormsRow.ArrivalDate;
                    // Departure starts one day after the stay's arrival; if that is not later than
                    // the stay's existing departure, dtDepartureDate_ValueChanged moves it to the
                    // existing departure.
                    this.dtDepartureDate.Value = this.dtArrivalDate.Value.AddDays(1);

                    //取房价信息
                    this.txtRoomRate.Text = mRoomRateType.GetRoomRate(new Guid(txtlistRoomRateType.ReturnstringId), new Guid(txtlistRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                }
            }
        }

        /// <summary>
        /// Checks the typed rate when leaving the rate box, only for the free discount rate and
        /// operators other than 001, and cancelling keeps focus in the box. With no room-type row
        /// it focuses the room type picker and cancels. Every minimum-rate row of the room type
        /// that exceeds the rate shows its own message.
        /// </summary>
        private void txtRoomRate_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtlistRoomRateType.textBox.Text == "自由折扣房价" && HsHotelEnvironment.CurrentOperator.EmployeeNo != "001") 
            {
                ROW = txtlistRoomType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow;
                if (ROW == null)
                {
                    this.txtlistRoomType.textBox.Focus();
                    e.Cancel = true;
                    return;
                }

                if (dtEmployeeMinRoomRate.Rows.Count > 0)
                {
                    decimal roomRate;
                    if (!decimal.TryParse(this.txtRoomRate.Text.Trim(), out roomRate))
                    {
                        HshotelMessage.CheckInformationMessage("请输入有效的房价");
                        e.Cancel = true;
                        return;
                    }
                    foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateRow row in dtEmployeeMinRoomRate)
                    {
                        if (row.RoomTypeId == ROW.Id && row.MinRoomRate > roomRate) 
                        {
                            HshotelMessage.CheckInformationMessage("房价不能小于操作员的最低折扣房价" + row.MinRoomRate.ToString("0.00"));
                            e.Cancel = true;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// While the pointer is over Cancel the rate validator is detached, so clicking Cancel is
        /// not blocked by an invalid rate; leaving reattaches it.
        /// </summary>
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            this.txtRoomRate.Validating -= txtRoomRate_Validating;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            this.txtRoomRate.Validating += txtRoomRate_Validating;
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order, descending into containers and
        /// wrapping, and is still passed to the base class. Ctrl+Enter arrives as Enter combined
        /// with Control, so it does not match here and is left to the KeyDown handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Ctrl+Enter presses OK through PerformClick, so it runs the same checks as a mouse click.
        /// </summary>
        private void FrmHourRoom2Residence_KeyDown(object sender, KeyEventArgs e)
        {
            //ctrl+enter 确定
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                this.btnOK.PerformClick();
            }
        }
    }
}
