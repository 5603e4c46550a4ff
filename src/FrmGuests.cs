/*
 * Runs a reception guest list in one of two modes picked by GroupId. An empty id lists current
 * residents from RegistrationForm.GetResidents with query filters; any other value lists the
 * members of VregistrationGroupsRow through m_group. Action handlers resolve a working row into
 * m_vRegistrationFormsRow, taken from the current grid row or from the single ticked isCheck cell
 * via selectRow. They check its status, open a modal form, then reload through refurbish or
 * RefurBishGroup, which rebind GuestsBindingSource and repaint status icons with
 * RoomStatusImageBySort. Callers set GroupId, the group row and the row-selection properties
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.Hotel.Reception;
using static Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet;
using Obneza.HsHotelDAL.HotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CheckInDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet;
using static Obneza.HsHotelDAL.HotelDAL.GroupDataSet;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel
{
    public partial class FrmGuests : Form
    {
        /// <summary>
        /// 主客信息
        /// </summary>
        private V_RegistrationGuestsRow m_vRegistrationFormsRow = null;

        /// <summary>
        /// 行索引
        /// </summary>
        private int m_RowSelectIndex = 0;

        /// <summary>
        /// 是否打印押金
        /// </summary>
        private bool m_printDeposit = false;

        /// <summary>
        /// 会员卡
        /// </summary>
        private V_ClubCardsRow mCCRow = null;

        /// <summary>
        /// 房价总和
        /// </summary>
        private decimal mRoomRateSum = 0;
        /// <summary>
        /// 当前联系人团体信息
        /// </summary>
        private V_RegistrationGroupsRow m_VregistrationGroupsRow = null;

        /// <summary>
        /// 当前联系人团体信息
        /// </summary>
        public V_RegistrationGroupsRow VregistrationGroupsRow
        {
            // Load and btnCheckIn_Click read this. In group mode Load reads its Id, so it must be
            // assigned before the form is shown.
            get
            {
                return m_VregistrationGroupsRow;
            }
            set
            {
                m_VregistrationGroupsRow = value;
            }
        }

        /// <summary>
        /// RoomDT
        /// </summary>
        private RoomsDataTable m_RoomDT = new RoomsDataTable();

        /// <summary>
        ///房间
        /// </summary>
        private Room m_Room = new Room();

        /// <summary>
        /// 入住登记
        /// </summary>
        private RegistrationForm m_RegistrationForm = new RegistrationForm();

        /// <summary>
        /// 宾客,团体成员
        /// </summary>
        private Guest m_guest = new Guest();

        /// <summary>
        /// 所有团体成员
        /// </summary>
        private V_RegistrationGuestsDataTable m_vRegistrationFormsDT = new V_RegistrationGuestsDataTable();

        /// <summary>
        /// 系统设置
        /// </summary>
        private Obneza.Hotel.Properties.Settings m_setting = HotelBuisnessSettings.BuisnessSettings;

        /// <summary>
        /// 是否勾选行标志
        /// </summary>
        private bool mSetRowSelect = false;

        /// <summary>
        /// 是否勾选行标志
        /// </summary>
        public bool SetRowSelect
        {
            // When true, Load moves the selection to the row whose room number matches
            // VRoomInventoryRow, so both must be set before the form is shown.
            get { return mSetRowSelect; }
            set { mSetRowSelect = value; }
        }

        /// <summary>
        /// 当前房间行信息
        /// </summary>
        private V_RoomInventoryRow mVRoomInventoryRow = null;

        /// <summary>
        /// 当前房间行信息
        /// </summary>
        public V_RoomInventoryRow VRoomInventoryRow
        {
            // Load reads this only through SetCurrentRow, and only when SetRowSelect is true; its
            // RoomNo is compared as text with the roomNo grid column.
            get
            {
                return mVRoomInventoryRow;
            }
            set
            {
                mVRoomInventoryRow = value;
            }
        }

        /// <summary>
        /// 预订信息
        /// </summary>
        private ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT=new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();

        /// <summary>
        /// group
        /// </summary>
        private Group m_group = new Group();

        /// <summary>
        /// 宾客账务
        /// </summary>
        private GuestFolio m_guestFolio = new GuestFolio();

        /// <summary>
        /// These are fragments for BindingSource.Filter. Each ends with an opening quote, so
        /// callers append true' or false' to close the literal; for example mIsConfidentialString +
        /// "false'" gives " IsConfidential='false'".
        /// </summary>
        private const string mIsConfidentialString = " IsConfidential='";
        private const string mArrivalDateString = " ArrivalDate ";
        private const string mDepartureDateString = " DepartureDate ";
        /// <summary>
        /// Unlike the other fragments this one has no leading space, so filterString puts " And "
        /// or nothing in front of it itself.
        /// </summary>
        private const string mIsHourRoomString = "IsHourRoom='";
        /// <summary>
        /// Holds the filter last set by Display4IsConfidentialStringFalse, and
        /// dgvGuests_DoubleClick reapplies it before refreshing. filterString writes
        /// GuestsBindingSource.Filter directly without updating this field.
        /// </summary>
        private string m_FilterString = "";

        /// <summary>
        /// A second reference to the business settings, used on the room-card path.
        /// CloseRoomCardResult writes the lock port and type into it, then reassigns it from
        /// HotelBuisnessSettings.BuisnessSettings.
        /// </summary>
        Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// CloseRoomCardResult queries this for room cards still tied to a folio and room number.
        /// </summary>
        RoomCard roomCard = new RoomCard();

        #region 构造函数
        public FrmGuests()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }
        #endregion

        #region FrmGuests_Load(加载窗体)
        /// <summary>
        /// Builds the view in a fixed order: choose the mode from m_groupId and load the table,
        /// bind it, filter in walk-in mode, paint icons, disable buttons whose permission keys are
        /// missing, read the deposit setting, restrict and hook the query boxes, optionally select
        /// a row, and total the rates. Binding must come before filterString and
        /// RoomStatusImageBySort, because both work on the grid's bound rows.
        /// </summary>
        private void FrmGuests_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            rbAll.Focus();

            this.WindowState = FormWindowState.Maximized;
            this.CancelButton = btnCancel;
            // Replaces imageList1 with the room-status image list. RoomStatusImageBySort indexes
            // into that list, so this must run before the first repaint below.
            setLvLargeImagelist(m_setting);

            // An empty group id means walk-in mode. The tick column is hidden there, because
            // walk-in actions mostly work from the grid's current row rather than from ticks.
            if (m_groupId == "") //散客 //根据联系人当前状态查询成员
            {
                this.dgvGuests.Columns["isCheck"].Visible = false;


                try
                {
                    // A failure is only reported. m_vRegistrationFormsDT then keeps the empty
                    // table it was initialised with, so the grid opens with no rows.
                    m_vRegistrationFormsDT = m_RegistrationForm.GetResidents();
                }
                catch (Exception ex)
                {
                    HshotelMessage.CheckInformationMessage(ex.Message);
                }

            }
            else//团体
            {
                // In group mode the query box is collapsed to zero height, double-click editing is
                // unhooked and cell selection replaces full-row selection, so actions rely on
                // ticked rows.
                this.dgvGuests.Columns["isHourRoom"].Visible = false;
                this.group1.Height = 0;
                this.dgvGuests.DoubleClick -= new EventHandler(this.dgvGuests_DoubleClick);
                // m_group needs the registration row before GetMember can run. GetBlockedRooms
                // reads its Id, so a group row that was never assigned fails here.
                m_group.Registration = m_VregistrationGroupsRow;
                this.m_vRegistrationFormsDT = m_group.GetMember();
                this.m_BlockedRoomsDT = m_group.GetBlockedRooms(m_VregistrationGroupsRow.Id);
                this.dgvGuests.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.groupCurrent.Text = "团体成员";
            }


            // The grid columns take their values from this table by DataPropertyName, since
            // AutoGenerateColumns is off.
            this.GuestsBindingSource.DataSource = this.m_vRegistrationFormsDT;

            if (m_groupId == "")//散客
            {
                // Only walk-in mode filters. With rbAll checked and cbConfidentialAll clear, the
                // result hides confidential guests through the filter " IsConfidential='false'".
                this.filterString();
            }

            RoomStatusImageBySort(dgvGuests);

            //权限
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.EmpowermentStayRoom.ToString()))
            {
                //入住(续住、修改、修改入住、新增宾客、拼房、加房)
                btnContinue.Enabled = false;
                // Without the stay-room permission key every stay-related button is disabled.
                // dgvGuests_DoubleClick repeats this check itself, because a double-click on the
                // grid cannot be disabled like a button.
                btnCheckWalkIn.Enabled = false;
                btnModify.Enabled = false;
                btnCreateNewGuest4Room.Enabled = false;
                btnModifyCheckin.Enabled = false;
                btnSpellRoom.Enabled = false;
                btnAddRoom.Enabled = false;
            }

            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.EmpowermentChangeRoom.ToString()))
            {
                //换房
                btnChangRoom.Enabled = false;
            }

            if (Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.EmpowermentRepairRentRoom.ToString()) == false)
            {
                //调整房价
                btnAdjustRoomRate.Enabled = false;
            }

            // These two conversions are keyed by literal permission names rather than
            // EnumEmpowerment values, and each button is set explicitly in both branches.
            if (!HsHotelEnvironment.Permit.Keys.Contains("ChangeHourRoom2Residence"))
            {
                btnHourRoom2Residence.Enabled = false;
            }
            else
            {
                btnHourRoom2Residence.Enabled = true;
            }

            if (!HsHotelEnvironment.Permit.Keys.Contains("ChangeResidence2HourRoom"))
            {
                btnResiden2HourRoom.Enabled = false;
            }
            else
            {
                btnResiden2HourRoom.Enabled = true;
            }
            //权限

            //带押金单
            HotelSettingTable = this.hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            // Scans the environment settings for the first row whose code is WalkInBillWithDepoist
            // and converts its value with Convert.ToBoolean. If no such row exists, m_printDeposit
            // stays false.
            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow r in HotelSettingTable.Rows)
            {
                if (r.ParamCode == "WalkInBillWithDepoist")
                {
                    m_printDeposit = Convert.ToBoolean(r.ParamValue);
                    break;
                }
            }
            //带押金单

            //房号只能输入数字
            Obneza.Generic.NumeralTextBox.Numeralization(this.txtRoomNo.textBox1);
            //手机号只能输入数字
            Obneza.Generic.NumeralTextBox.Numeralization(this.txtPhone.textBox1);

            // The editable boxes are the inner textBox1 controls of the UserlabeltextboxEx
            // wrappers, so the Enter-key handlers are hooked there. Each handler refilters and
            // retotals.
            this.txtRoomNo.textBox1.KeyDown += new KeyEventHandler(txtRoomNo_KeyDown);
            this.txtGuestName.textBox1.KeyDown += new KeyEventHandler(txtGuestName_KeyDown);
            this.txtPhone.textBox1.KeyDown += new KeyEventHandler(txtPhone_KeyDown);

            //设置选中行
            if (SetRowSelect)
            {
                // This runs after binding and filtering, so only rows left visible by the filter
                // can be matched.
                SetCurrentRow(this.dgvGuests, VRoomInventoryRow);
            }

            // Totals the rate column over the rows that remain after filtering.
            GetRoomRateSum();
        }
        #endregion

        /// <summary>
        /// 所有改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            // The handler fires on both check and uncheck. Only the checked transition resets the
            // condition controls, while every transition recomputes the sum.
            if (rbAll.Checked)
            {
                cbComeToday.Enabled = false;
                cbConfidential.Enabled = false;
                cbGoToday.Enabled = false;
                cbHourRoom.Enabled = false;

                // Clearing these boxes raises their CheckedChanged handlers, which refilter while
                // the reset is still in progress. The final Display4IsConfidentialStringFalse call
                // sets the filter that stays.
                cbComeToday.Checked = false;
                cbConfidential.Checked = false;
                cbGoToday.Checked = false;
                cbHourRoom.Checked = false;
                txtGuestName.Enabled = false;
                txtGuestName.textBox1.Text = string.Empty;

                txtRoomNo.Enabled = false;
                txtRoomNo.textBox1.Text = string.Empty;

                txtPhone.Enabled = false;
                txtPhone.textBox1.Text = string.Empty;

                // In all-guests mode cbConfidentialAll is the only condition control left enabled.
                // Clearing it keeps confidential guests hidden by default.
                cbConfidentialAll.Enabled = true;
                cbConfidentialAll.Checked = false;

                Display4IsConfidentialStringFalse();
            }

            GetRoomRateSum();
        }

        /// <summary>
        /// 保密选择状态变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbConfidentialAll_CheckedChanged(object sender, EventArgs e)
        {
            // With rbAll checked, ticking this drops the confidentiality clause: the filter
            // becomes empty and every row shows. Unticked, the filter is "
            // IsConfidential='false'".
            this.filterString();
            GetRoomRateSum();
        }

        /// <summary>
        /// 是条件选中状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbSelect_CheckedChanged(object sender, EventArgs e)
        {

            // This does not test rbSelect.Checked, so it runs whenever the radio button changes
            // state, in either direction.
            cbComeToday.Enabled = true;
            cbConfidential.Enabled = true;
            cbGoToday.Enabled = true;
            cbHourRoom.Enabled = true;
            txtGuestName.Enabled = true;
            txtRoomNo.Enabled = true;
            txtPhone.Enabled = true;
            cbConfidentialAll.Enabled = false;
            cbConfidentialAll.Checked = false;

            // Resets the filter to hide confidential guests. The filter stays that way until a
            // condition box or an Enter key in a query box rebuilds it through filterString.
            Display4IsConfidentialStringFalse();

            GetRoomRateSum();
        }

        /// <summary>
        /// 保密选中状态变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbConfidential_CheckedChanged(object sender, EventArgs e)
        {
            // Each condition checkbox rebuilds the whole filter from all the controls rather than
            // adding its own clause, so the order of ticking does not change the result.
            this.filterString();
            GetRoomRateSum();
        }

        /// <summary>
        /// 当日入住选中状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbComeToday_CheckedChanged(object sender, EventArgs e)
        {
            this.filterString();
            GetRoomRateSum();
        }

        /// <summary>
        /// 当日将离选中状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbGoToday_CheckedChanged(object sender, EventArgs e)
        {
            this.filterString();
            GetRoomRateSum();
        }

        /// <summary>
        /// 钟点房选中状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbHourRoom_CheckedChanged(object sender, EventArgs e)
        {
            this.filterString();
            GetRoomRateSum();
        }

        #region 散客入住
        private void btnCheckWalkIn_Click(object sender, EventArgs e)
        {
            // Walk-in check-in runs in its own modal form, and the list is reloaded afterwards
            // whatever the dialog returns.
            new FrmCheckin4Walkin().ShowDialog();
            refurbish();
        }
        #endregion

        #region 拼房

        /// <summary>
        /// Hour rooms and long-stay rooms are refused first. A walk-in row opens the check-in form
        /// in spell mode on the same room. A group row goes through FrmGroupSpellRoom, checks the
        /// new member in through m_group, logs the outcome, and then writes back the original
        /// occupant's rate from the dialog.
        /// </summary>
        private void btnSpellRoom_Click(object sender, EventArgs e)
        {
            decimal oldRoomRate = 0;

            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }
            // Each action handler resolves its working row from the current grid row's DataRowView
            // and keeps it in m_vRegistrationFormsRow. The row index is kept for later
            // reselection.
            this.m_RowSelectIndex = this.dgvGuests.CurrentRow.Index;
            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
            this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;
            if (this.m_vRegistrationFormsRow.IsHourRoom)
            {
                HshotelMessage.CheckInformationMessage("钟点房不能拼房");
                return;
            }
            if (this.m_vRegistrationFormsRow.IsLongStay)
            {
                HshotelMessage.CheckInformationMessage("长包房不能拼房");
                return;
            }

            // A null RegistrationGroupId marks a walk-in registration. The check-in form is given
            // the room's inventory row, so a room missing from inventory stops the action with a
            // message.
            if (this.m_vRegistrationFormsRow.IsRegistrationGroupIdNull())
            {
                FrmCheckin4Walkin frmCheckin = new FrmCheckin4Walkin();
                frmCheckin.OpenWithRoomRowFlag = true;
                frmCheckin.IsSpellRoom = true;
                Room room = new Room();

                CommonInfo4HotelDataSet.V_RoomInventoryRow roominventoryRow = room.GetRoomInventoryByRoomId(this.m_vRegistrationFormsRow.RoomId);
                if (roominventoryRow == null)
                {
                    HshotelMessage.CheckInformationMessage("没有找到房间");
                    return;
                }
                frmCheckin.VRoomInventoryRow = roominventoryRow;
                frmCheckin.ShowDialog();

            }
            else
            {
                // GenerateSpellInfo builds the new occupant's row from the existing one. The
                // existing row is passed separately as VOldRegistrationGuestRow, and IsAgainSpell
                // is set when that room is already shared.
                V_RegistrationGuestsRow vRegistrationGuestRow = this.m_group.GenerateSpellInfo(this.m_vRegistrationFormsRow);
                FrmGroupSpellRoom frmgroupSpellRow = new FrmGroupSpellRoom();
                frmgroupSpellRow.VOldRegistrationGuestRow = this.m_vRegistrationFormsRow;
                if (this.m_vRegistrationFormsRow.IsSpellRoom)
                {
                    frmgroupSpellRow.IsAgainSpell = true;
                }
                OperateLog log = new OperateLog();
                frmgroupSpellRow.VRegistrationGuestRow = vRegistrationGuestRow;
                frmgroupSpellRow.ShowDialog();
                if (frmgroupSpellRow.DialogResult == DialogResult.OK)
                {
                    oldRoomRate = frmgroupSpellRow.oldRoomRate;

                    // btnAllCheckIn_Click also uses this list, so it is cleared here and filled
                    // with only the dialog's returned row before CheckinMember.
                    ilistVRegistrationGuestsRow.Clear();
                    vRegistrationGuestRow = frmgroupSpellRow.VRegistrationGuestRow;
                    ilistVRegistrationGuestsRow.Add(vRegistrationGuestRow);

                    try
                    {
                        this.m_group.CheckinMember(this.ilistVRegistrationGuestsRow);
                        HshotelMessage.CheckInformationMessage("拼房入住成功！");
                        log.Log(EnumHotel.EnumEmpowerment.ToString(), EnumHotelMenuModule.GroupGuests.ToString(), "团体成员拼房入住成功。团体名称：" + m_vRegistrationFormsRow.GroupName + "。拼房房间：" + vRegistrationGuestRow.RoomNo + "。拼房入住客人名：" + vRegistrationGuestRow.GuestName);
                    }
                    catch (Exception ex)
                    {
                        // On failure the error and stack trace go to the operation log, the list
                        // is reloaded, and the rate update below is skipped.
                        log.Log(EnumHotel.EnumEmpowerment.ToString(), EnumHotelMenuModule.GroupGuests.ToString(), "团体成员拼房入住失败。团体名称：" + m_vRegistrationFormsRow.GroupName + "。拼房房间：" + vRegistrationGuestRow.RoomNo + "。拼房入住客人名：" + vRegistrationGuestRow.GuestName + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                        HshotelMessage.DeleteFaltMessage("拼房入住失败！");
                        this.refurbish();
                        return;
                    }

                    // Writes the original occupant's rate from the dialog back to their
                    // registration. This runs in its own try, only after the check-in above
                    // succeeded.
                    try
                    {
                        // m_Group is the instance behind the public Group property. It is a
                        // separate field from m_group, which performed the check-in above.
                        this.m_Group.UpdateRoomRateById(oldRoomRate, m_vRegistrationFormsRow.RegistrationFormId);
                    }
                    catch (Exception)
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("更新" + this.m_vRegistrationFormsRow.RoomNo + "房间原有住客房价出错,请拼房后，通过折扣单调整其房价");
                    }
                }
            }
            // Every path that did not return early reaches this line, including a cancelled spell
            // dialog, so the list is reloaded after each completed attempt.
            this.refurbish();
        }

        #endregion

        #region 新增宾客
        private void btnCreateNewGuest4Room_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }
            this.m_RowSelectIndex = this.dgvGuests.CurrentRow.Index;
            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
            this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;
            // Only rows whose Status equals EnumGuestSatus.CheckIn may take another guest. The
            // residence form then opens in add-guest mode for that row.
            if (this.m_vRegistrationFormsRow.Status != (int)EnumGuestSatus.CheckIn)
            {
                HshotelMessage.CheckInformationMessage("非在住状态,不能新增宾客！");
                return;
            }
            FrmResidence frmResidence = new FrmResidence();
            frmResidence.Text = "新增宾客";
            frmResidence.BCreateGuest4RoomFlag = true;
            frmResidence.V_RegistrationGuestsRow = this.m_vRegistrationFormsRow;
            frmResidence.ShowDialog();
            this.refurbish();
        }
        #endregion

        #region 修改宾客
        /// <summary>
        /// 修改主客宾客
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGuests_DoubleClick(object sender, EventArgs e)
        {
            // This is also btnModify's Click handler. Besides the empty-grid check, it quietly
            // returns when the stay-room permission is missing, because this path is not a button
            // that Load can disable.
            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }

            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.EmpowermentStayRoom.ToString()))
            {
                return;
            }

            this.m_RowSelectIndex = this.dgvGuests.CurrentRow.Index;
            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
            this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;
            // The form receives the whole table along with the row. Its edited row replaces
            // m_vRegistrationFormsRow only when the dialog returns OK.
            FrmResidence frmResidence = new FrmResidence();
            frmResidence.openflag = EnumOpenFormFlag.OpenWithRow;
            frmResidence.V_RegistrationGuestsRow = this.m_vRegistrationFormsRow;
            frmResidence.V_RegistrationGuestsDataTable = this.m_vRegistrationFormsDT;
            frmResidence.Text = "修改主客信息";
            frmResidence.ShowDialog();
            if (frmResidence.DialogResult == DialogResult.OK)
            {
                this.m_vRegistrationFormsRow = frmResidence.V_RegistrationGuestsRow;

                try
                {
                    m_guest.ModifyGuest(m_vRegistrationFormsRow);
                    // Reapplies m_FilterString first; refurbish then reloads from the database and
                    // rebuilds the filter from the controls through filterString.
                    this.GuestsBindingSource.Filter = this.m_FilterString;
                    refurbish();
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage("修改联系人信息失败" + ex.Message);
                    return;
                }

                // Reselects the row at the stored index in the reloaded list and makes its
                // room-number cell current.
                this.dgvGuests.Rows[this.m_RowSelectIndex].Selected = true;
                this.dgvGuests.CurrentCell = this.dgvGuests.Rows[this.m_RowSelectIndex].Cells["roomNo"];
            }
        }
        #endregion

        #region 修改入住
        private void btnModifyCheckin_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }
            this.m_RowSelectIndex = this.dgvGuests.CurrentRow.Index;
            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
            this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;
            // The modify-check-in form receives the working row, and the list is reloaded whatever
            // the dialog returns.
            FrmCheckin4Modify frmCheckin4Modify = new FrmCheckin4Modify();
            frmCheckin4Modify.VRegistrationFormsRow = this.m_vRegistrationFormsRow;
            frmCheckin4Modify.ShowDialog();

            refurbish();
        }
        #endregion

        #region 打印入住单
        /// <summary>
        /// Reprints the check-in slip for a walk-in folio. It refuses group rows and folios not in
        /// check-in state, collects the folio's host rows, and works out the deposit amount,
        /// payment label, card number and primary master folio before opening FrmCheckin4PrintRL.
        /// </summary>
        private void btnPrintWalkInBill_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }
            this.m_RowSelectIndex = this.dgvGuests.CurrentRow.Index;
            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
            this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;

            if (!this.m_vRegistrationFormsRow.IsRegistrationGroupIdNull())
            {
                HshotelMessage.CheckInformationMessage("成员入住单，不能打印");
                return;
            }

            // GetFolio returning no row is treated the same as a guest who is no longer in
            // residence.
            V_GuestFoliosDataTable gfDT = this.m_guestFolio.GetFolio(this.m_vRegistrationFormsRow.FolioId);
            V_GuestFoliosRow gfRow = null;
            if (gfDT.Rows.Count > 0)
            {
                gfRow = gfDT[0];
                if (gfRow.Status != (int)EnumGuestSatus.CheckIn)
                {
                    HshotelMessage.CheckInformationMessage("客人非在住，不能补打入住单");
                    return;
                }
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("客人非在住，不能补打入住单");
                return;
            }



            V_RegistrationGuestsDataTable vrgDT = this.m_RegistrationForm.GetRoomsHostByFolio(this.m_vRegistrationFormsRow.FolioId);
            IList<V_RegistrationGuestsRow> ilistVrgR = new List<V_RegistrationGuestsRow>();
            foreach (V_RegistrationGuestsRow r in vrgDT)
            {
                ilistVrgR.Add(r);
            }

            FrmCheckin4PrintRL frmCheckin4PrintRL = new FrmCheckin4PrintRL();
            Guid primaryMasterFolioId = Guid.Empty;
            double doubleMoney = 0;
            string stringMoney = "";
            string stringChargePaymentName = "现金";
            string cardNo = "";
            ICreditLock iCreditLock = new DBCreditLock();
            Hotel_CreditLockDataTable hotel_CreditLockDT = iCreditLock.GetCreditLockByMasterFolioId(this.m_vRegistrationFormsRow.FolioId);
            // A credit lock on the folio takes precedence over deposits. Its Amount becomes the
            // printed deposit, its CardNo goes into the payment label, and the master folio id
            // comes from the first folio row.
            if (hotel_CreditLockDT.Rows.Count > 0)
            {
                doubleMoney = Convert.ToDouble(hotel_CreditLockDT.Rows[0]["Amount"]);
                stringMoney = Obneza.Generic.GetUpperMoney.ChMoney(doubleMoney);
                stringChargePaymentName = "好会员(" + hotel_CreditLockDT.Rows[0]["CardNo"].ToString() + ")";

                AccountDataSet.FoliosDataTable foliosDt1 = this.m_guestFolio.GetFoliosByFolioId(this.m_vRegistrationFormsRow.FolioId);
                primaryMasterFolioId = foliosDt1[0].MasterFolioId;
            }
            else
            {
                // Without a credit lock, the deposit comes from the folio's deposit charge
                // payments, and the first of them supplies the master folio id.
                AccountDataSet.ChargePaymentsDataTable chargePaymentsDt = this.m_guestFolio.GetChargePaymentDepositByFolioId(this.m_vRegistrationFormsRow.FolioId);


                Obneza.Common.PaymentMethod payment = new Obneza.Common.PaymentMethod();

                if (chargePaymentsDt.Rows.Count > 0)
                {
                    primaryMasterFolioId = chargePaymentsDt[0].MasterFolioId;
                    // Takes the first entry whose Credit is zero or more and whose
                    // IsStrikeABalance is false, then stops. Example: entries of -200 and then 500
                    // by cash skip the first and print 500.00 with the cash method's name.
                    foreach (ChargePaymentsRow chargePaymentsR in chargePaymentsDt)
                    {
                        if (chargePaymentsR.Credit >= 0 && chargePaymentsR.IsStrikeABalance == false)
                        {
                            doubleMoney = Convert.ToDouble(chargePaymentsR.Credit);
                            stringMoney = Obneza.Generic.GetUpperMoney.ChMoney(doubleMoney);
                            stringChargePaymentName = payment.GetAPaymentMethod(chargePaymentsR.ItemId).PaymentMethodName;
                            // The card number is carried only when the payment method's name
                            // equals the membership-card name and the row actually holds a card
                            // number.
                            if (stringChargePaymentName == "会员卡" && chargePaymentsR.IsCardNoNull() == false)
                            {
                                cardNo = chargePaymentsR.CardNo;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // With no deposit at all the slip shows zero. A folio with no folio row stops
                    // here, because no master folio id can be found.
                    doubleMoney = 0;
                    stringMoney = Obneza.Generic.GetUpperMoney.ChMoney(doubleMoney);
                    AccountDataSet.FoliosDataTable foliosDt2 = this.m_guestFolio.GetFoliosByFolioId(this.m_vRegistrationFormsRow.FolioId);
                    if (foliosDt2.Rows.Count > 0)
                    {
                        primaryMasterFolioId = foliosDt2[0].MasterFolioId;
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("读取入住单关联的主账错误");
                        return;
                    }
                }
            }

            frmCheckin4PrintRL.IListV_RegistrationGuests = ilistVrgR;
            // The amount is fixed two-decimal text, so 500 gives "500.00". The uppercase money
            // words from ChMoney go with it.
            frmCheckin4PrintRL.Money = doubleMoney.ToString("0.00");
            frmCheckin4PrintRL.ChargePaymentName = stringChargePaymentName;
            frmCheckin4PrintRL.UpperMoney = stringMoney;


            // Whether the deposit section shows depends on the WalkInBillWithDepoist setting read
            // in Load.
            frmCheckin4PrintRL.IsDisplayDeposit = m_printDeposit;
            frmCheckin4PrintRL.MasterFolioId = primaryMasterFolioId;
            frmCheckin4PrintRL.CardNo = cardNo;

            frmCheckin4PrintRL.ShowDialog();
        }
        #endregion

        #region 补刷会员卡
        /// <summary>
        /// Attaches a membership card to a walk-in folio's primary registration for points at
        /// check-out, without changing the rate. The card is read in a dialog and the primary
        /// master folio is found. The registration under that folio then receives the card number,
        /// with confirmation when it already holds one, and its hour-room extension record is
        /// updated.
        /// </summary>
        private void btnReClubCard_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }
            this.m_RowSelectIndex = this.dgvGuests.CurrentRow.Index;
            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
            this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;
            if (!this.m_vRegistrationFormsRow.IsRegistrationGroupIdNull())
            {
                HshotelMessage.CheckInformationMessage("成员房间，不能补刷会员卡");
                return;
            }

            V_GuestFoliosDataTable gfDT = this.m_guestFolio.GetFolio(this.m_vRegistrationFormsRow.FolioId);
            V_GuestFoliosRow gfRow = null;
            if (gfDT.Rows.Count > 0)
            {
                gfRow = gfDT[0];
                if (gfRow.Status != (int)EnumGuestSatus.CheckIn)
                {
                    HshotelMessage.CheckInformationMessage("客人非在住，不能补刷会员卡");
                    return;
                }
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("客人非在住，不能补刷会员卡");
                return;
            }

            Obneza.CRM.FrmClubCard_ReadCard frmClubRead = new Obneza.CRM.FrmClubCard_ReadCard();
            frmClubRead.EnumClubCardAction = Obneza.CRM.EnumClubCardAction.MemberSelectReadScore;
            // In the Complete chain type the reader form is asked to read scoring cards, and the
            // card it returns must have IsScore set.
            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == EnumChainType4Hotel.Complete.ToString())
            {
                frmClubRead.IsReadScoreClubcard = true;
            }
            frmClubRead.ShowDialog();

            if (frmClubRead.isOKReturn)
            {
                try
                {
                    //会员卡
                    V_ClubCardsRow cCardRow = null;
                    // The dialog's DataRow is cast to V_ClubCardsRow. Any exception in this block
                    // is shown to the user and ends the action.
                    if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == EnumChainType4Hotel.Complete.ToString())
                    {
                        cCardRow = (HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow)frmClubRead.DataRow;

                        if (cCardRow.IsScore == false)
                        {
                            HshotelMessage.CheckInformationMessage("请刷会员卡");
                            return;
                        }

                        mCCRow = cCardRow;
                    }
                    else
                    {
                        mCCRow = (HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow)frmClubRead.DataRow;
                    }
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage(ex.Message);
                    return;
                }


                //更新主房间的主账上的卡号
                V_RegistrationGuestsDataTable vrgDT = this.m_RegistrationForm.GetRoomsHostByFolio(this.m_vRegistrationFormsRow.FolioId);
                IList<V_RegistrationGuestsRow> ilistVrgR = new List<V_RegistrationGuestsRow>();
                // The primary master folio id comes from the first deposit payment if there is
                // one, otherwise from the first folio row. With neither, the action stops.
                Guid primaryMasterFolioId = Guid.Empty;

                ChargePaymentsDataTable chargePaymentsDt = this.m_guestFolio.GetChargePaymentDepositByFolioId(this.m_vRegistrationFormsRow.FolioId);

                PaymentMethod payment = new PaymentMethod();
                if (chargePaymentsDt.Rows.Count > 0)
                {
                    primaryMasterFolioId = chargePaymentsDt[0].MasterFolioId;
                }
                else
                {
                    AccountDataSet.FoliosDataTable foliosDt2 = this.m_guestFolio.GetFoliosByFolioId(this.m_vRegistrationFormsRow.FolioId);
                    if (foliosDt2.Rows.Count > 0)
                    {
                        primaryMasterFolioId = foliosDt2[0].MasterFolioId;
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("读取主账错误");
                        return;
                    }
                }

                // Looks up the registration that owns the primary master folio. Only its first row
                // is read and updated.
                RegistrationFormsDataTable registrationForm4PrimaryFolioDt = m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(primaryMasterFolioId);
                if (registrationForm4PrimaryFolioDt.Rows.Count > 0)
                {
                    bool isUpdate = false;
                    // An existing non-empty card number needs the user's confirmation before it is
                    // replaced. Declining returns with nothing changed.
                    if (!registrationForm4PrimaryFolioDt[0].IsClubCardNoNull() && registrationForm4PrimaryFolioDt[0].ClubCardNo != "")
                    {
                        if (!HshotelMessage.DeleteQueryMessage("主房间" + registrationForm4PrimaryFolioDt[0].RoomNo + "当前卡号为：" + registrationForm4PrimaryFolioDt[0].ClubCardNo + "是否更换为" + mCCRow.ClubCardNo))
                        {
                            return;
                        }
                    }

                    registrationForm4PrimaryFolioDt[0].ClubCardNo = mCCRow.ClubCardNo;
                    try
                    {
                        m_RegistrationForm.UpDataRegistrationForms(registrationForm4PrimaryFolioDt);
                        HshotelMessage.CheckInformationMessage("补刷会员卡成功,不修改房价，仅作为结账积分使用");
                        isUpdate = true;
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.CheckInformationMessage("补刷会员卡失败" + ex.Message);
                    }

                    // This runs only after the card number was saved. Errors here are swallowed,
                    // so the card stays recorded even if the extension update fails.
                    if (isUpdate)
                    {
                        try
                        {
                            //钟点房的是否为智慧房修改为1
                            Hotel_RegistratonFormEx4HourRoomDataTable hrefDT = new Hotel_RegistratonFormEx4HourRoomDataTable();
                            RoomType roomtype = new RoomType();
                            hrefDT = roomtype.GetHotelRegistrationFormEx4HourRoomByRegistrationFormId(registrationForm4PrimaryFolioDt[0].Id);
                            if (hrefDT.Rows.Count > 0)
                            {
                                hrefDT[0].BType = "1";

                                roomtype.UpdateHotelRegistrationFormEx4HourRoom(hrefDT);
                            }

                        }
                        catch { }
                    }

                }

            }
            else
            {
                return;
            }

            // Only walk-in mode reloads; in group mode the grid is left as it was.
            if (this.m_groupId == "")
            {
                this.refurbish();
            }
        }
        #endregion

        #region 钟点房——-》普通房
        /// <summary>
        /// This is also the Click handler of btnHourRoom2Residence. Only hour-room rows qualify,
        /// and the user must confirm before FrmHourRoom2Resident opens. The list reloads only when
        /// the dialog returns OK.
        /// </summary>
        private void mnuHourRoom2Residence_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }
            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;

            this.m_vRegistrationFormsRow = (drv.Row as V_RegistrationGuestsRow);
            if (!this.m_vRegistrationFormsRow.IsHourRoom)
            {
                HshotelMessage.CheckInformationMessage("“" + this.m_vRegistrationFormsRow.RoomNo + "”房间不是钟点房！");
                return;
            }

            if (!HshotelMessage.DeleteQueryMessage("确实要转为普通房吗？"))
            {
                return;
            }
            FrmHourRoom2Resident frm = new FrmHourRoom2Resident();
            frm.MvRegistrationFormsRow = this.m_vRegistrationFormsRow;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                //阻塞到数据库操作成功后，就马上刷新。
                refurbish();
            }

        }
        #endregion

        #region 普通房-->钟点房
        /// <summary>
        /// Refuses hour rooms, group rooms, shared rooms and long-stay rooms. The guest must then
        /// be checked in or in hour-room status, and the room number must appear in the list from
        /// GetRoomNo4Resident2HourRoom.
        /// </summary>
        private void btnResiden2HourRoom_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }
            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;

            this.m_vRegistrationFormsRow = (drv.Row as V_RegistrationGuestsRow);
            if (this.m_vRegistrationFormsRow.IsHourRoom)
            {
                HshotelMessage.CheckInformationMessage("“" + this.m_vRegistrationFormsRow.RoomNo + "”已经是钟点房！");
                return;
            }
            if (!this.m_vRegistrationFormsRow.IsRegistrationGroupIdNull())
            {
                HshotelMessage.CheckInformationMessage("“" + this.m_vRegistrationFormsRow.RoomNo + "”是团体房间，不能转为钟点房！");
                return;
            }
            // The null checks come first because reading a null typed DataSet column throws; a
            // null flag counts as not set.
            if (!this.m_vRegistrationFormsRow.IsIsSpellRoomNull() && this.m_vRegistrationFormsRow.IsSpellRoom)
            {
                HshotelMessage.CheckInformationMessage("“" + this.m_vRegistrationFormsRow.RoomNo + "”是拼房，不能转为钟点房！");
                return;
            }
            if (!this.m_vRegistrationFormsRow.IsIsLongStayNull() && this.m_vRegistrationFormsRow.IsLongStay)
            {
                HshotelMessage.CheckInformationMessage("“" + this.m_vRegistrationFormsRow.RoomNo + "”是长包房，不能转为钟点房！");
                return;
            }
            bool bExsit = false;
            CheckInDataSet.V_RegistrationGuestsDataTable vrgDT = m_RegistrationForm.GetRoomNo4Resident2HourRoom();
            if ((this.m_vRegistrationFormsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumGuestSatus.CheckIn) || (this.m_vRegistrationFormsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumGuestSatus.HourRoom))
            {

                // Matches the room number as text against the eligible list and stops at the first
                // match.
                foreach (V_RegistrationGuestsRow vrgRow in vrgDT)
                {
                    if (vrgRow.RoomNo == this.m_vRegistrationFormsRow.RoomNo)
                    {
                        bExsit = true;
                        break;
                    }
                }

                if (bExsit)
                {
                    Obneza.Hotel.Reception.FrmResident2HourRoom frmResident2HourRoom = new Obneza.Hotel.Reception.FrmResident2HourRoom();
                    frmResident2HourRoom.RoomNo = this.m_vRegistrationFormsRow.RoomNo;
                    frmResident2HourRoom.ShowDialog();
                    if (frmResident2HourRoom.DialogResult == DialogResult.OK)
                    {
                        //阻塞到数据库操作成功后，就马上刷新。
                        refurbish();
                    }
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("请选择今天入住的房间转为钟点房！");
                    return;
                }
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("请选择今天入住的房间转为钟点房！");
            }
        }
        #endregion

        /// <summary>
        /// Hour rooms cannot get a discount sheet. The room id and the row go to FrmAdjustRoomRate,
        /// and the list reloads only when the dialog returns OK.
        /// </summary>
        private void btnAdjustRoomRate_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }

            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
            this.m_vRegistrationFormsRow = (drv.Row as V_RegistrationGuestsRow);
            if (this.m_vRegistrationFormsRow.IsHourRoom)
            {
                HshotelMessage.CheckInformationMessage("房间" + this.m_vRegistrationFormsRow.RoomNo + "是钟点房,不能进行房价调整！");
                return;
            }
            FrmAdjustRoomRate frmAdjustRoomRate = new FrmAdjustRoomRate();
            frmAdjustRoomRate.RoomId = ((drv.Row as V_RegistrationGuestsRow).RoomId);

            frmAdjustRoomRate.DrowVRegistrationGuest = (drv.Row as V_RegistrationGuestsRow);
            frmAdjustRoomRate.ShowDialog();
            if (frmAdjustRoomRate.DialogResult == DialogResult.OK)
            {
                refurbish();
            }
        }

        #region 换房
        /// <summary>
        /// With the current-guests caption the current grid row is used; under any other caption
        /// exactly one ticked row is required. Status 1 and checked-out rows are refused, and room
        /// cards may have to be cancelled first. After FrmChangeRoom the walk-in list always
        /// reloads, while the group list reloads only on OK.
        /// </summary>
        private void btnChangRoom_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }

            if (this.Text == "当前宾客")
            {
                DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
                this.m_vRegistrationFormsRow = (drv.Row as V_RegistrationGuestsRow);
            }
            else
            {
                if (!this.selectRow())
                {
                    HshotelMessage.CheckInformationMessage("选中房间再换房");
                    return;
                }
            }

            // Status 1 is refused with the not-yet-checked-in message.
            if (this.m_vRegistrationFormsRow.Status == 1)
            {
                HshotelMessage.CheckInformationMessage("当前联系人没有入住,不能换房！");
                return;
            }
            else if (this.m_vRegistrationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckOut))
            {
                HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能换房！");
                return;
            }

            //退房前刷销卡
            if (mSetting.IsResertCardBeforeCheckOut == "1")
            {
                // When the IsResertCardBeforeCheckOut setting is "1", outstanding room cards must
                // be cancelled first. A false result from CloseRoomCardResult aborts the room
                // change.
                if (CloseRoomCardResult((int)EnumEventType.ChangeRoom, m_vRegistrationFormsRow) == false)
                {
                    return;
                }
            }

            FrmChangeRoom frmChangeRoom = new FrmChangeRoom();
            frmChangeRoom.OldRoomId = this.m_vRegistrationFormsRow.RoomId;
            frmChangeRoom.ShowDialog();
            if (this.m_groupId == "")
            {
                this.refurbish();
            }
            else
            {
                if (frmChangeRoom.DialogResult == DialogResult.OK)
                {
                    this.RefurBishGroup();
                }
            }
        }
        #endregion

        #region 加房
        /// <summary>
        /// Add-room is allowed only for a walk-in, checked-in row; status 1, checked-out rows and
        /// group rows all get the same message. The check-in form opens in add-room mode with
        /// RoomFolioid set to the row's folio.
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.RowCount < 1)
            {
                return;
            }

            if (this.Text == "当前宾客")
            {
                DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
                this.m_vRegistrationFormsRow = (drv.Row as V_RegistrationGuestsRow);
            }
            else
            {
                if (!this.selectRow())
                {
                    HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                    return;
                }
            }

            if (this.m_vRegistrationFormsRow.Status == 1)
            {
                HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                return;
            }
            else if (this.m_vRegistrationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckOut))
            {
                HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                return;
            }
            else if (!this.m_vRegistrationFormsRow.IsRegistrationGroupIdNull())
            {
                HshotelMessage.CheckInformationMessage("选择一个散客在住房间办理加房业务！");
                return;
            }

            FrmCheckin4Walkin fm = new FrmCheckin4Walkin();
            fm.OpenFlag = EnumOpenFormFlag.OpenWithM_BlockedRoomInfo;
            fm.IsAddRoom = true;
            fm.RoomFolioid = m_vRegistrationFormsRow.FolioId;
            fm.ShowDialog();

            if (this.m_groupId == "")
            {
                this.refurbish();
            }
        }
        #endregion

        #region 续住
        /// <summary>
        /// The folio must be in check-in state. The list is reloaded before the dialog opens, but
        /// m_vRegistrationFormsRow was taken before that reload, so FrmRelet receives the row
        /// object from the earlier table.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }

            DataRowView drv = (this.dgvGuests.CurrentRow.DataBoundItem) as DataRowView;
            this.m_vRegistrationFormsRow = (drv.Row as V_RegistrationGuestsRow);


            V_GuestFoliosDataTable gfDT = this.m_guestFolio.GetFolio(this.m_vRegistrationFormsRow.FolioId);
            V_GuestFoliosRow gfRow = null;
            if (gfDT.Rows.Count > 0)
            {
                gfRow = gfDT[0];
                if (gfRow.Status != (int)EnumGuestSatus.CheckIn)
                {
                    HshotelMessage.CheckInformationMessage("客人非在住，不能续住");
                    return;
                }
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("客人非在住，不能续住");
                return;
            }

            refurbish();
            Obneza.Hotel.Reception.FrmRelet frmRelet = new Obneza.Hotel.Reception.FrmRelet();

            frmRelet.VRegistrationFormsRow = m_vRegistrationFormsRow;

            frmRelet.ShowDialog();

            if (frmRelet.DialogResult == DialogResult.OK)
            {
                //阻塞到数据库操作成功后，就马上刷新。
                refurbish();
            }

        }
        #endregion

        #region 打印
        /// <summary>
        /// Copies every row currently shown, in grid order, into a fresh table with ImportRow, so
        /// the report keeps the grid's sorting and filtering. GuestsBindingSource4Print then feeds
        /// LocalGuest.rdlc.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            CheckInDataSet.V_RegistrationGuestsDataTable vrgDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }

            DataRowView drv;
            // The loop also leaves m_vRegistrationFormsRow pointing at the last row it copied.
            for (int i = 0; i < this.dgvGuests.Rows.Count; i++)
            {
                drv = (this.dgvGuests.Rows[i].DataBoundItem) as DataRowView;
                this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;
                vrgDT.ImportRow(this.m_vRegistrationFormsRow);
            }
            GuestsBindingSource4Print.DataSource = vrgDT;

            FrmGuestReport frmGuestReport = new FrmGuestReport();
            frmGuestReport.ShowViewer("LocalGuest.rdlc", GuestsBindingSource4Print);
        }
        #endregion

        #region 退出
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 续住-新
        /// <summary>
        /// Group-mode extension of stay. Exactly one member must be ticked, members not yet checked
        /// in or already checked out are refused, and the group list reloads when the dialog
        /// returns OK.
        /// </summary>
        private void btnReselet2_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }

            if (!this.selectRow())
            {
                HshotelMessage.CheckInformationMessage("选中单个在住房间再续住");
                return;
            }

            if (this.m_vRegistrationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.None))
            {
                HshotelMessage.CheckInformationMessage("团体成员还未入住！");
                return;
            }
            else if (this.m_vRegistrationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckOut))
            {
                HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能续住！");
                return;
            }


            FrmRelet frmRelet = new FrmRelet();

            frmRelet.VRegistrationFormsRow = m_vRegistrationFormsRow;

            frmRelet.ShowDialog();

            if (frmRelet.DialogResult == DialogResult.OK)
            {
                //阻塞到数据库操作成功后，就马上刷新。
                RefurBishGroup();
            }
        }
        #endregion

        #region 批量入住
        /// <summary>
        /// Buffer of rows to check in together. btnSpellRoom_Click reuses it and clears it before
        /// its own use.
        /// </summary>
        private IList<V_RegistrationGuestsRow> ilistVRegistrationGuestsRow = new List<V_RegistrationGuestsRow>();
        /// <summary>
        /// Counts ticks first, so an empty selection gets a prompt, then walks the ticked rows and
        /// collects those with Status 1. Any ticked checked-out member, or any ticked room already
        /// in check-in or hour-room state, aborts the whole batch before anything is saved.
        /// </summary>
        private void btnAllCheckIn_Click(object sender, EventArgs e)
        {
            this.ilistVRegistrationGuestsRow.Clear();
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }
            int count = 0;
            for (int i = 0; i < this.dgvGuests.Rows.Count; i++)
            {
                // EditedFormattedValue is read so that a tick still being edited counts. The cast
                // assumes the cell formats to a bool.
                bool isChecked = (bool)(this.dgvGuests.Rows[i].Cells["isCheck"].EditedFormattedValue);
                if (isChecked)
                {
                    ++count;
                }
            }
            if (count == 0)
            {
                HshotelMessage.CheckInformationMessage("请选择入住客人");
                return;
            }

            for (int i = 0; i < this.dgvGuests.Rows.Count; i++)
            {
                bool isChecked = (bool)(this.dgvGuests.Rows[i].Cells["isCheck"].EditedFormattedValue);
                if (isChecked)
                {
                    DataRowView drv = (this.dgvGuests.Rows[i].DataBoundItem) as DataRowView;
                    this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;

                    // Ticked rows with another status are not collected, but they still go through
                    // the checks below.
                    if (this.m_vRegistrationFormsRow.Status == 1)
                    {
                        this.ilistVRegistrationGuestsRow.Add(this.m_vRegistrationFormsRow);
                    }
                    if (this.m_vRegistrationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckOut))
                    {
                        HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能批量入住！");
                        return;
                    }

                    this.m_RoomDT = this.m_Room.GetRooms(this.m_vRegistrationFormsRow.RoomNo);
                    if (m_RoomDT.Rows.Count > 0)
                    {
                        if ((m_RoomDT[0].Status == (int)HsHotelDAL.HotelDAL.EnumRoomStatus.CheckIn) || (m_RoomDT[0].Status == (int)HsHotelDAL.HotelDAL.EnumRoomStatus.HourRoom))
                        {
                            HshotelMessage.CheckInformationMessage("房间" + this.m_vRegistrationFormsRow.RoomNo + "有人在住，不能转入住");
                            return;
                        }
                    }
                }
            }

            if (this.ilistVRegistrationGuestsRow.Count > 0)
            {
                try
                {
                    // A single CheckinMember call covers the whole list. Afterwards the blocked
                    // rooms are reloaded and the grid is refreshed; if no ticked row had Status 1,
                    // the user is told the members are already checked in.
                    this.m_group.CheckinMember(this.ilistVRegistrationGuestsRow);
                    HshotelMessage.CheckInformationMessage("入住成功");

                    this.m_BlockedRoomsDT = this.m_group.GetBlockedRooms(this.m_VregistrationGroupsRow.Id);

                    this.RoomStatusImageBySort(this.dgvGuests);
                    this.RefurBishGroup();
                }
                catch (Exception)
                {
                    HshotelMessage.DeleteFaltMessage("入住失败");
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("当前联系人已经入住");
            }
        }

        /// <summary>
        /// 创建团体成员账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateMemberFolio_Click(object sender, EventArgs e)
        {
            // Requires exactly one ticked member. selectRow then loads that member into
            // m_vRegistrationFormsRow for CreateMemberFolio.
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }
            int count = 0;
            for (int i = 0; i < this.dgvGuests.Rows.Count; i++)
            {
                bool isChecked = (bool)(this.dgvGuests.Rows[i].Cells["isCheck"].EditedFormattedValue);
                if (isChecked)
                {
                    ++count;
                }
            }
            if (count != 1)
            {
                HshotelMessage.CheckInformationMessage("选择单个成员创建账户");
                return;
            }

            // Exactly one tick is required, and the folio is created for the ticked member.
            this.selectRow();
            try
            {
                this.m_guestFolio.CreateMemberFolio(this.m_vRegistrationFormsRow);
                HshotelMessage.CheckInformationMessage("创建成员(" + m_vRegistrationFormsRow.GuestName + ")账户成功");
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("创建成员(" + m_vRegistrationFormsRow.GuestName + ")账户失败"+ex.Message);
            }
        }

        /// <summary>
        /// 单人入住
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckIn_Click(object sender, EventArgs e)
        {
            // Checks in one ticked member in reserved state. Status 2, checked-out members and
            // occupied rooms are refused. Some profile fields are then cleared and a new GuestId
            // is assigned before FrmResidence edits the row and CheckinMember saves it.
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }

            if (!this.selectRow())
            {
                HshotelMessage.CheckInformationMessage("选中单个成员再入住");
                return;
            }

            if (this.m_vRegistrationFormsRow.Status == 2)
            {
                HshotelMessage.CheckInformationMessage("当前联系人已经入住！");
                return;
            }
            else if (this.m_vRegistrationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckOut))
            {
                HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能入住！");
                return;
            }

            this.m_RoomDT = this.m_Room.GetRooms(this.m_vRegistrationFormsRow.RoomNo);
            if (m_RoomDT.Rows.Count > 0)
            {
                if ((m_RoomDT[0].Status == (int)HsHotelDAL.HotelDAL.EnumRoomStatus.CheckIn) || (m_RoomDT[0].Status == (int)HsHotelDAL.HotelDAL.EnumRoomStatus.HourRoom))
                {
                    HshotelMessage.CheckInformationMessage("房间" + this.m_vRegistrationFormsRow.RoomNo + "有人在住，不能转入住");
                    return;
                }
            }

            // These writes go straight into the bound DataRow. They happen before the dialog opens
            // and stay whether or not it is cancelled.
            this.m_vRegistrationFormsRow.GuestId = Guid.NewGuid();
            this.m_vRegistrationFormsRow.Email = "";
            this.m_vRegistrationFormsRow.Zip = "";
            this.m_vRegistrationFormsRow.Favourites = "";
            this.m_vRegistrationFormsRow.Taboo = "";
            this.m_vRegistrationFormsRow.Occupation = "";
            // A missing Spell is filled from the guest name with Spell.GetSpell.
            if (this.m_vRegistrationFormsRow.IsSpellNull())
            {
                this.m_vRegistrationFormsRow.Spell = Spell.GetSpell(this.m_vRegistrationFormsRow.GuestName);
            }


            if (this.m_vRegistrationFormsRow.Status == 1)
            {
                FrmResidence frmResidence = new FrmResidence();

                frmResidence.V_RegistrationGuestsRow = this.m_vRegistrationFormsRow;
                frmResidence.openflag = EnumOpenFormFlag.OpenWithRow;
                frmResidence.VRegistrationGroupsRow = this.VregistrationGroupsRow;
                frmResidence.ShowDialog();
                if (frmResidence.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                this.m_vRegistrationFormsRow = frmResidence.V_RegistrationGuestsRow;
                // A row without a registration form id gets a fresh one, and the row is marked as
                // the primary form before check-in.
                if (this.m_vRegistrationFormsRow.IsRegistrationFormIdNull())
                {
                    this.m_vRegistrationFormsRow.RegistrationFormId = Guid.NewGuid();
                }
                this.m_vRegistrationFormsRow.IsPrimaryForm = true;
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("此客人不是预订状态，不能入住！");
                return;
            }

            try
            {
                this.m_group.CheckinMember(this.m_vRegistrationFormsRow.RegistrationFormId, this.m_vRegistrationFormsRow.Id, this.m_vRegistrationFormsRow);
                // Rebinds to a fresh member list. RefurBishGroup below fetches and rebinds once
                // more, and also stores the list in m_vRegistrationFormsDT.
                this.GuestsBindingSource.DataSource = this.m_group.GetMember();
                HshotelMessage.CheckInformationMessage("入住成功");
                RefurBishGroup();
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("入住失败" + ex.Message);
            }
        }

        #endregion

        #region 团体成员打印
        /// <summary>
        /// Prints group members straight from GuestsBindingSource, the same binding source the grid
        /// uses.
        /// </summary>
        private void btnGroupPrint_Click(object sender, EventArgs e)
        {
            if (this.dgvGuests.Rows.Count <= 0)
            {
                return;
            }

            FrmGroupGuestReport frmGroupGuest = new FrmGroupGuestReport();
            frmGroupGuest.ShowViewer("LocalGroupGuest.rdlc", GuestsBindingSource);
        }
        #endregion

        #region 退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 复选框全选/全不选
        /// <summary>
        /// Column 0 is isCheck. While that cell paints, the row background follows the tick: the
        /// focus colour when ticked, white when not.
        /// </summary>
        private void dgvGuests_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int row_index = e.RowIndex;
            if (row_index < 0)
            {
                return;
            }
            if (e.ColumnIndex == 0)
            {
                bool isChecked = (bool)(this.dgvGuests.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue);
                if (isChecked)
                {
                    this.dgvGuests.Rows[row_index].DefaultCellStyle.BackColor = Obneza.Generic.PublicCommon.getfocusbackcolor;
                }
                else
                {
                    this.dgvGuests.Rows[row_index].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Sorting reorders the grid rows, so the unbound status-icon column is filled in again row
        /// by row.
        /// </summary>
        private void dgvGuests_Sorted(object sender, EventArgs e)
        {
            RoomStatusImageBySort(this.dgvGuests);
        }

        /// <summary>
        /// A click toggles the row's tick by writing to Cells[0], the isCheck column. Clicks on
        /// Cells[20] do not toggle; by the designer's column order that is the club card number
        /// column.
        /// </summary>
        private void dgvGuests_Click(object sender, EventArgs e)
        {
            
            if (this.dgvGuests.Rows.Count < 1)
            {
                return;
            }

            int row_index = this.dgvGuests.CurrentRow.Index;
            if (this.dgvGuests.CurrentCell != this.dgvGuests.Rows[row_index].Cells[20])
            {
                bool isChecked = (bool)(this.dgvGuests.Rows[row_index].Cells["isCheck"].EditedFormattedValue);
                if (isChecked)
                {
                    this.dgvGuests.Rows[row_index].Cells[0].Value = false;
                }
                else
                {
                    this.dgvGuests.Rows[row_index].Cells[0].Value = true;
                }
            }
        }
        #endregion

        #region 关闭房台卡 2016-07-15
        /// <summary>
        /// 关闭房台卡
        /// </summary>
        /// <param name="roomInventoryRow"></param>
        /// <returns></returns>
        private bool CloseRoomCardResult(int mFlag, CheckInDataSet.V_RegistrationGuestsRow roomInventoryRow)
        {
            // Returns true when there are no cards to cancel or when the card-cancel dialog
            // returns OK. Only the ChangeRoom event counts room cards; the other listed events
            // leave rowcount at 0 and so return true at once.
            bool bResult = false;
            int rowcount = 0;
            switch (mFlag)
            {
                case (int)EnumEventType.ChangeRoom: //换房
                    rowcount = roomCard.GetRoomCardByFolioIdAndRoomNoAndStatus0(roomInventoryRow.FolioId, roomInventoryRow.RoomNo).Rows.Count;
                    break;
                case (int)EnumEventType.PayForTheRoomBill: //买单
                    break;
                case (int)EnumEventType.TransferBills: //转账
                    break;
                case (int)EnumEventType.OrderRoomBill: //预结单
                    break;
                case (int)EnumEventType.ClearRoom: //清房
                    break;
            }


            if (rowcount == 0)
            {
                return true;
            }
            else
            {
                if (rowcount > 0)
                {
                    // With cards outstanding, a checked-in or hour-room guest opens the cancel
                    // dialog with MRoomStatus 0. For ChangeRoom, a Status of 8 opens it with
                    // MRoomStatus 1. Any other status returns false.
                    if ((roomInventoryRow.Status == Convert.ToInt32(Obneza.HsHotelDAL.HotelDAL.EnumGuestSatus.CheckIn)) || (roomInventoryRow.Status == Convert.ToInt32(Obneza.HsHotelDAL.HotelDAL.EnumGuestSatus.HourRoom)))
                    {
                        FrmLogOffRoomCards frmLogOffRoomCard = new FrmLogOffRoomCards();
                        frmLogOffRoomCard.Flag = mFlag;
                        frmLogOffRoomCard.RoomNo = roomInventoryRow.RoomNo;//传房号
                        frmLogOffRoomCard.Folioid = roomInventoryRow.FolioId;//传folioid
                        frmLogOffRoomCard.MRoomStatus = 0;
                        frmLogOffRoomCard.RoomLockPort = mSetting.RoomLockPort;
                        frmLogOffRoomCard.RoomLockType = mSetting.RoomLockType;
                        frmLogOffRoomCard.ShowDialog();
                        // The dialog may change the lock port and type; they are written back into
                        // the settings before the reference is read again.
                        mSetting["RoomLockPort"] = frmLogOffRoomCard.RoomLockPort;
                        mSetting["RoomLockType"] = frmLogOffRoomCard.RoomLockType;
                        mSetting = HotelBuisnessSettings.BuisnessSettings;
                        if (frmLogOffRoomCard.DialogResult == DialogResult.OK)
                        {
                            bResult = true;
                        }
                    }
                    else if (mFlag == (int)EnumEventType.ChangeRoom && (roomInventoryRow.Status == 8))
                    {
                        FrmLogOffRoomCards frmLogOffRoomCard = new FrmLogOffRoomCards();
                        frmLogOffRoomCard.Flag = mFlag;
                        frmLogOffRoomCard.Folioid = roomInventoryRow.FolioId;
                        frmLogOffRoomCard.RoomNo = roomInventoryRow.RoomNo;//传房号
                        frmLogOffRoomCard.MRoomStatus = 1;
                        frmLogOffRoomCard.RoomLockPort = mSetting.RoomLockPort;
                        frmLogOffRoomCard.RoomLockType = mSetting.RoomLockType;
                        frmLogOffRoomCard.ShowDialog();
                        mSetting["RoomLockPort"] = frmLogOffRoomCard.RoomLockPort;
                        mSetting["RoomLockType"] = frmLogOffRoomCard.RoomLockType;
                        mSetting = HotelBuisnessSettings.BuisnessSettings;
                        if (frmLogOffRoomCard.DialogResult == DialogResult.OK)
                        {
                            bResult = true;
                        }
                    }
                }
            }

            return bResult;
        }
        #endregion


        #region 当前宾客查询
        /// <summary>
        /// 显示当前宾客，不显示保密的
        /// </summary>
        private void Display4IsConfidentialStringFalse()
        {
            // Stores " IsConfidential='false'" in m_FilterString and applies it, then repaints
            // icons for the new set of rows.
            this.m_FilterString = mIsConfidentialString + "false'";
            this.GuestsBindingSource.Filter = this.m_FilterString;
            RoomStatusImageBySort(this.dgvGuests);
        }

        #region 查询
        /// <summary>
        ///  查询
        /// </summary>
        private void filterString()
        {
            // Builds a BindingSource filter from the query controls. All-guests mode yields "
            // IsConfidential='false'" or an empty string. Condition mode always adds a
            // confidentiality clause, so every later fragment can safely start with " And ".
            string mfilterString = "";

            if (rbAll.Checked)
            {
                if (!cbConfidentialAll.Checked)
                {
                    mfilterString = mIsConfidentialString + "false'";
                }
            }
            else if (rbSelect.Checked)
            {
                //钟点房
                if (this.cbHourRoom.Checked) //钟点房
                {
                    if (mfilterString != "")
                    {
                        mfilterString += " And " + mIsHourRoomString + "true' ";
                    }
                    else
                    {
                        mfilterString += mIsHourRoomString + "true' ";
                    }
                }
                //
                //保密否
                if (this.cbConfidential.Checked) //保密
                {
                    if (mfilterString != "")
                    {
                        mfilterString += " And " + mIsConfidentialString + "true' ";
                    }
                    else
                    {
                        mfilterString += mIsConfidentialString + "true' ";
                    }
                }
                else
                {
                    if (mfilterString != "")
                    {
                        mfilterString += " And " + mIsConfidentialString + "false' ";
                    }
                    else
                    {
                        mfilterString += mIsConfidentialString + "false' ";
                    }
                }
                //入离
                //入住
                string arrivalDateString = " ArrivalDate";
                // Same-day windows run from DateTime.Today up to, but not including, tomorrow,
                // both written as current-culture text. Example, spacing aside: hour room plus
                // arrived today gives IsHourRoom='true' And IsConfidential='false' And ArrivalDate
                // >='today' And ArrivalDate <'tomorrow'.
                if (this.cbComeToday.Checked)
                {
                    if (mfilterString != "")
                    {
                        mfilterString = mfilterString + " And " + arrivalDateString + " >='" + DateTime.Today.ToString() + "' And " + arrivalDateString + " <'" + DateTime.Today.AddDays(1).ToString() + "' ";
                    }
                    else
                    {
                        mfilterString = mfilterString + arrivalDateString + " >='" + DateTime.Today.ToString() + "' And " + arrivalDateString + " <'" + DateTime.Today.AddDays(1).ToString() + "' ";

                    }
                }
                //离开

                if (this.cbGoToday.Checked)
                {
                    if (mfilterString != "")
                    {
                        mfilterString = mfilterString + " And " + mDepartureDateString + " >='" + DateTime.Today.ToString() + "' And " + mDepartureDateString + " <'" + DateTime.Today.AddDays(1).ToString() + "' ";
                    }
                    else
                    {
                        mfilterString = mfilterString + mDepartureDateString + " >='" + DateTime.Today.ToString() + "' And " + mDepartureDateString + " <'" + DateTime.Today.AddDays(1).ToString() + "' ";

                    }
                }

                // Room number, name and phone match as substrings with LIKE '%…%', and single
                // quotes are doubled so input cannot end the literal early. '%' is stripped from
                // the name, so a name made only of '%' adds no clause. The phone text is matched
                // against both Telephone and Mobile.
                string sTemp1 = this.txtRoomNo.textBox1.Text;
                if (!string.IsNullOrEmpty(sTemp1))
                {
                    mfilterString += string.Format(" And RoomNo like '%{0}%' ", sTemp1.Replace("'", "''"));
                }

                string sTemp2 = this.txtGuestName.textBox1.Text;
                string tempFilter = string.Empty;
                if (!string.IsNullOrEmpty(sTemp2))
                {
                    tempFilter = sTemp2.Replace("%", "");
                    if (!string.IsNullOrEmpty(tempFilter))
                    {
                        mfilterString += string.Format(" And GuestName like '%{0}%' ", tempFilter.Replace("'", "''"));
                    }
                }

                string sTemp3 = this.txtPhone.textBox1.Text;
                if (!string.IsNullOrEmpty(sTemp3))
                {
                    mfilterString += string.Format(" And (Telephone like '%{0}%' or Mobile like '%{0}%' )", sTemp3.Replace("'", "''"));
                }
            }

            // An empty string clears the filter and shows all rows.
            this.GuestsBindingSource.Filter = mfilterString;
            RoomStatusImageBySort(this.dgvGuests);
        }
        #endregion

        /// <summary>
        /// 返回是否选中单行
        /// </summary>
        /// <returns></returns>
        private bool selectRow()
        {
            // Counts the ticked rows and stores each one in m_vRegistrationFormsRow as it goes, so
            // the last ticked row wins. The working row is overwritten even when the result is
            // false because two or more rows are ticked.
            int count = 0;
            foreach (DataGridViewRow row in this.dgvGuests.Rows)
            {
                bool isChecked = (bool)(row.Cells["isCheck"].EditedFormattedValue);
                if (isChecked)
                {
                    DataRowView drv = (row.DataBoundItem) as DataRowView;
                    this.m_vRegistrationFormsRow = (V_RegistrationGuestsRow)drv.Row;
                    ++count;
                }
            }
            if (count != 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 放大图标
        /// <summary>
        /// 设置放大图标
        /// </summary>
        /// <param name="setting">系统设置</param>
        private void setLvLargeImagelist(Obneza.Hotel.Properties.Settings setting)
        {
            // Clears the images loaded from resources, then points the field at the list from
            // GetTableStatusImageList(true). The indices used in RoomStatusImageBySort refer to
            // this new list.
            imageList1.Images.Clear();
            RoomStatusView roomStatusView = new RoomStatusView();
            imageList1 = roomStatusView.GetTableStatusImageList(true);
        }
        #endregion

        #region 设置房间图片
        private void RoomStatusImageBySort(DataGridView dgv)
        {
            // Fills the unbound RoomStatusImage column. Hour rooms get image 6; otherwise Status
            // picks the image, and a checked-in room whose DepartureDate falls on the server's
            // date gets image 9 instead of 2. Statuses outside the three cases keep their previous
            // image. Values are read from dgvGuests and written to dgv, which is always dgvGuests
            // here.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {

                    if (Convert.ToBoolean(this.dgvGuests.Rows[i].Cells["isHourRoom"].Value))
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[6];
                    }
                    else
                    {
                        switch (Convert.ToInt32(this.dgvGuests.Rows[i].Cells["Status"].Value))
                        {
                            case (int)EnumRoomStatus.CheckIn:
                                DateTime d = Convert.ToDateTime(dgv.Rows[i].Cells["DepartureDate"].Value);
                                // Only the date parts are compared, so any departure time on the
                                // server's current day counts.
                                if (d.Date == HsHotelEnvironment.GetServerDatetime().Date)  //显示当日将离的房间图标
                                {
                                    dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[9];
                                }
                                else
                                {
                                    dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[2];
                                }
                                break;
                            case (int)EnumRoomStatus.Reserve:
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0];
                                break;
                            case (int)EnumRoomStatus.CheckOut:
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[3];
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region 刷新
        private void refurbish()
        {
            // Walk-in reload: fetch residents again, rebind, rebuild the filter from the controls
            // and repaint the icons.
            m_vRegistrationFormsDT = m_RegistrationForm.GetResidents();
            this.GuestsBindingSource.DataSource = m_vRegistrationFormsDT;
            this.filterString();
            RoomStatusImageBySort(this.dgvGuests);
        }

        private void RefurBishGroup()
        {
            // Group reload: fetch members again, rebind and repaint the icons. No filter is
            // applied here.
            this.m_vRegistrationFormsDT = m_group.GetMember();
            this.GuestsBindingSource.DataSource = m_vRegistrationFormsDT;
            RoomStatusImageBySort(this.dgvGuests);
        }
        #endregion

        #region 定位选中行
        private void SetCurrentRow(DataGridView dgv, V_RoomInventoryRow VRoomInventoryRow)
        {
            // Selects the first row whose roomNo text equals the inventory row's room number. It
            // then makes that row's Cells[3], the room type column, the current cell, which
            // scrolls the grid to the row.
            for (int iRow = 0; iRow < dgv.Rows.Count; iRow++)
            {
                if (dgv["roomNo", iRow].Value.ToString() == VRoomInventoryRow.RoomNo)
                {
                    dgv.Rows[iRow].Selected = true;
                    dgv.CurrentCell = dgv.Rows[iRow].Cells[3];
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 计算房价总和
        /// </summary>
        private void GetRoomRateSum()
        {
            // Sums the RoomRate column over the rows shown after filtering and displays the result
            // with two decimals. Example: visible rates of 288 and 199.5 give "487.50", and an
            // empty grid shows "0.00".
            mRoomRateSum = 0;
            if (dgvGuests.Rows.Count < 1)
            {
                lbRoomRateSum.Text = "0.00";
                return;
            }

            for (int i = 0; i < dgvGuests.Rows.Count; i++)
            {
                mRoomRateSum += Convert.ToDecimal(dgvGuests.Rows[i].Cells["roomRateDataGridViewTextBoxColumn"].Value);
            }

            lbRoomRateSum.Text = mRoomRateSum.ToString("0.00");
        }

        #region 查询处理
        private void txtRoomNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any of the three query boxes reruns filterString and the total; other keys
            // only edit the text.
            if (e.KeyCode == Keys.Return)
            {
                filterString();
                GetRoomRateSum();
            }
        }

        private void txtGuestName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                filterString();
                GetRoomRateSum();
            }
        }

        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                filterString();
                GetRoomRateSum();
            }
        }
        #endregion

        #region 成员
        /// <summary>
        /// The Group instance used for the original occupant's rate update after a group spell
        /// room. Callers may replace it before use.
        /// </summary>
        public Group Group
        {
            set
            {
                this.m_Group = value;
            }
            get
            {
                return this.m_Group;
            }
        }
        Group m_Group = new Group();
        #endregion

        #region 成员
        /// <summary>
        /// An empty string selects walk-in mode and any other value selects group mode. Load reads
        /// it, and several handlers read it again to choose how to refresh, so set it before the
        /// form is shown.
        /// </summary>
        public string GroupId
        {
            set
            {
                this.m_groupId = value;
            }
            get
            {
                return this.m_groupId;
            }
        }
        string m_groupId = "";
        #endregion

        #region 酒店设置参数
        /// <summary>
        /// Load fills this with the environment settings in order to find WalkInBillWithDepoist.
        /// </summary>
        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();

        HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        #endregion

    }
}
