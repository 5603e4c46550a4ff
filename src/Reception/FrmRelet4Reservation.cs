/*
 * A form for extending a guest's stay. It shows the current stay, a new departure date and a day
 * count, next to two one-week availability grids: one per room and one per room type. Load takes
 * one of two paths. When IsAfreshCheckIn is false, it works from the occupied-room list and the
 * optional VRegistrationFormsRow. When it is true, it works from
 * DTAfreshCheckIn4VRegistrationGuests, using its first row. The caller must set these public
 * properties before the form loads, because Load reads them once. txtDayCount_Validating and
 * dtCurrentDepartureDate_ValueChanged keep the day count and the new departure date in step with
 * each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Properties;

using grproLib;
using AxgrproLib;

namespace Obneza.Hotel.Reception
{
    public partial class FrmRelet4Reservation : Form
    {
        /// <summary>
        /// Used in Load to fetch the per-room-type availability for the week.
        /// </summary>
        private RoomType mRoomType = new RoomType();
        /// <summary>
        /// Occupied rooms; on the normal path this is the data source behind the room-number
        /// picker.
        /// </summary>
        private CommonInfo4HotelDataSet.RoomsDataTable originalRoomDT = new CommonInfo4HotelDataSet.RoomsDataTable();
        private Room mRoom = new Room();
        private RegistrationForm mRegistrationForm = new RegistrationForm();
        /// <summary>
        /// Replaced only when the room picker text is non-empty, so an empty entry leaves the
        /// previous lookup in place.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationGuestsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();

        private CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        private Hotel.Cashier.GuestFolio m_GuestFolio = new Hotel.Cashier.GuestFolio();
        /// <summary>
        /// Overwritten every time a guest's master folios are fetched; readers take index 0 for the
        /// balance, so at least one folio is expected.
        /// </summary>
        private AccountDataSet.V_GuestFoliosDataTable m_vGuestFoliosDT = new AccountDataSet.V_GuestFoliosDataTable();
        /// <summary>
        /// Must be set by the caller when IsAfreshCheckIn is true and IsCheckOut is false; Load
        /// reads its Balance and RoomNo.
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow m_vGuestFoliosRow;
        /// <summary>
        /// Rooms attached to the current guest's folio, as loaded in SetMessageDisplay; they feed
        /// the combined-rooms grid and the room filter.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable combinedRooms;
        /// <summary>
        /// The guest row on display. The caller supplies it, the guest picker replaces it, and on
        /// the IsAfreshCheckIn path Load sets it to the first row of the supplied table.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;
        private ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable ufnGetAvailableRoomTypes4WeekDT = new ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable();
        private AccountDataSet.V_DepositReminderDataTable V_DepositReminderDT = new AccountDataSet.V_DepositReminderDataTable();
        private AccountDataSet.V_DepositReminderRow drowVDepositReminder;

        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();

        private Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// Quoted, comma-separated room list used in a BindingSource filter; rooms 101 and 102 give
        /// "'101','102'", so the filter becomes RoomNo in ('101','102').
        /// </summary>
        private string RoomNo = "";
        private GridppReport Report = new GridppReportClass();
        private AxGRPrintViewer axGRPrintViewerRelet = new AxGRPrintViewer();
        private Obneza.Common.GRReportDesign reportDesign = new Obneza.Common.GRReportDesign();
        private GRReportDesignDataSet.BillsRLDataTable dtblBillsRL = new GRReportDesignDataSet.BillsRLDataTable();
        private System.Configuration.ConnectionStringSettings conSet = XmlConfigurationFileRW.HsHotelDALConnectionString;
        /// <summary>
        /// Default print template, replaced by setPrintSize according to the configured paper
        /// width.
        /// </summary>
        private string cReportLocalName = "续住单.grf";
        System.Collections.Generic.List<string> ListRoomNo = new System.Collections.Generic.List<string>();
        private Obneza.Common.OperateLog opLog = new Obneza.Common.OperateLog();
        /// <summary>
        /// First day of both week windows and of their column headers.
        /// </summary>
        private DateTime mOringinalDepartureDate;

        private DateTime m_SuspendTime = Convert.ToDateTime("1977-10-19 07:00:00");
        private CheckInDataSet.SuspendFoliosDataTable m_SuspendFoliosDT = new CheckInDataSet.SuspendFoliosDataTable();

        private bool isAfreshCheckIn;
        private bool isCheckOut;

        /// <summary>
        /// When IsAfreshCheckIn is true, Load indexes row 0 of this table, so it must hold at least
        /// one row.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable mDTAfreshCheckIn4VRegistrationGuests = new CheckInDataSet.V_RegistrationGuestsDataTable();
        /// <summary>
        /// Read only when both IsAfreshCheckIn and IsCheckOut are true, to choose the initial room
        /// number.
        /// </summary>
        private AccountDataSet.V_BalanceTicketsRow mDrowVBalanceTickets;

        public CheckInDataSet.V_RegistrationGuestsRow VRegistrationFormsRow
        {
            get { return m_vRegistrationFormsRow; }
            set { m_vRegistrationFormsRow = value; }
        }

        public DateTime OringinalDepartureDate
        {
            get { return mOringinalDepartureDate; }
            set { mOringinalDepartureDate = value; }
        }
        public bool IsAfreshCheckIn
        {
            get { return isAfreshCheckIn; }
            set { isAfreshCheckIn = value; }
        }
        public bool IsCheckOut
        {
            get { return isCheckOut; }
            set { isCheckOut = value; }
        }
        public CheckInDataSet.V_RegistrationGuestsDataTable DTAfreshCheckIn4VRegistrationGuests
        {
            get { return mDTAfreshCheckIn4VRegistrationGuests; }
            set { mDTAfreshCheckIn4VRegistrationGuests = value; }
        }
        public AccountDataSet.V_BalanceTicketsRow DrowVBalanceTickets
        {
            get { return mDrowVBalanceTickets; }
            set { mDrowVBalanceTickets = value; }
        }

        /// <summary>
        /// Per-room availability for the seven days from OringinalDepartureDate, as shown in
        /// dgvAvailableRooms4Week.
        /// </summary>
        private CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable m_VRoomAvailableByDT;

        public FrmRelet4Reservation()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the colour scheme reaches controls that
            // already exist.
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        private void FrmRelet_Load(object sender, EventArgs e)
        {
            // Lets FrmRelet_KeyDown see Ctrl+Enter and Esc before the focused control handles
            // them.
            this.KeyPreview = true;
            setPrintSize();
            // These fields only display the stay; the day count and the new departure date are the
            // inputs.
            dtArrivalDate.Enabled = false;
            dtOringinalDepartureDate.Enabled = false;
            txtRoomType.Enabled = false;
            txtGuestName.Enabled = false;
            txtRoomRate.Enabled = false;
            txtRoomRateType.Enabled = false;
            txtlistRoomNo.Enabled = false;

            NumeralTextBox.Numeralization(this.txtDayCount, false, true);
            if (!IsAfreshCheckIn)
            {
                // Normal path: the room picker lists occupied rooms, and its ReturnCol stays "Id"
                // as set in the designer.
                originalRoomDT = this.mRoom.GetRooms(EnumRoomStatus.Occ);

                roomNoBindingSource.DataSource = originalRoomDT;
                // Both grids and both header trees use OringinalDepartureDate, so column Date0
                // through Date6 match the header days.
                m_VRoomAvailableByDT = this.mRoom.GetAvailableRooms4Week(OringinalDepartureDate);
                AvailableRooms4WeekBindingSource.DataSource = m_VRoomAvailableByDT;
                dgvAvailableRooms4Week.DataSource = AvailableRooms4WeekBindingSource;

                ufnGetAvailableRoomTypes4WeekDT = mRoomType.GetAvailableRoomTypes4WeekDT(OringinalDepartureDate);
                ufnGetAvailableRoomType4WeekBindingSource.DataSource = ufnGetAvailableRoomTypes4WeekDT;
                dgvufnGetAvailableRoomType4Week.DataSource = ufnGetAvailableRoomType4WeekBindingSource;

                //把一周信息显示出来
                SetTitleDisplayByDate(OringinalDepartureDate);
                SetTitleDisplayByDate2(OringinalDepartureDate);

                if (m_vRegistrationFormsRow != null)
                {
                    this.SetMessageDisplay(m_vRegistrationFormsRow);
                    BSVRegistrationGuest.DataSource = (CheckInDataSet.V_RegistrationGuestsDataTable)m_vRegistrationFormsRow.Table;
                    CheckInDataSet.V_RegistrationGuestsDataTable vRegistrationGuestsDataTable = (CheckInDataSet.V_RegistrationGuestsDataTable)m_vRegistrationFormsRow.Table;
                    // Restricts the guest picker to host rows of the supplied room; the block
                    // below replaces this filter with host rows only.
                    this.txtlistGuestName.BindingSourceFilterString = "Ishost=1  and RoomNo=" + m_vRegistrationFormsRow.RoomNo;
                    if (!m_vRegistrationFormsRow.IsSpellRoom )
                    {
                       
                        foreach (CheckInDataSet.V_RegistrationGuestsRow vRegistrationGuestsRow in vRegistrationGuestsDataTable)
                        {
                            // Picks the host of the same registration form; if more than one row
                            // matches, the last one wins.
                            if (vRegistrationGuestsRow.IsHost && vRegistrationGuestsRow.RegistrationFormId == m_vRegistrationFormsRow.RegistrationFormId)
                            {
                                this.txtlistGuestName.ReturnstringId = vRegistrationGuestsRow.Id.ToString();
                            }
                        }
                    }
                }
                // For a room whose IsSpellRoom is false, the guest picker stays on the host chosen
                // above and is locked. Otherwise it starts on the supplied row itself.
                if (m_vRegistrationFormsRow != null)
                {
                    this.txtlistGuestName.BindingSourceFilterString = "Ishost=1";
                    if (!m_vRegistrationFormsRow.IsSpellRoom)
                    {
                        txtlistGuestName.Enabled = false;
                        return;
                    }
                    this.txtlistGuestName.ReturnstringId = m_vRegistrationFormsRow.Id.ToString();
                }
            }
            else
            {
                // IsAfreshCheckIn path: the room picker lists only the supplied guests and returns
                // RoomNo instead of Id.
                VRegistrationGuestBinding.DataSource = mDTAfreshCheckIn4VRegistrationGuests;
                txtlistRoomNo.Importdatasource = VRegistrationGuestBinding;
                txtlistRoomNo.ReturnCol = "RoomNo";
                txtlistRoomNo.Searchname = "RoomNo";

                m_VRoomAvailableByDT = this.mRoom.GetAvailableRooms4Week(OringinalDepartureDate);
                AvailableRooms4WeekBindingSource.DataSource = m_VRoomAvailableByDT;

                ufnGetAvailableRoomTypes4WeekDT = mRoomType.GetAvailableRoomTypes4WeekDT(OringinalDepartureDate);
                ufnGetAvailableRoomType4WeekBindingSource.DataSource = ufnGetAvailableRoomTypes4WeekDT;
                dgvufnGetAvailableRoomType4Week.DataSource = ufnGetAvailableRoomType4WeekBindingSource;

                //把一周信息显示出来
                SetTitleDisplayByDate(OringinalDepartureDate);
                SetTitleDisplayByDate2(OringinalDepartureDate);

                combinedRoomsBindingSource.DataSource = mDTAfreshCheckIn4VRegistrationGuests;
                dgvCombinedRooms.DataSource = combinedRoomsBindingSource;

                m_vGuestFoliosDT = m_GuestFolio.GetMasterFolios(mDTAfreshCheckIn4VRegistrationGuests[0].Id);
                foreach (CheckInDataSet.V_RegistrationGuestsRow row in mDTAfreshCheckIn4VRegistrationGuests.Rows)
                {
                    // Collects every supplied room so that the room grid below shows only those
                    // rooms.
                    RoomNo = RoomNo + "'" + row.RoomNo + "',";
                    ListRoomNo.Add(row.RoomNo);
                }
                RoomNo = RoomNo.TrimEnd(',');
                if (RoomNo != "")
                {
                    AvailableRooms4WeekBindingSource.Filter = "RoomNo in (" + RoomNo + ")";
                }
                else
                {
                    AvailableRooms4WeekBindingSource.DataSource = null;
                }
                // For a checked-out stay the balance is shown as 0, and m_vGuestFoliosRow is not
                // read.
                if (IsCheckOut)
                {
                    lbBalance.Text = "0";
                }
                else
                {
                    lbBalance.Text = m_vGuestFoliosRow.Balance.ToString();
                }
                txtRoomType.Text = mDTAfreshCheckIn4VRegistrationGuests[0].RoomTypeName;
                m_vRegistrationFormsRow = mDTAfreshCheckIn4VRegistrationGuests[0];

                if (isCheckOut)
                {
                    // Prefers the room on the balance ticket (checkout) or on the folio row, and
                    // falls back to the first guest's room when that field is null.
                    if (!this.mDrowVBalanceTickets.IsRoomNoNull())
                        txtlistRoomNo.ReturnstringId = mDrowVBalanceTickets.RoomNo;
                    else
                        txtlistRoomNo.ReturnstringId = mDTAfreshCheckIn4VRegistrationGuests[0].RoomNo;
                }
                else
                {
                    if (!m_vGuestFoliosRow.IsRoomNoNull())
                        txtlistRoomNo.ReturnstringId = m_vGuestFoliosRow.RoomNo;
                    else
                        txtlistRoomNo.ReturnstringId = mDTAfreshCheckIn4VRegistrationGuests[0].RoomNo;
                }

                BSVRegistrationGuest.DataSource = mDTAfreshCheckIn4VRegistrationGuests;
                txtlistGuestName.ReturnstringId = mDTAfreshCheckIn4VRegistrationGuests[0].Id.ToString();

                txtGuestName.Text = mDTAfreshCheckIn4VRegistrationGuests[0].GuestName;
                txtRoomRate.Text = mDTAfreshCheckIn4VRegistrationGuests[0].RoomRate.ToString("0.00");
                txtRoomRateType.Text = mDTAfreshCheckIn4VRegistrationGuests[0].RoomRateTypeName;

                dtArrivalDate.Value = mDTAfreshCheckIn4VRegistrationGuests[0].ArrivalDate;
                dtOringinalDepartureDate.Value = mDTAfreshCheckIn4VRegistrationGuests[0].DepartureDate;
                txtDayCount.Text = "1";
                // The default extension is one night, matching the day count of "1"; setting Value
                // fires dtCurrentDepartureDate_ValueChanged, which recomputes that same 1.
                dtCurrentDepartureDate.Value = mDTAfreshCheckIn4VRegistrationGuests[0].DepartureDate.AddDays(1);
                txtlistGuestName.Enabled = false;
            }
        }

        /// <summary>
        /// Labelled as the OK button, but it only closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtlistRoomNo_ValueChanged(object sender, EventArgs e)
        {
            // Looks up guests only for non-blank text; otherwise the loop below reuses the
            // previous lookup.
            if (txtlistRoomNo.textBox.Text.Trim() != "" || txtlistRoomNo.textBox.Text.Trim().Length > 0)
            {
                VRegistrationGuestsDT = mRegistrationForm.GetRegistrationGuestsByRoomNo(this.txtlistRoomNo.textBox.Text.Trim());
            }
            if (VRegistrationGuestsDT.Count > 0)
            {
                foreach (CheckInDataSet.V_RegistrationGuestsRow row in VRegistrationGuestsDT)
                {
                    // The first host row found fills the fields, and break ignores any later
                    // hosts.
                    if (row.IsHost)
                    {
                        m_vGuestFoliosDT = m_GuestFolio.GetMasterFolios(row.Id);
                        lbBalance.Text = m_vGuestFoliosDT[0].Balance.ToString();
                        txtRoomType.Text = row.RoomTypeName;
                        txtRoomRate.Text = row.RoomRate.ToString("0.00");
                        txtlistRoomNo.textBox.Text = row.RoomNo;
                        txtGuestName.Text = row.GuestName;
                        txtRoomRateType.Text = row.RoomRateTypeName;

                        dtArrivalDate.Value = row.ArrivalDate;
                        dtOringinalDepartureDate.Value = row.DepartureDate;//离店日期是计算日期
                        break;
                    }
                }
            }
        }

        private void txtlistGuestName_ValueChanged(object sender, EventArgs e)
        {
            // A null selection keeps the previous row, which is then shown again.
            if (this.txtlistGuestName.SelectedRow != null)
            {
                this.m_vRegistrationFormsRow = (CheckInDataSet.V_RegistrationGuestsRow)this.txtlistGuestName.SelectedRow;
            }
            if (m_vRegistrationFormsRow != null)
            {
                this.SetMessageDisplay(m_vRegistrationFormsRow);
            }
        }


        private void dtCurrentDepartureDate_ValueChanged(object sender, EventArgs e)
        {
            // Stops the new departure date from going earlier than arrival; it is reset on every
            // change because arrival can change when another guest is chosen.
            dtCurrentDepartureDate.MinDate = dtArrivalDate.Value;
            DateTime d;
            DateTime d1;
            DateTime oldDate = dtOringinalDepartureDate.Value;
            // Formatting to yyyy-MM-dd and parsing back drops the time part, so whole calendar
            // days are counted. For an original departure on the 10th at 12:00 and a new one on
            // the 12th at 08:00, the count is 2. Raw subtraction would give 1 day 20 hours, so
            // Days would be 1.
            d = Convert.ToDateTime(oldDate.ToString("yyyy-MM-dd"));
            d1 = Convert.ToDateTime(dtCurrentDepartureDate.Value.ToString("yyyy-MM-dd"));
            txtDayCount.Text = (d1 - d).Days.ToString();
        }

        private void txtDayCount_Validated(object sender, EventArgs e)
        {
        }

        private void txtDayCount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blank text or a lone minus sign would make Convert.ToInt32 throw below; Cancel keeps
            // focus in the box.
            if (txtDayCount.Text.Trim() == "" || txtDayCount.Text.Trim() == "-")
            {
                HshotelMessage.DeleteFaltMessage("请录入合理的天数！");
                e.Cancel = true;
                return;
            }
            DateTime originalDepartureDate = dtOringinalDepartureDate.Value;

            // A negative count is allowed as long as the stay does not end before arrival. With
            // arrival on the 12th and original departure on the 15th, -2 gives the 13th and is
            // accepted, while -4 gives the 11th and is rejected.
            if (originalDepartureDate.AddDays(Convert.ToInt32(txtDayCount.Text.Trim())) < dtArrivalDate.Value)
            {
                HshotelMessage.DeleteFaltMessage("请录入合理的天数！");
                e.Cancel = true;
                return;
            }
            // Setting the date fires dtCurrentDepartureDate_ValueChanged, which rewrites the count
            // from the calendar-day difference.
            dtCurrentDepartureDate.Value = dtOringinalDepartureDate.Value.AddDays(Convert.ToInt32(txtDayCount.Text.Trim()));
        }

        private void FrmRelet_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter acts like clicking the OK button.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnCancel.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Detaches validation first, so an invalid day count cannot cancel the close.
                txtDayCount.Validating -= new CancelEventHandler(txtDayCount_Validating);
                this.Close();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next control in tab order, wrapping at the end; the key is
            // then still passed to base handling.
            if (keyData == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
        #region 私有函数
        private bool checkData(out string errormessage)
        {
            errormessage = "";
            if (!IsAfreshCheckIn)
            {
                if (txtlistRoomNo.textBox.Text.Trim() == "" || txtlistRoomNo.ReturnstringId == null || txtlistRoomNo.ReturnstringId.Trim().Length == 0)
                {
                    errormessage = "请选择房号！";
                    txtlistRoomNo.Focus();
                    return false;
                }
                if (txtlistGuestName.textBox.Text.Trim() == "" || txtlistGuestName.ReturnstringId == null || txtlistGuestName.ReturnstringId.Trim().Length == 0)
                {
                    errormessage = "请选择姓名！";
                    txtlistGuestName.Focus();
                    return false;
                }
            }
            if (txtDayCount.Text.Trim() == "" || txtDayCount.Text.Trim().Length <= 0 || txtDayCount.Text.Trim() == "0" || txtDayCount.Text.Trim() == "-")
            {
                errormessage = "续住天数应为非零整数，请重新输入！";
                txtDayCount.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows one guest's stay. It loads the guest's master folios and the rooms sharing the
        /// guest's folio, limits the room grid to those rooms and fills the display fields. It then
        /// resets the extension to one night after the recorded departure.
        /// </summary>
        private void SetMessageDisplay(CheckInDataSet.V_RegistrationGuestsRow Row)
        {
            m_vGuestFoliosDT = m_GuestFolio.GetMasterFolios(Row.Id);
            combinedRooms = mRegistrationForm.GetRoomsHostByFolio(Row.FolioId);
            combinedRoomsBindingSource.DataSource = combinedRooms;
            dgvCombinedRooms.DataSource = combinedRoomsBindingSource;
            // Cleared first because this method runs again each time a guest is picked.
            RoomNo = "";
            foreach (CheckInDataSet.V_RegistrationGuestsRow row in combinedRooms.Rows)
            {
                RoomNo = RoomNo + "'" + row.RoomNo + "',";
            }
            RoomNo = RoomNo.TrimEnd(',');
            if (RoomNo != "")
            {
                AvailableRooms4WeekBindingSource.Filter = "RoomNo in (" + RoomNo + ")";
            }
            else
            {
                // No rooms on the folio: the room grid is emptied rather than left unfiltered.
                AvailableRooms4WeekBindingSource.DataSource = null;
            }
            lbBalance.Text = m_vGuestFoliosDT[0].Balance.ToString();
            txtRoomType.Text = Row.RoomTypeName;
            // This path stores the room Id in the room picker, while the IsAfreshCheckIn path
            // stores RoomNo, matching each path's ReturnCol.
            txtlistRoomNo.ReturnstringId = Row.RoomId.ToString();
            txtlistRoomNo.textBox.Text = Row.RoomNo;
            txtRoomRate.Text = Row.RoomRate.ToString("0.00");
            txtRoomRateType.Text = Row.RoomRateTypeName;

            dtArrivalDate.Value = Row.ArrivalDate;
            dtOringinalDepartureDate.Value = Row.DepartureDate;
            txtDayCount.Text = "1";
            // The date is set after the count; the change event then recomputes the count, which
            // is 1 here.
            dtCurrentDepartureDate.Value = Row.DepartureDate.AddDays(1);
        }

        /// <summary>
        /// 检查入住更新时是否制卡
        /// </summary>
        private void MakeRoomCard()
        {
            if (mSetting.IsCheckInMakeCard == "1")
            {
                FrmRoomLockCard frmRoomLockCard = new FrmRoomLockCard()
                {
                    RoomNo = m_vRegistrationFormsRow.RoomNo,
                    RoomLockPort = mSetting.RoomLockPort,
                    RoomLockType = mSetting.RoomLockType
                };

                frmRoomLockCard.ShowDialog();
            }
        }
        /// <summary>
        /// 获取预定一周表头信息
        /// </summary>
        /// <param name="DateT"></param>
        private void SetTitleDisplayByDate(DateTime DateT)
        {
            // The header dates start at the date passed in, which matches the date the grid rows
            // are queried from.
            TreeNode WeekDayTreeNode = new TreeNode();
            TreeNode DateTreeNode = new TreeNode();
            for (int i = 0; i < 7; i++)
            {
                // Nodes are found by the names "WeekDay0" to "WeekDay6" and "Date0" to "Date6"
                // given in the designer tree; renaming them there makes this lookup return null.
                WeekDayTreeNode = this.dgvAvailableRooms4Week.ColumnTreeViewNode.Nodes["WeekDay" + i.ToString()];
                WeekDayTreeNode.Text = this.GetDayOfWeek(DateT);
                DateTreeNode = WeekDayTreeNode.Nodes["Date" + i.ToString()];
                DateTreeNode.Text = DateT.Date.ToString("yyyy-MM-dd");
                // DateT is a value copy, so advancing it does not change the caller's date.
                DateT = DateT.AddDays(1);
            }
        }
        /// <summary>
        /// 获取占用一周表头信息
        /// </summary>
        /// <param name="DateT"></param>
        private void SetTitleDisplayByDate2(DateTime DateT)
        {
            TreeNode WeekDayTreeNode = new TreeNode();
            TreeNode DateTreeNode = new TreeNode();
            for (int i = 0; i < 7; i++)
            {
                // Same relabelling as SetTitleDisplayByDate, applied to the room-type grid's
                // header tree.
                WeekDayTreeNode = this.dgvufnGetAvailableRoomType4Week.ColumnTreeViewNode.Nodes["WeekDay" + i.ToString()];
                WeekDayTreeNode.Text = this.GetDayOfWeek(DateT);
                DateTreeNode = WeekDayTreeNode.Nodes["Date" + i.ToString()];
                DateTreeNode.Text = DateT.Date.ToString("yyyy-MM-dd");
                DateT = DateT.AddDays(1);
            }
        }
        /// <summary>
        /// 日期转换星期
        /// </summary>
        /// <param name="DateT"></param>
        /// <returns></returns>
        private string GetDayOfWeek(DateTime DateT)
        {
            // DayOfWeek.ToString gives the enum name regardless of culture, so exactly one of the
            // seven cases matches.
            string dayofweek = DateT.DayOfWeek.ToString();
            string returndaystring = "";
            switch (dayofweek)
            {
                case "Monday":
                    returndaystring = "星期一";
                    break;
                case "Tuesday":
                    returndaystring = "星期二";
                    break;
                case "Wednesday":
                    returndaystring = "星期三";
                    break;
                case "Thursday":
                    returndaystring = "星期四";
                    break;
                case "Friday":
                    returndaystring = "星期五";
                    break;
                case "Saturday":
                    returndaystring = "星期六";
                    break;
                case "Sunday":
                    returndaystring = "星期日";
                    break;
            }
            return returndaystring;
        }
        /// <summary>
        /// 增加续住单打印格式控件，去对应文件夹里找对应的.grf文件
        /// </summary>
        private void setPrintSize()
        {
            // Reads PrintType from the ini file beside the executable; a value not listed below
            // keeps the default template.
            string cConfigDbName = System.AppDomain.CurrentDomain.BaseDirectory + "HotelBusiness.exe.ini";
            string cWidth = XmlConfigurationFileRW.IniReadValue("PrintType", cConfigDbName);
            switch (cWidth)
            {
                case "A4":
                    this.cReportLocalName = "续住单.grf";
                    break;
                case "58":
                    this.cReportLocalName = "续住单58.grf";
                    break;
                case "76":
                    this.cReportLocalName = @"续住单76.grf";
                    break;
                case "120":
                    this.cReportLocalName = "续住单120.grf";
                    break;
            }
        }
        #endregion 

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // Clicking the button moves focus out of the day count, which would run validation; it
            // is detached on hover so an invalid count cannot block the click.
            txtDayCount.Validating -= txtDayCount_Validating;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Re-attached when the pointer leaves, so leaving the day count by keyboard is
            // validated again.
            txtDayCount.Validating += txtDayCount_Validating;
        }
    }
}
