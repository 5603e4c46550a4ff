/*
 * Extends a stay for one or more rooms that share a folio, or puts a checked-out or
 * departed-not-checked-out guest back into occupancy, depending on IsAfreshCheckIn. The caller
 * sets the public properties and fields before the form loads, and FrmRelet_Load fills the grid
 * and hidden fields from them. The day-count box and the new-departure picker update each other.
 * btnOK_Click validates the input, checks for booking conflicts, and saves through
 * RegistrationForm. It then may collect a deposit, print a slip, issue a room card and start a
 * background room-inventory upload before it closes or refreshes.
 */
namespace Obneza.Hotel.Reception
{
    using Obneza.Common;
    using Obneza.Generic;
    using Obneza.Hotel;
    using Obneza.Hotel.Cashier;
    using Obneza.Hotel.Properties;
    using Obneza.HsHotelDAL;
    using Obneza.HsHotelDAL.HotelDAL;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using HotelDAL = Obneza.HsHotelDAL.HotelDAL;

    /// <summary>
    /// Callers set VRegistrationFormsRow for a normal extension. For a restore they set
    /// IsAfreshCheckIn, DTAfreshCheckIn4VRegistrationGuests and IsCheckOut, plus either
    /// DrowVBalanceTickets or the public m_vGuestFoliosRow field, before showing the form.
    /// </summary>
    public class FrmRelet : Form
    {
        private BindingSource AvailableRooms4WeekBindingSource;
        private BindingSource BSVRegistrationGuest;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SButtonEx btnFind;
        private Obneza.Generic.SButtonEx btnOK;
        private IContainer components;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SDateTimerPickerUserEx dtOringinalDepartureDate;
        private Obneza.Generic.SDateTimerPickerUserEx dtArrivalDate;
        private Obneza.Generic.SLabelEx lbBalance;
        private Obneza.Generic.STextBoxEx txtRoomRate;
        private Obneza.Generic.SDateTimerPickerUserEx dtCurrentDepartureDate;
        private Obneza.Generic.STextBoxEx txtDayCount;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx15;
        private Obneza.Generic.STextBoxEx txtGuestName;
        private Obneza.Generic.STextBoxEx txtRoomType;
        private Obneza.Generic.STextBoxEx txtRoomRateType;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomNo;
        /// <summary>
        /// Each row is a room on the same folio. The unbound isCheck column marks the rooms to
        /// extend, and marked rows are drawn in red so the choice is visible even without the
        /// checkbox column.
        /// </summary>
        private Obneza.Generic.SDataGridViewEx dgvCombinedRooms;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistGuestName;
        private BindingSource VRegistrationGuestBinding;
        private Obneza.Generic.SRadioButtonEx rbAllClear;
        private Obneza.Generic.SRadioButtonEx rbInverse;
        private Obneza.Generic.SRadioButtonEx rbAllSelect;
        private BindingSource combinedRoomsBindingSource;
        /// <summary>
        /// Replaced on every SetMessageDisplay call with the rooms GetRoomsHostByFolio returns for
        /// the current guest's folio.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable combinedRooms;
        private Obneza.Common.GRReportDesign reportDesign = new Obneza.Common.GRReportDesign();
        private DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn blockedRoomIdDataGridViewTextBoxColumn;
        private HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        /// <summary>
        /// Scratch row shared by the grid's card button and the OK loop; it holds whichever grid
        /// row was read last.
        /// </summary>
        private HotelDAL.CheckInDataSet.V_RegistrationGuestsRow drowVregistrationGuest;
        private DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private bool isCheckOut;
        private DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn;
        private bool isAfreshCheckIn;
        private DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        /// <summary>
        /// The guest row the form centres on. It drives the displayed fields, the deposit lookup
        /// and the room passed to the parameterless MakeRoomCard, and it is reassigned by Load, the
        /// guest picker and the OK handler.
        /// </summary>
        private HotelDAL.CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;
        private DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private HotelDAL.CheckInDataSet.SuspendFoliosDataTable m_SuspendFoliosDT = new HotelDAL.CheckInDataSet.SuspendFoliosDataTable();
        private System.DateTime m_SuspendTime = Convert.ToDateTime("1977-10-19 07:00:00");
        /// <summary>
        /// Read in restore mode when IsCheckOut is false, for the balance, the preselected room and
        /// AfreshCheckIn4DNCO, so it has to be set in that case.
        /// </summary>
        public HotelDAL.AccountDataSet.V_GuestFoliosRow m_vGuestFoliosRow;
        private HotelDAL.CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable m_VRoomAvailableByDT;
        /// <summary>
        /// In restore mode Load reads row [0] of this table for every displayed field, so the table
        /// needs at least one row.
        /// </summary>
        private HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable mDTAfreshCheckIn4VRegistrationGuests = new HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        private DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        private DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        /// <summary>
        /// Rebuilt from the checked grid rows on each OK press and passed whole to
        /// RegistrationForm.Relet and to the inventory upload.
        /// </summary>
        private IList<HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> mReletList = new List<HotelDAL.CheckInDataSet.V_RegistrationGuestsRow>();
        private HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsRow mRowHotelRoomCards;
        private DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestStatusDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        private AxgrproLib.AxGRPrintViewer axGRPrintViewerRelet = new AxgrproLib.AxGRPrintViewer();
        private HotelDAL.AccountDataSet.V_BalanceTicketsRow mDrowVBalanceTickets;
        private DataGridViewCheckBoxColumn isCheck;
        private DataGridViewButtonColumn makeCard;
        /// <summary>
        /// Days handed to FrmRoomLockCard. The grid's card button sets -1, a single-room extension
        /// sets the entered day count, and both MakeRoomCard overloads reset it to 0 afterwards.
        /// </summary>
        private int mKeepLiveDays;
        private Room mRoom = new Room();
        private Obneza.Hotel.RoomType mRoomType = new Obneza.Hotel.RoomType();
        private Obneza.Hotel.RoomCard mRoomCard = new Obneza.Hotel.RoomCard();
        private HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable mDTHotelRoomCards = new HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
        private DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private OperateLog opLog = new OperateLog();
        private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        /// <summary>
        /// Default slip template; setPrintSize swaps it for a paper-width variant when the ini file
        /// names one.
        /// </summary>
        private string cReportLocalName = "续住单.grf";
        private HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable originalRoomDT = new HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
        private GRReportDesignDataSet.BillsRLDataTable dtblBillsRL = new GRReportDesignDataSet.BillsRLDataTable();
        private ConnectionStringSettings conSet = XmlConfigurationFileRW.HsHotelDALConnectionString;
        private DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn;
        /// <summary>
        /// Quoted, comma-separated room list built at Load for a DataView "in" filter; rooms 101
        /// and 102 give '101','102'.
        /// </summary>
        private string RoomNo = "";
        /// <summary>
        /// Plain room numbers of the restored rows, used for the use-conflict check and the
        /// inventory upload in restore mode.
        /// </summary>
        private List<string> ListRoomNo = new List<string>();
        private DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable ufnGetAvailableRoomTypes4WeekDT = new HotelDAL.ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable();
        private BindingSource ufnGetAvailableRoomType4WeekBindingSource;
        private BindingSource roomNoBindingSource;
        private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private RegistrationForm mRegistrationForm = new RegistrationForm();
        private DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        /// <summary>
        /// Receives the collision-detection result for each room in turn during OK.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDT = new HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        private HotelDAL.AccountDataSet.V_DepositReminderDataTable V_DepositReminderDT = new HotelDAL.AccountDataSet.V_DepositReminderDataTable();
        /// <summary>
        /// Filled by the room-number picker's lookup and also consulted by the deposit fallback in
        /// OK.
        /// </summary>
        private HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationGuestsDT = new HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        private GuestFolio m_GuestFolio = new GuestFolio();
        private HotelDAL.AccountDataSet.V_GuestFoliosDataTable m_vGuestFoliosDT = new HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
        private HotelDAL.AccountDataSet.V_DepositReminderRow drowVDepositReminder;
        private DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn;
        /// <summary>
        /// In normal mode this row's own Table becomes the guest picker's data source, so the whole
        /// table the row came from is offered, not just this row.
        /// </summary>
        public HotelDAL.CheckInDataSet.V_RegistrationGuestsRow VRegistrationFormsRow
        {
            get
            {
                return this.m_vRegistrationFormsRow;
            }
            set
            {
                this.m_vRegistrationFormsRow = value;
            }
        }
        /// <summary>
        /// Picks the mode: false extends existing stays, true restores the rows in
        /// DTAfreshCheckIn4VRegistrationGuests.
        /// </summary>
        public bool IsAfreshCheckIn
        {
            get
            {
                return this.isAfreshCheckIn;
            }
            set
            {
                this.isAfreshCheckIn = value;
            }
        }
        /// <summary>
        /// Only matters in restore mode: true restores from DrowVBalanceTickets with AfreshCheckIn,
        /// false from m_vGuestFoliosRow with AfreshCheckIn4DNCO, and it also zeroes the shown
        /// balance.
        /// </summary>
        public bool IsCheckOut
        {
            get
            {
                return this.isCheckOut;
            }
            set
            {
                this.isCheckOut = value;
            }
        }
        public HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable DTAfreshCheckIn4VRegistrationGuests
        {
            get
            {
                return this.mDTAfreshCheckIn4VRegistrationGuests;
            }
            set
            {
                this.mDTAfreshCheckIn4VRegistrationGuests = value;
            }
        }
        public HotelDAL.AccountDataSet.V_BalanceTicketsRow DrowVBalanceTickets
        {
            get
            {
                return this.mDrowVBalanceTickets;
            }
            set
            {
                this.mDrowVBalanceTickets = value;
            }
        }
        
        /// <summary>
        /// ColorPlan.SetFrmColor runs after InitializeComponent so the controls it recolours
        /// already exist.
        /// </summary>
        public FrmRelet()
        {
            this.InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Detaching Validating while the pointer is over Cancel lets a click close the form even
        /// when the day-count box holds a value that Validating would cancel focus on.
        /// </summary>
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            this.txtDayCount.Validating -= new CancelEventHandler(this.txtDayCount_Validating);
        }

        /// <summary>
        /// Re-attaches the handler; paired with MouseEnter so the box is validated again once the
        /// pointer leaves Cancel.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            this.txtDayCount.Validating += new CancelEventHandler(this.txtDayCount_Validating);
        }

        /// <summary>
        /// Maps the DayOfWeek enum name to a Chinese weekday label through a switch; the final
        /// empty-string return is reached by no DayOfWeek value.
        /// </summary>
        private string GetDayOfWeek(System.DateTime DateT)
        {
            string dayOfWeek = DateT.DayOfWeek.ToString();
            string str2 = "";
            switch (dayOfWeek)
            {
                case "Monday":
                    return "星期一";

                case "Tuesday":
                    return "星期二";

                case "Wednesday":
                    return "星期三";

                case "Thursday":
                    return "星期四";

                case "Friday":
                    return "星期五";

                case "Saturday":
                    return "星期六";

                case "Sunday":
                    return "星期日";
            }
            return str2;
        }

        /// <summary>
        /// A click on any cell except the makeCard button toggles the row's mark and colour; a
        /// click on the button issues a card for that row's room at once.
        /// </summary>
        private void dgvCombinedRooms_Click(object sender, EventArgs e)
        {
            if (this.dgvCombinedRooms.Rows.Count >= 1)
            {
                int index = this.dgvCombinedRooms.CurrentRow.Index;
                if (this.dgvCombinedRooms.CurrentCell.OwningColumn.Name != "makeCard")
                {
                    // EditedFormattedValue gives the checkbox's shown state as a bool, so it also
                    // works for cells set to 1 by Load or by rbInverse.
                    if ((bool)this.dgvCombinedRooms.Rows[index].Cells["isCheck"].EditedFormattedValue)
                    {
                        this.dgvCombinedRooms.Rows[index].Cells["isCheck"].Value = false;
                        this.dgvCombinedRooms.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Black;
                        this.dgvCombinedRooms.Rows[index].DefaultCellStyle.ForeColor = Color.Black;
                    }
                    else
                    {
                        this.dgvCombinedRooms.Rows[index].Cells["isCheck"].Value = true;
                        this.dgvCombinedRooms.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Red;
                        this.dgvCombinedRooms.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
                else
                {
                    DataRowView dataBoundItem = (DataRowView)this.dgvCombinedRooms.Rows[index].DataBoundItem;
                    this.drowVregistrationGuest = (HotelDAL.CheckInDataSet.V_RegistrationGuestsRow)dataBoundItem.Row;
                    // -1 is passed to FrmRoomLockCard as the keep-live days, and MakeRoomCard then
                    // resets the field to 0.
                    this.mKeepLiveDays = -1;
                    this.MakeRoomCard(this.drowVregistrationGuest);
                }
            }
        }

        /// <summary>
        /// KeyPreview, set in Load, routes keys here first. Ctrl+Enter clicks OK; Escape drops the
        /// Validating handler first so an invalid day count cannot cancel the close.
        /// </summary>
        private void FrmRelet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.Return))
            {
                this.btnOK.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.txtDayCount.Validating -= new CancelEventHandler(this.txtDayCount_Validating);
                base.Close();
            }
        }

        private void FrmRelet_Load(object sender, EventArgs e)
        {
            base.KeyPreview = true;
            // Runs before either branch so cReportLocalName is settled before OK can print.
            this.setPrintSize();
            // Arrival, original departure, room and rate fields are display-only; the day count is
            // the only input besides the grid marks.
            this.dtArrivalDate.Enabled = false;
            this.dtOringinalDepartureDate.Enabled = false;
            this.txtRoomType.Enabled = false;
            this.txtGuestName.Enabled = false;
            this.txtRoomRate.Enabled = false;
            this.txtRoomRateType.Enabled = false;
            this.txtlistRoomNo.Enabled = false;
            NumeralTextBox.Numeralization(this.txtDayCount, false, true);
            if (!this.isAfreshCheckIn)
            {
                if (this.m_vRegistrationFormsRow != null)
                {
                    // SetMessageDisplay binds the grid to the folio's rooms, which the marking
                    // loop below relies on.
                    this.SetMessageDisplay(this.m_vRegistrationFormsRow);
                    this.BSVRegistrationGuest.DataSource = (HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable)this.m_vRegistrationFormsRow.Table;
                    HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable table = (HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable)this.m_vRegistrationFormsRow.Table;
                    // Limits the guest picker to host rows of this room; the second block below
                    // replaces it with a host-only filter.
                    this.txtlistGuestName.BindingSourceFilterString = "Ishost=1  and RoomNo=" + this.m_vRegistrationFormsRow.RoomNo;
                    // For a room that is not shared, the host row of the same registration form is
                    // preselected; if several rows match, the last one wins.
                    if (!this.m_vRegistrationFormsRow.IsSpellRoom)
                    {
                        foreach (HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row in table)
                        {
                            if (row.IsHost && (row.RegistrationFormId == this.m_vRegistrationFormsRow.RegistrationFormId))
                            {
                                this.txtlistGuestName.ReturnstringId = row.Id.ToString();
                            }
                        }
                    }
                    // Marks the passed guest's room so a single press of OK extends it; the loop
                    // stops at the first matching room number.
                    for (int i = 0; i < this.dgvCombinedRooms.Rows.Count; i++)
                    {
                        if (this.dgvCombinedRooms.Rows[i].Cells["roomNoDataGridViewTextBoxColumn1"].Value.ToString() == this.m_vRegistrationFormsRow.RoomNo)
                        {
                            // Setting 1 rather than true still displays as checked, and rbInverse
                            // reads it with Convert.ToInt32, so both forms are understood.
                            this.dgvCombinedRooms.Rows[i].Cells["isCheck"].Value = 1;
                            this.dgvCombinedRooms.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                            this.dgvCombinedRooms.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                            break;
                        }
                    }
                }
                if (this.m_vRegistrationFormsRow != null)
                {
                    this.txtlistGuestName.BindingSourceFilterString = "Ishost=1";
                    // Shared rooms keep the guest picker usable and preselect the passed row;
                    // otherwise the picker is disabled.
                    if (!this.m_vRegistrationFormsRow.IsSpellRoom)
                    {
                        this.txtlistGuestName.Enabled = false;
                    }
                    else
                    {
                        this.txtlistGuestName.ReturnstringId = this.m_vRegistrationFormsRow.Id.ToString();
                    }
                }
            }
            else
            {
                // Restore mode binds the room picker and the grid to the given table, so the grid
                // shows exactly the rows being restored.
                this.VRegistrationGuestBinding.DataSource = this.mDTAfreshCheckIn4VRegistrationGuests;
                this.txtlistRoomNo.Importdatasource = this.VRegistrationGuestBinding;
                this.txtlistRoomNo.ReturnCol = "RoomNo";
                this.txtlistRoomNo.Searchname = "RoomNo";
                this.combinedRoomsBindingSource.DataSource = this.mDTAfreshCheckIn4VRegistrationGuests;
                this.dgvCombinedRooms.DataSource = this.combinedRoomsBindingSource;
                this.m_vGuestFoliosDT = this.m_GuestFolio.GetMasterFolios(this.mDTAfreshCheckIn4VRegistrationGuests[0].Id);
                // Builds the quoted list for the availability filter: rows 101 and 102 give
                // "RoomNo in ('101','102')" once the trailing comma is trimmed.
                foreach (HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row3 in this.mDTAfreshCheckIn4VRegistrationGuests.Rows)
                {
                    this.RoomNo = this.RoomNo + "'" + row3.RoomNo + "',";
                    this.ListRoomNo.Add(row3.RoomNo);
                }
                this.RoomNo = this.RoomNo.TrimEnd(new char[] { ',' });
                if (this.RoomNo != "")
                {
                    this.AvailableRooms4WeekBindingSource.Filter = "RoomNo in (" + this.RoomNo + ")";
                }
                else
                {
                    this.AvailableRooms4WeekBindingSource.DataSource = null;
                }

                // A settled account is shown with a zero balance; otherwise the balance comes from
                // the supplied folio row.
                if (IsCheckOut)
                {
                    this.lbBalance.Text = "0";
                }
                else
                {
                    this.lbBalance.Text = this.m_vGuestFoliosRow.Balance.ToString();
                }

                this.txtRoomType.Text = this.mDTAfreshCheckIn4VRegistrationGuests[0].RoomTypeName;
                this.m_vRegistrationFormsRow = this.mDTAfreshCheckIn4VRegistrationGuests[0];

                // The room picker is preselected from the ticket or folio row when it carries a
                // room, else from the first restored row.
                if (isCheckOut)
                {
                    if (!DrowVBalanceTickets.IsRoomNoNull())
                    {
                        this.txtlistRoomNo.ReturnstringId = DrowVBalanceTickets.RoomNo;
                    }
                    else
                    {
                        this.txtlistRoomNo.ReturnstringId = this.mDTAfreshCheckIn4VRegistrationGuests[0].RoomNo;
                    }
                }
                else
                {
                if (!this.m_vGuestFoliosRow.IsRoomNoNull())
                {
                    this.txtlistRoomNo.ReturnstringId = this.m_vGuestFoliosRow.RoomNo;
                }
                else
                {
                    this.txtlistRoomNo.ReturnstringId = this.mDTAfreshCheckIn4VRegistrationGuests[0].RoomNo;
                }
                }
                
                this.BSVRegistrationGuest.DataSource = this.mDTAfreshCheckIn4VRegistrationGuests;
                this.txtlistGuestName.ReturnstringId = this.mDTAfreshCheckIn4VRegistrationGuests[0].Id.ToString();
                this.txtGuestName.Text = this.mDTAfreshCheckIn4VRegistrationGuests[0].GuestName;
                this.txtRoomRate.Text = this.mDTAfreshCheckIn4VRegistrationGuests[0].RoomRate.ToString("0.00");
                this.txtRoomRateType.Text = this.mDTAfreshCheckIn4VRegistrationGuests[0].RoomRateTypeName;
                this.dtArrivalDate.Value = this.mDTAfreshCheckIn4VRegistrationGuests[0].ArrivalDate;
                this.dtOringinalDepartureDate.Value = this.mDTAfreshCheckIn4VRegistrationGuests[0].DepartureDate;
                // Restore starts at one extra day, and the new departure is the first row's
                // departure plus one day.
                this.txtDayCount.Text = "1";
                this.dtCurrentDepartureDate.Value = this.mDTAfreshCheckIn4VRegistrationGuests[0].DepartureDate.AddDays(1.0);
                this.txtlistGuestName.Enabled = false;
                // All listed rows are restored together, so the mark column and the bulk-select
                // radios are hidden.
                this.dgvCombinedRooms.Columns["isCheck"].Visible = false;
                this.rbAllSelect.Visible = false;
                this.rbAllClear.Visible = false;
                this.rbInverse.Visible = false;
            }
            // With card making switched off in settings the per-row card button is hidden too.
            if (this.mSetting.IsCheckInMakeCard == "0")
            {
                this.dgvCombinedRooms.Columns["makeCard"].Visible = false;
            }
        }

        /// <summary>
        /// Designer layout. Most detail fields are created hidden, so the visible surface is the
        /// balance, day count, OK, Cancel, the week-booking button, the three bulk-select radios
        /// and the room grid, whose handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

            this.roomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BSVRegistrationGuest = new System.Windows.Forms.BindingSource(this.components);
            this.ufnGetAvailableRoomType4WeekBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AvailableRooms4WeekBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.combinedRoomsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VRegistrationGuestBinding = new System.Windows.Forms.BindingSource(this.components);
            this.dgvCombinedRooms = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zipDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDiscountReasonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comeFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.makeCard = new System.Windows.Forms.DataGridViewButtonColumn();
            this.visaExpiryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCategoryIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCateGoryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrimaryFormDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHostDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHourRoomDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blockedRoomIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtlistRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtlistGuestName = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtRoomRateType = new Obneza.Generic.STextBoxEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.dtCurrentDepartureDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.txtGuestName = new Obneza.Generic.STextBoxEx();
            this.txtRoomType = new Obneza.Generic.STextBoxEx();
            this.dtOringinalDepartureDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtArrivalDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.lbBalance = new Obneza.Generic.SLabelEx();
            this.txtRoomRate = new Obneza.Generic.STextBoxEx();
            this.txtDayCount = new Obneza.Generic.STextBoxEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.btnFind = new Obneza.Generic.SButtonEx();
            this.rbAllClear = new Obneza.Generic.SRadioButtonEx();
            this.rbInverse = new Obneza.Generic.SRadioButtonEx();
            this.rbAllSelect = new Obneza.Generic.SRadioButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.roomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVRegistrationGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufnGetAvailableRoomType4WeekBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableRooms4WeekBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinedRoomsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationGuestBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinedRooms)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roomNoBindingSource
            // 
            this.roomNoBindingSource.DataSource = typeof(HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable);
            // 
            // BSVRegistrationGuest
            // 
            this.BSVRegistrationGuest.DataSource = typeof(HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // ufnGetAvailableRoomType4WeekBindingSource
            // 
            this.ufnGetAvailableRoomType4WeekBindingSource.DataSource = typeof(HotelDAL.ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable);
            // 
            // AvailableRooms4WeekBindingSource
            // 
            this.AvailableRooms4WeekBindingSource.DataSource = typeof(HotelDAL.CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable);
            // 
            // combinedRoomsBindingSource
            // 
            this.combinedRoomsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // VRegistrationGuestBinding
            // 
            this.VRegistrationGuestBinding.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // dgvCombinedRooms   
            // 
            this.dgvCombinedRooms.AllowUserToAddRows = false;
            this.dgvCombinedRooms.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCombinedRooms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCombinedRooms.AutoGenerateColumns = false;
            this.dgvCombinedRooms.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCombinedRooms.BackgroundColor = System.Drawing.Color.White;
            this.dgvCombinedRooms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCombinedRooms.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCombinedRooms.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCombinedRooms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCombinedRooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCombinedRooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.isCheck,
            this.noDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.iDTypeIdDataGridViewTextBoxColumn,
            this.iDNoDataGridViewTextBoxColumn,
            this.clubCardNoDataGridViewTextBoxColumn,
            this.customerRankIdDataGridViewTextBoxColumn,
            this.customerRankNameDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.ethnicIdDataGridViewTextBoxColumn,
            this.birthDateDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.nationalityIdDataGridViewTextBoxColumn,
            this.countryNameDataGridViewTextBoxColumn,
            this.mobileDataGridViewTextBoxColumn,
            this.telephoneDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.zipDataGridViewTextBoxColumn,
            this.favouritesDataGridViewTextBoxColumn,
            this.tabooDataGridViewTextBoxColumn,
            this.occupationDataGridViewTextBoxColumn,
            this.salesManageIdDataGridViewTextBoxColumn,
            this.salesManageNoDataGridViewTextBoxColumn,
            this.salesManageDataGridViewTextBoxColumn,
            this.agencyIdDataGridViewTextBoxColumn,
            this.agencyNoDataGridViewTextBoxColumn,
            this.agencyNameDataGridViewTextBoxColumn,
            this.roomTypeIdDataGridViewTextBoxColumn,
            this.roomTypeNoDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn1,
            this.guestNameDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn2,
            this.roomRateTypeIdDataGridViewTextBoxColumn,
            this.roomRateTypeNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn1,
            this.discountReasonIdDataGridViewTextBoxColumn,
            this.discountReasonNoDataGridViewTextBoxColumn,
            this.roomRateDiscountReasonDataGridViewTextBoxColumn,
            this.numberOfAdultsDataGridViewTextBoxColumn,
            this.numberOfChildrenDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.comeFromDataGridViewTextBoxColumn,
            this.visaTypeIdDataGridViewTextBoxColumn,
            this.makeCard,
            this.visaExpiryDateDataGridViewTextBoxColumn,
            this.guestCategoryIdDataGridViewTextBoxColumn,
            this.guestCateGoryNameDataGridViewTextBoxColumn,
            this.receptionistIdDataGridViewTextBoxColumn,
            this.receptionistNameDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.aCanoDataGridViewTextBoxColumn,
            this.isPrimaryFormDataGridViewCheckBoxColumn,
            this.isHostDataGridViewCheckBoxColumn,
            this.isFreeBreakFastDataGridViewCheckBoxColumn,
            this.isHourRoomDataGridViewCheckBoxColumn,
            this.isConfidentialDataGridViewCheckBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.roomIdDataGridViewTextBoxColumn,
            this.roomNameDataGridViewTextBoxColumn,
            this.registrationFormIdDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.guestStatusDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.groupNameDataGridViewTextBoxColumn,
            this.blockedRoomIdDataGridViewTextBoxColumn});
            this.dgvCombinedRooms.ColumnTreeView = null;
            this.dgvCombinedRooms.DataSource = this.combinedRoomsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCombinedRooms.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCombinedRooms.DisplayRowNumber = false;
            this.dgvCombinedRooms.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCombinedRooms.Location = new System.Drawing.Point(9, 96);
            this.dgvCombinedRooms.MultiSelect = false;
            this.dgvCombinedRooms.Name = "dgvCombinedRooms";
            this.dgvCombinedRooms.ReadOnly = true;
            this.dgvCombinedRooms.RowHeadersVisible = false;
            this.dgvCombinedRooms.RowTemplate.Height = 23;
            this.dgvCombinedRooms.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvCombinedRooms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCombinedRooms.Size = new System.Drawing.Size(894, 481);
            this.dgvCombinedRooms.TabIndex = 9;
            this.dgvCombinedRooms.Click += new System.EventHandler(this.dgvCombinedRooms_Click);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // isCheck
            // 
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 50;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "No";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Visible = false;
            // 
            // reserveNoDataGridViewTextBoxColumn
            // 
            this.reserveNoDataGridViewTextBoxColumn.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.HeaderText = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.Name = "reserveNoDataGridViewTextBoxColumn";
            this.reserveNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn
            // 
            this.guestIdDataGridViewTextBoxColumn.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.Name = "guestIdDataGridViewTextBoxColumn";
            this.guestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDTypeIdDataGridViewTextBoxColumn
            // 
            this.iDTypeIdDataGridViewTextBoxColumn.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.Name = "iDTypeIdDataGridViewTextBoxColumn";
            this.iDTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDNoDataGridViewTextBoxColumn
            // 
            this.iDNoDataGridViewTextBoxColumn.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn.HeaderText = "IDNo";
            this.iDNoDataGridViewTextBoxColumn.Name = "iDNoDataGridViewTextBoxColumn";
            this.iDNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // clubCardNoDataGridViewTextBoxColumn
            // 
            this.clubCardNoDataGridViewTextBoxColumn.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.Name = "clubCardNoDataGridViewTextBoxColumn";
            this.clubCardNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.clubCardNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn
            // 
            this.customerRankIdDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.Name = "customerRankIdDataGridViewTextBoxColumn";
            this.customerRankIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerRankNameDataGridViewTextBoxColumn
            // 
            this.customerRankNameDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn.HeaderText = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn.Name = "customerRankNameDataGridViewTextBoxColumn";
            this.customerRankNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn.HeaderText = "Sex";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Visible = false;
            // 
            // ethnicIdDataGridViewTextBoxColumn
            // 
            this.ethnicIdDataGridViewTextBoxColumn.DataPropertyName = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn.HeaderText = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn.Name = "ethnicIdDataGridViewTextBoxColumn";
            this.ethnicIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.ethnicIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // birthDateDataGridViewTextBoxColumn
            // 
            this.birthDateDataGridViewTextBoxColumn.DataPropertyName = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn.HeaderText = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn.Name = "birthDateDataGridViewTextBoxColumn";
            this.birthDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.birthDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn.Visible = false;
            // 
            // nationalityIdDataGridViewTextBoxColumn
            // 
            this.nationalityIdDataGridViewTextBoxColumn.DataPropertyName = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn.HeaderText = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn.Name = "nationalityIdDataGridViewTextBoxColumn";
            this.nationalityIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.nationalityIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // countryNameDataGridViewTextBoxColumn
            // 
            this.countryNameDataGridViewTextBoxColumn.DataPropertyName = "CountryName";
            this.countryNameDataGridViewTextBoxColumn.HeaderText = "CountryName";
            this.countryNameDataGridViewTextBoxColumn.Name = "countryNameDataGridViewTextBoxColumn";
            this.countryNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.countryNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // mobileDataGridViewTextBoxColumn
            // 
            this.mobileDataGridViewTextBoxColumn.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn.HeaderText = "Mobile";
            this.mobileDataGridViewTextBoxColumn.Name = "mobileDataGridViewTextBoxColumn";
            this.mobileDataGridViewTextBoxColumn.ReadOnly = true;
            this.mobileDataGridViewTextBoxColumn.Visible = false;
            // 
            // telephoneDataGridViewTextBoxColumn
            // 
            this.telephoneDataGridViewTextBoxColumn.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.HeaderText = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.Name = "telephoneDataGridViewTextBoxColumn";
            this.telephoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.telephoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "Email";
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            this.emailDataGridViewTextBoxColumn.ReadOnly = true;
            this.emailDataGridViewTextBoxColumn.Visible = false;
            // 
            // zipDataGridViewTextBoxColumn
            // 
            this.zipDataGridViewTextBoxColumn.DataPropertyName = "Zip";
            this.zipDataGridViewTextBoxColumn.HeaderText = "Zip";
            this.zipDataGridViewTextBoxColumn.Name = "zipDataGridViewTextBoxColumn";
            this.zipDataGridViewTextBoxColumn.ReadOnly = true;
            this.zipDataGridViewTextBoxColumn.Visible = false;
            // 
            // favouritesDataGridViewTextBoxColumn
            // 
            this.favouritesDataGridViewTextBoxColumn.DataPropertyName = "Favourites";
            this.favouritesDataGridViewTextBoxColumn.HeaderText = "Favourites";
            this.favouritesDataGridViewTextBoxColumn.Name = "favouritesDataGridViewTextBoxColumn";
            this.favouritesDataGridViewTextBoxColumn.ReadOnly = true;
            this.favouritesDataGridViewTextBoxColumn.Visible = false;
            // 
            // tabooDataGridViewTextBoxColumn
            // 
            this.tabooDataGridViewTextBoxColumn.DataPropertyName = "Taboo";
            this.tabooDataGridViewTextBoxColumn.HeaderText = "Taboo";
            this.tabooDataGridViewTextBoxColumn.Name = "tabooDataGridViewTextBoxColumn";
            this.tabooDataGridViewTextBoxColumn.ReadOnly = true;
            this.tabooDataGridViewTextBoxColumn.Visible = false;
            // 
            // occupationDataGridViewTextBoxColumn
            // 
            this.occupationDataGridViewTextBoxColumn.DataPropertyName = "Occupation";
            this.occupationDataGridViewTextBoxColumn.HeaderText = "Occupation";
            this.occupationDataGridViewTextBoxColumn.Name = "occupationDataGridViewTextBoxColumn";
            this.occupationDataGridViewTextBoxColumn.ReadOnly = true;
            this.occupationDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageIdDataGridViewTextBoxColumn
            // 
            this.salesManageIdDataGridViewTextBoxColumn.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.Name = "salesManageIdDataGridViewTextBoxColumn";
            this.salesManageIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn
            // 
            this.salesManageNoDataGridViewTextBoxColumn.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.Name = "salesManageNoDataGridViewTextBoxColumn";
            this.salesManageNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageDataGridViewTextBoxColumn
            // 
            this.salesManageDataGridViewTextBoxColumn.DataPropertyName = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn.HeaderText = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn.Name = "salesManageDataGridViewTextBoxColumn";
            this.salesManageDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyIdDataGridViewTextBoxColumn
            // 
            this.agencyIdDataGridViewTextBoxColumn.DataPropertyName = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn.HeaderText = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn.Name = "agencyIdDataGridViewTextBoxColumn";
            this.agencyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyNoDataGridViewTextBoxColumn
            // 
            this.agencyNoDataGridViewTextBoxColumn.DataPropertyName = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn.HeaderText = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn.Name = "agencyNoDataGridViewTextBoxColumn";
            this.agencyNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyNameDataGridViewTextBoxColumn
            // 
            this.agencyNameDataGridViewTextBoxColumn.DataPropertyName = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn.HeaderText = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn.Name = "agencyNameDataGridViewTextBoxColumn";
            this.agencyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomTypeIdDataGridViewTextBoxColumn
            // 
            this.roomTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.Name = "roomTypeIdDataGridViewTextBoxColumn";
            this.roomTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomTypeNoDataGridViewTextBoxColumn
            // 
            this.roomTypeNoDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.Name = "roomTypeNoDataGridViewTextBoxColumn";
            this.roomTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn1
            // 
            this.roomNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn1.Name = "roomNoDataGridViewTextBoxColumn1";
            this.roomNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn1.Width = 80;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomTypeNameDataGridViewTextBoxColumn2
            // 
            this.roomTypeNameDataGridViewTextBoxColumn2.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn2.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn2.Name = "roomTypeNameDataGridViewTextBoxColumn2";
            this.roomTypeNameDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn.Name = "roomRateTypeNameDataGridViewTextBoxColumn";
            this.roomRateTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn1
            // 
            this.roomRateDataGridViewTextBoxColumn1.DataPropertyName = "RoomRate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.roomRateDataGridViewTextBoxColumn1.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn1.Name = "roomRateDataGridViewTextBoxColumn1";
            this.roomRateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn1.Width = 80;
            // 
            // discountReasonIdDataGridViewTextBoxColumn
            // 
            this.discountReasonIdDataGridViewTextBoxColumn.DataPropertyName = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn.HeaderText = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn.Name = "discountReasonIdDataGridViewTextBoxColumn";
            this.discountReasonIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.discountReasonIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // discountReasonNoDataGridViewTextBoxColumn
            // 
            this.discountReasonNoDataGridViewTextBoxColumn.DataPropertyName = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn.HeaderText = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn.Name = "discountReasonNoDataGridViewTextBoxColumn";
            this.discountReasonNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.discountReasonNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateDiscountReasonDataGridViewTextBoxColumn
            // 
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.DataPropertyName = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.HeaderText = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.Name = "roomRateDiscountReasonDataGridViewTextBoxColumn";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.Visible = false;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn.HeaderText = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn.Name = "numberOfAdultsDataGridViewTextBoxColumn";
            this.numberOfAdultsDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn.Visible = false;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn.DataPropertyName = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn.HeaderText = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn.Name = "numberOfChildrenDataGridViewTextBoxColumn";
            this.numberOfChildrenDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 130;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 130;
            // 
            // comeFromDataGridViewTextBoxColumn
            // 
            this.comeFromDataGridViewTextBoxColumn.DataPropertyName = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn.HeaderText = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn.Name = "comeFromDataGridViewTextBoxColumn";
            this.comeFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.comeFromDataGridViewTextBoxColumn.Visible = false;
            // 
            // visaTypeIdDataGridViewTextBoxColumn
            // 
            this.visaTypeIdDataGridViewTextBoxColumn.DataPropertyName = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn.HeaderText = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn.Name = "visaTypeIdDataGridViewTextBoxColumn";
            this.visaTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.visaTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // makeCard
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = "房卡";
            this.makeCard.DefaultCellStyle = dataGridViewCellStyle6;
            this.makeCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.makeCard.HeaderText = "制房卡";
            this.makeCard.Name = "makeCard";
            this.makeCard.ReadOnly = true;
            // 
            // visaExpiryDateDataGridViewTextBoxColumn
            // 
            this.visaExpiryDateDataGridViewTextBoxColumn.DataPropertyName = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn.HeaderText = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn.Name = "visaExpiryDateDataGridViewTextBoxColumn";
            this.visaExpiryDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.visaExpiryDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestCategoryIdDataGridViewTextBoxColumn
            // 
            this.guestCategoryIdDataGridViewTextBoxColumn.DataPropertyName = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn.HeaderText = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn.Name = "guestCategoryIdDataGridViewTextBoxColumn";
            this.guestCategoryIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestCategoryIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestCateGoryNameDataGridViewTextBoxColumn
            // 
            this.guestCateGoryNameDataGridViewTextBoxColumn.DataPropertyName = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn.HeaderText = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn.Name = "guestCateGoryNameDataGridViewTextBoxColumn";
            this.guestCateGoryNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestCateGoryNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // receptionistIdDataGridViewTextBoxColumn
            // 
            this.receptionistIdDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.HeaderText = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.Name = "receptionistIdDataGridViewTextBoxColumn";
            this.receptionistIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // receptionistNameDataGridViewTextBoxColumn
            // 
            this.receptionistNameDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn.HeaderText = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn.Name = "receptionistNameDataGridViewTextBoxColumn";
            this.receptionistNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn
            // 
            this.aCanoDataGridViewTextBoxColumn.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn.HeaderText = "ACano";
            this.aCanoDataGridViewTextBoxColumn.Name = "aCanoDataGridViewTextBoxColumn";
            this.aCanoDataGridViewTextBoxColumn.ReadOnly = true;
            this.aCanoDataGridViewTextBoxColumn.Visible = false;
            // 
            // isPrimaryFormDataGridViewCheckBoxColumn
            // 
            this.isPrimaryFormDataGridViewCheckBoxColumn.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.Name = "isPrimaryFormDataGridViewCheckBoxColumn";
            this.isPrimaryFormDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isHostDataGridViewCheckBoxColumn
            // 
            this.isHostDataGridViewCheckBoxColumn.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.HeaderText = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.Name = "isHostDataGridViewCheckBoxColumn";
            this.isHostDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.HeaderText = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Name = "isFreeBreakFastDataGridViewCheckBoxColumn";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isHourRoomDataGridViewCheckBoxColumn
            // 
            this.isHourRoomDataGridViewCheckBoxColumn.DataPropertyName = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn.HeaderText = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn.Name = "isHourRoomDataGridViewCheckBoxColumn";
            this.isHourRoomDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHourRoomDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isConfidentialDataGridViewCheckBoxColumn
            // 
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomIdDataGridViewTextBoxColumn
            // 
            this.roomIdDataGridViewTextBoxColumn.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.Name = "roomIdDataGridViewTextBoxColumn";
            this.roomIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomNameDataGridViewTextBoxColumn
            // 
            this.roomNameDataGridViewTextBoxColumn.DataPropertyName = "RoomName";
            this.roomNameDataGridViewTextBoxColumn.HeaderText = "RoomName";
            this.roomNameDataGridViewTextBoxColumn.Name = "roomNameDataGridViewTextBoxColumn";
            this.roomNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationFormIdDataGridViewTextBoxColumn
            // 
            this.registrationFormIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.Name = "registrationFormIdDataGridViewTextBoxColumn";
            this.registrationFormIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestStatusDataGridViewTextBoxColumn
            // 
            this.guestStatusDataGridViewTextBoxColumn.DataPropertyName = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn.HeaderText = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn.Name = "guestStatusDataGridViewTextBoxColumn";
            this.guestStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // blockedRoomIdDataGridViewTextBoxColumn
            // 
            this.blockedRoomIdDataGridViewTextBoxColumn.DataPropertyName = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn.HeaderText = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn.Name = "blockedRoomIdDataGridViewTextBoxColumn";
            this.blockedRoomIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.blockedRoomIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.txtlistGuestName);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomRateType);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx1.Controls.Add(this.btnCancel);
            this.sGroupBoxEx1.Controls.Add(this.dtCurrentDepartureDate);
            this.sGroupBoxEx1.Controls.Add(this.btnOK);
            this.sGroupBoxEx1.Controls.Add(this.txtGuestName);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomType);
            this.sGroupBoxEx1.Controls.Add(this.dtOringinalDepartureDate);
            this.sGroupBoxEx1.Controls.Add(this.dtArrivalDate);
            this.sGroupBoxEx1.Controls.Add(this.lbBalance);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomRate);
            this.sGroupBoxEx1.Controls.Add(this.txtDayCount);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx13);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(6, 6);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(900, 61);
            this.sGroupBoxEx1.TabIndex = 4;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Enter += new System.EventHandler(this.sGroupBoxEx1_Enter);
            // 
            // txtlistRoomNo
            // 
            this.txtlistRoomNo.BindingSourceFilterString = "";
            this.txtlistRoomNo.Datatablesearchbyall = null;
            this.txtlistRoomNo.Datavalidata = false;
            this.txtlistRoomNo.DisplayText = null;
            this.txtlistRoomNo.DisplayTextAllTime = false;
            this.txtlistRoomNo.Importdatasource = this.roomNoBindingSource;
            this.txtlistRoomNo.Itemcount = 8;
            this.txtlistRoomNo.Location = new System.Drawing.Point(638, 184);
            this.txtlistRoomNo.Name = "txtlistRoomNo";
            this.txtlistRoomNo.Ontouchscreen = false;
            this.txtlistRoomNo.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistRoomNo.ReturnCol = "Id";
            this.txtlistRoomNo.ReturnstringId = null;
            this.txtlistRoomNo.Searchbyall = false;
            this.txtlistRoomNo.Searchname = "";
            this.txtlistRoomNo.Searchno = "No";
            this.txtlistRoomNo.Searchspell = "";
            this.txtlistRoomNo.ShowList = false;
            this.txtlistRoomNo.Size = new System.Drawing.Size(120, 21);
            this.txtlistRoomNo.TabIndex = 0;
            this.txtlistRoomNo.Visible = false;
            this.txtlistRoomNo.ValueChanged += new System.EventHandler(this.txtlistRoomNo_ValueChanged);
            // 
            // txtlistGuestName
            // 
            this.txtlistGuestName.BindingSourceFilterString = "";
            this.txtlistGuestName.Datatablesearchbyall = null;
            this.txtlistGuestName.Datavalidata = false;
            this.txtlistGuestName.DisplayText = null;
            this.txtlistGuestName.DisplayTextAllTime = false;
            this.txtlistGuestName.Importdatasource = this.BSVRegistrationGuest;
            this.txtlistGuestName.Itemcount = 8;
            this.txtlistGuestName.Location = new System.Drawing.Point(638, 248);
            this.txtlistGuestName.Name = "txtlistGuestName";
            this.txtlistGuestName.Ontouchscreen = false;
            this.txtlistGuestName.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistGuestName.ReturnCol = "Id";
            this.txtlistGuestName.ReturnstringId = null;
            this.txtlistGuestName.Searchbyall = false;
            this.txtlistGuestName.Searchname = "";
            this.txtlistGuestName.Searchno = "GuestName";
            this.txtlistGuestName.Searchspell = "";
            this.txtlistGuestName.ShowList = false;
            this.txtlistGuestName.Size = new System.Drawing.Size(120, 21);
            this.txtlistGuestName.TabIndex = 2;
            this.txtlistGuestName.Visible = false;
            this.txtlistGuestName.ValueChanged += new System.EventHandler(this.txtlistGuestName_ValueChanged);
            // 
            // txtRoomRateType
            // 
            this.txtRoomRateType.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomRateType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomRateType.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRoomRateType.Location = new System.Drawing.Point(638, 314);
            this.txtRoomRateType.Name = "txtRoomRateType";
            this.txtRoomRateType.Size = new System.Drawing.Size(120, 21);
            this.txtRoomRateType.TabIndex = 4;
            this.txtRoomRateType.Visible = false;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(724, 72);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx10.TabIndex = 20;
            this.sLabelEx10.Text = "预离时间";
            this.sLabelEx10.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(384, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dtCurrentDepartureDate
            // 
            this.dtCurrentDepartureDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtCurrentDepartureDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtCurrentDepartureDate.Location = new System.Drawing.Point(780, 69);
            this.dtCurrentDepartureDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtCurrentDepartureDate.Name = "dtCurrentDepartureDate";
            this.dtCurrentDepartureDate.Size = new System.Drawing.Size(120, 21);
            this.dtCurrentDepartureDate.TabIndex = 9;
            this.dtCurrentDepartureDate.Visible = false;
            this.dtCurrentDepartureDate.ValueChanged += new System.EventHandler(this.dtCurrentDepartureDate_ValueChanged);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(303, 28);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtGuestName
            // 
            this.txtGuestName.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtGuestName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuestName.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtGuestName.Location = new System.Drawing.Point(798, 248);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(49, 21);
            this.txtGuestName.TabIndex = 2;
            this.txtGuestName.Visible = false;
            // 
            // txtRoomType
            // 
            this.txtRoomType.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomType.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRoomType.Location = new System.Drawing.Point(638, 216);
            this.txtRoomType.Name = "txtRoomType";
            this.txtRoomType.Size = new System.Drawing.Size(120, 21);
            this.txtRoomType.TabIndex = 1;
            this.txtRoomType.Visible = false;
            // 
            // dtOringinalDepartureDate
            // 
            this.dtOringinalDepartureDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtOringinalDepartureDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtOringinalDepartureDate.Location = new System.Drawing.Point(687, 150);
            this.dtOringinalDepartureDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtOringinalDepartureDate.Name = "dtOringinalDepartureDate";
            this.dtOringinalDepartureDate.Size = new System.Drawing.Size(120, 21);
            this.dtOringinalDepartureDate.TabIndex = 7;
            this.dtOringinalDepartureDate.Visible = false;
            // 
            // dtArrivalDate
            // 
            this.dtArrivalDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtArrivalDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtArrivalDate.Location = new System.Drawing.Point(687, 114);
            this.dtArrivalDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtArrivalDate.Name = "dtArrivalDate";
            this.dtArrivalDate.Size = new System.Drawing.Size(120, 21);
            this.dtArrivalDate.TabIndex = 6;
            this.dtArrivalDate.Visible = false;
            // 
            // lbBalance
            // 
            this.lbBalance.AutoSize = true;
            this.lbBalance.Location = new System.Drawing.Point(74, 33);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(29, 12);
            this.lbBalance.TabIndex = 5;
            this.lbBalance.Text = "1000";
            // 
            // txtRoomRate
            // 
            this.txtRoomRate.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRoomRate.Location = new System.Drawing.Point(638, 281);
            this.txtRoomRate.Name = "txtRoomRate";
            this.txtRoomRate.Size = new System.Drawing.Size(120, 21);
            this.txtRoomRate.TabIndex = 3;
            this.txtRoomRate.Visible = false;
            // 
            // txtDayCount
            // 
            this.txtDayCount.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtDayCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayCount.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtDayCount.Location = new System.Drawing.Point(160, 29);
            this.txtDayCount.MaxLength = 3;
            this.txtDayCount.Name = "txtDayCount";
            this.txtDayCount.Size = new System.Drawing.Size(120, 21);
            this.txtDayCount.TabIndex = 8;
            this.txtDayCount.Text = "1";
            this.txtDayCount.Validated += new System.EventHandler(this.txtDayCount_Validated);
            this.txtDayCount.Validating += new System.ComponentModel.CancelEventHandler(this.txtDayCount_Validating);
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(15, 33);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx8.TabIndex = 22;
            this.sLabelEx8.Text = "账户余额";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(606, 284);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 15;
            this.sLabelEx4.Text = "房价";
            this.sLabelEx4.Visible = false;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(283, 33);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(17, 12);
            this.sLabelEx9.TabIndex = 16;
            this.sLabelEx9.Text = "天";
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Location = new System.Drawing.Point(606, 219);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx13.TabIndex = 14;
            this.sLabelEx13.Text = "房类";
            this.sLabelEx13.Visible = false;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(128, 32);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx7.TabIndex = 12;
            this.sLabelEx7.Text = "续住";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(594, 317);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 13;
            this.sLabelEx3.Text = "房价类";
            this.sLabelEx3.Visible = false;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(631, 117);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx6.TabIndex = 21;
            this.sLabelEx6.Text = "抵店时间";
            this.sLabelEx6.Visible = false;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(619, 153);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx5.TabIndex = 19;
            this.sLabelEx5.Text = "原离店时间";
            this.sLabelEx5.Visible = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(606, 187);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 17;
            this.sLabelEx2.Text = "房号";
            this.sLabelEx2.Visible = false;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(606, 250);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 18;
            this.sLabelEx1.Text = "姓名";
            this.sLabelEx1.Visible = false;
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Location = new System.Drawing.Point(348, -85);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(101, 12);
            this.sLabelEx14.TabIndex = 0;
            this.sLabelEx14.Text = "酒店一周订房情况";
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Location = new System.Drawing.Point(21, 77);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx15.TabIndex = 0;
            this.sLabelEx15.Text = "联房房间";
            // 
            // btnFind
            // 
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFind.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFind.GlowColor = System.Drawing.Color.Empty;
            this.btnFind.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFind.LeftOrRight = false;
            this.btnFind.Location = new System.Drawing.Point(309, 70);
            this.btnFind.Name = "btnFind";
            this.btnFind.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFind.PaintImg = false;
            this.btnFind.Selected = false;
            this.btnFind.ShineColor = System.Drawing.Color.Empty;
            this.btnFind.Size = new System.Drawing.Size(99, 23);
            this.btnFind.TabIndex = 10;
            this.btnFind.Tabno1 = null;
            this.btnFind.Text = "一周订房情况";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // rbAllClear
            // 
            this.rbAllClear.AutoSize = true;
            this.rbAllClear.BackColor = System.Drawing.Color.Transparent;
            this.rbAllClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAllClear.Location = new System.Drawing.Point(137, 75);
            this.rbAllClear.Name = "rbAllClear";
            this.rbAllClear.Size = new System.Drawing.Size(46, 16);
            this.rbAllClear.TabIndex = 12;
            this.rbAllClear.Text = "全清";
            this.rbAllClear.UseVisualStyleBackColor = true;
            this.rbAllClear.Click += new System.EventHandler(this.rbAllClear_Click);
            // 
            // rbInverse
            // 
            this.rbInverse.AutoSize = true;
            this.rbInverse.BackColor = System.Drawing.Color.Transparent;
            this.rbInverse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInverse.Location = new System.Drawing.Point(194, 75);
            this.rbInverse.Name = "rbInverse";
            this.rbInverse.Size = new System.Drawing.Size(46, 16);
            this.rbInverse.TabIndex = 11;
            this.rbInverse.Text = "反选";
            this.rbInverse.UseVisualStyleBackColor = true;
            this.rbInverse.Click += new System.EventHandler(this.rbInverse_Click);
            // 
            // rbAllSelect
            // 
            this.rbAllSelect.AutoSize = true;
            this.rbAllSelect.BackColor = System.Drawing.Color.Transparent;
            this.rbAllSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAllSelect.Location = new System.Drawing.Point(80, 75);
            this.rbAllSelect.Name = "rbAllSelect";
            this.rbAllSelect.Size = new System.Drawing.Size(46, 16);
            this.rbAllSelect.TabIndex = 10;
            this.rbAllSelect.Text = "全选";
            this.rbAllSelect.UseVisualStyleBackColor = true;
            this.rbAllSelect.Click += new System.EventHandler(this.rbAllSelect_Click);
            // 
            // FrmRelet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(912, 586);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.rbAllClear);
            this.Controls.Add(this.rbInverse);
            this.Controls.Add(this.rbAllSelect);
            this.Controls.Add(this.dgvCombinedRooms);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.sLabelEx14);
            this.Controls.Add(this.sLabelEx15);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRelet";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "续住";
            this.Load += new System.EventHandler(this.FrmRelet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRelet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.roomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVRegistrationGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufnGetAvailableRoomType4WeekBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableRooms4WeekBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinedRoomsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationGuestBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCombinedRooms)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Opens FrmRoomLockCard for m_vRegistrationFormsRow's room only when the card-at-check-in
        /// setting is "1"; mKeepLiveDays is reset to 0 in either case.
        /// </summary>
        private void MakeRoomCard()
        {
            if (this.mSetting.IsCheckInMakeCard == "1")
            {
                new FrmRoomLockCard { KeepLiveDays = this.mKeepLiveDays, RoomNo = this.m_vRegistrationFormsRow.RoomNo, RoomLockPort = this.mSetting.RoomLockPort, RoomLockType = this.mSetting.RoomLockType }.ShowDialog();
            }
            this.mKeepLiveDays = 0;
        }

        /// <summary>
        /// Same as the parameterless overload but uses the given row's room, as the grid's card
        /// button needs.
        /// </summary>
        private void MakeRoomCard(HotelDAL.CheckInDataSet.V_RegistrationGuestsRow Row)
        {
            if (this.mSetting.IsCheckInMakeCard == "1")
            {
                new FrmRoomLockCard { KeepLiveDays = this.mKeepLiveDays, RoomNo = Row.RoomNo, RoomLockPort = this.mSetting.RoomLockPort, RoomLockType = this.mSetting.RoomLockType }.ShowDialog();
            }
            this.mKeepLiveDays = 0;
        }

        /// <summary>
        /// Unmarks every grid row and restores black text; nothing happens on an empty grid.
        /// </summary>
        private void rbAllClear_Click(object sender, EventArgs e)
        {
            if (this.dgvCombinedRooms.Rows.Count >= 1)
            {
                for (int i = 0; i < this.dgvCombinedRooms.Rows.Count; i++)
                {
                    this.dgvCombinedRooms.Rows[i].Cells["isCheck"].Value = false;
                    this.dgvCombinedRooms.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                    this.dgvCombinedRooms.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Marks every grid row as selected and colours it red.
        /// </summary>
        private void rbAllSelect_Click(object sender, EventArgs e)
        {
            if (this.dgvCombinedRooms.Rows.Count >= 1)
            {
                for (int i = 0; i < this.dgvCombinedRooms.Rows.Count; i++)
                {
                    this.dgvCombinedRooms.Rows[i].Cells["isCheck"].Value = true;
                    this.dgvCombinedRooms.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                    this.dgvCombinedRooms.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns true into 1 and false or a never-set null cell into 0, so unmarked
        /// and untouched rows both become marked and marked rows are cleared.
        /// </summary>
        private void rbInverse_Click(object sender, EventArgs e)
        {
            if (this.dgvCombinedRooms.Rows.Count >= 1)
            {
                for (int i = 0; i < this.dgvCombinedRooms.Rows.Count; i++)
                {
                    if (Convert.ToInt32(this.dgvCombinedRooms.Rows[i].Cells["isCheck"].Value) == 1 )
                    {
                        this.dgvCombinedRooms.Rows[i].Cells["isCheck"].Value = 0;
                        this.dgvCombinedRooms.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                        this.dgvCombinedRooms.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    }
                    else
                    {
                        this.dgvCombinedRooms.Rows[i].Cells["isCheck"].Value = 1;
                        this.dgvCombinedRooms.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                        this.dgvCombinedRooms.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Refreshes everything from one guest row. It fetches the master folio and the folio's
        /// rooms, rebinds the grid, whose rebuilt rows start with no marks, and resets the day
        /// count to 1 with the new departure at the old departure plus one day.
        /// </summary>
        private void SetMessageDisplay(HotelDAL.CheckInDataSet.V_RegistrationGuestsRow Row)
        {
            this.m_vGuestFoliosDT = this.m_GuestFolio.GetMasterFolios(Row.Id);
            this.combinedRooms = this.mRegistrationForm.GetRoomsHostByFolio(Row.FolioId);
            this.combinedRoomsBindingSource.DataSource = this.combinedRooms;
            this.dgvCombinedRooms.DataSource = this.combinedRoomsBindingSource;
            // The balance is read from the first master-folio row.
            this.lbBalance.Text = this.m_vGuestFoliosDT[0].Balance.ToString();
            this.txtRoomType.Text = Row.RoomTypeName;
            this.txtlistRoomNo.ReturnstringId = Row.RoomId.ToString();
            // Both the id and the visible text of the room picker are set so the hidden picker
            // shows the room number.
            this.txtlistRoomNo.textBox.Text = Row.RoomNo;
            this.txtRoomRate.Text = Row.RoomRate.ToString("0.00");
            this.txtRoomRateType.Text = Row.RoomRateTypeName;
            this.dtArrivalDate.Value = Row.ArrivalDate;
            this.dtOringinalDepartureDate.Value = Row.DepartureDate;
            this.txtDayCount.Text = "1";
            this.dtCurrentDepartureDate.Value = Row.DepartureDate.AddDays(1.0);
        
        
        }

        /// <summary>
        /// Reads PrintType from HotelBusiness.exe.ini in the application folder. A4, 58, 76 and 120
        /// each select a matching slip template; any other or missing value keeps the current
        /// template.
        /// </summary>
        private void setPrintSize()
        {
            string str = "HotelBusiness.exe.ini";
            string path = AppDomain.CurrentDomain.BaseDirectory + str;
            string reportType = XmlConfigurationFileRW.IniReadValue("PrintType", path);
            switch (reportType)
            {
                case "A4":
                    this.cReportLocalName = "续住单.grf";
                    break;

                case "58":
                    this.cReportLocalName = "续住单58.grf";
                    break;

                case "76":
                    this.cReportLocalName = "续住单76.grf";
                    break;

                case "120":
                    this.cReportLocalName = "续住单120.grf";
                    break;
            }
        }

        private void sGroupBoxEx1_Enter(object sender, EventArgs e)
        {
        }

        private void txtDayCount_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels focus change on a blank or lone "-" entry. Otherwise it accepts any count,
        /// negatives included, whose new departure does not fall before arrival. With arrival on
        /// the 1st and original departure on the 5th, -3 gives the 2nd and passes, while -5 gives a
        /// day before arrival and is refused.
        /// </summary>
        private void txtDayCount_Validating(object sender, CancelEventArgs e)
        {
            if ((this.txtDayCount.Text.Trim() == "") || (this.txtDayCount.Text.Trim() == "-"))
            {
                HshotelMessage.DeleteFaltMessage("请录入合理的天数！");
                e.Cancel = true;
                return;
            }
            System.DateTime time = this.dtOringinalDepartureDate.Value;
            if (time.AddDays(Convert.ToInt32(this.txtDayCount.Text.Trim())) < this.dtArrivalDate.Value)
            {
                HshotelMessage.DeleteFaltMessage("请录入合理的天数！");
                e.Cancel = true;
            }
            else
            {
                // Setting the picker fires dtCurrentDepartureDate_ValueChanged, which writes the
                // day difference back into the box.
                this.dtCurrentDepartureDate.Value = this.dtOringinalDepartureDate.Value.AddDays(Convert.ToInt32(this.txtDayCount.Text.Trim()));
            }
        }

        /// <summary>
        /// Opens the week-booking view with the same mode flags and rows this form holds, using the
        /// server's current time as its starting date.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            new FrmRelet4Reservation() { 
                OringinalDepartureDate = Obneza.Common.HsHotelEnvironment.GetServerDatetime(), 
                VRegistrationFormsRow = this.m_vRegistrationFormsRow,
                IsAfreshCheckIn = this.isAfreshCheckIn,
                IsCheckOut = this.isCheckOut,
                DTAfreshCheckIn4VRegistrationGuests = this.DTAfreshCheckIn4VRegistrationGuests,
                DrowVBalanceTickets = this.DrowVBalanceTickets
            }.ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // isReletSaved lets the catch report whether the extension itself was stored; the
            // deposit flag decides whether the payment id is written back onto the relet record.
            bool isSendMessageToDepositReceiptGroup = false;
            bool isReletSaved = false;
            // A fresh Guid holds the place until a deposit dialog returns its payment id.
            System.Guid id = System.Guid.NewGuid();
            string str = "";
            // With an empty grid the press does nothing, not even validation.
            if (this.dgvCombinedRooms.Rows.Count >= 1)
            {
                // checkData accepts only a non-empty count with no minus sign that is not "0", and
                // its message is shown otherwise.
                if (this.checkData(out str))
                {
                    if (!this.IsAfreshCheckIn)
                    {
                        this.mReletList.Clear();
                        // Collects the marked rows into mReletList through each grid row's
                        // DataRowView.
                        for (int i = 0; i < this.dgvCombinedRooms.Rows.Count; i++)
                        {
                            if ((bool)this.dgvCombinedRooms.Rows[i].Cells["isCheck"].EditedFormattedValue)
                            {
                                DataRowView dataBoundItem = (DataRowView)this.dgvCombinedRooms.Rows[i].DataBoundItem;
                                this.drowVregistrationGuest = (HotelDAL.CheckInDataSet.V_RegistrationGuestsRow)dataBoundItem.Row;
                                this.mReletList.Add(this.drowVregistrationGuest);
                            }
                        }
                        if (this.mReletList.Count < 1)
                        {
                            HshotelMessage.CheckInformationMessage("请选择续住的房间");
                        }
                        else
                        {
                            try
                            {
                                bool isFindFormTheSameRoomDetail = false;
                                // The anchor row is the current guest if that guest is among the
                                // marked rows, else the first marked row. It is set on
                                // mRegistrationForm before Relet and later used for the deposit,
                                // card and refresh.
                                for (int i = 0; i < this.mReletList.Count; i++)
                                {
                                    if (this.mReletList[i].Id == this.m_vRegistrationFormsRow.Id)
                                    {
                                        this.m_vRegistrationFormsRow = this.mReletList[i];
                                        this.mRegistrationForm.RegistrationGuestsRow = this.m_vRegistrationFormsRow;
                                        isFindFormTheSameRoomDetail = true;
                                        break;
                                    }
                                }
                                
                                if( isFindFormTheSameRoomDetail == false )
                                {
                                     this.m_vRegistrationFormsRow = this.mReletList[0];
                                     this.mRegistrationForm.RegistrationGuestsRow=this.mReletList[0];
                                   
                                }
                                

                                //续房日期冲突检测  
                                string conflictMassage = "";
                                string conflictMassageByRoom = "";
                                for (int i = 0; i < this.mReletList.Count; i++)
                                {

                                    // Looks for bookings from one second after the current
                                    // departure up to departure plus the entered days. A 12:00
                                    // departure on the 10th extended by 2 days is checked from
                                    // 12:00:01 on the 10th to 12:00 on the 12th.
                                    this.V_RegistrationGuestsDT = mRegistrationForm.RoomsForecastCollisionDetection(this.mReletList[i].RoomNo, this.mReletList[i].DepartureDate.AddSeconds(1), this.mReletList[i].DepartureDate.AddDays(Convert.ToInt32(txtDayCount.Text)));
                                    // A hit counts as a conflict only when the first returned row
                                    // is not this guest's own registration, and each conflicting
                                    // room adds its block of names and arrival times to one
                                    // combined message.
                                    if (this.V_RegistrationGuestsDT.Count > 0 && this.V_RegistrationGuestsDT[0].Id != this.mReletList[i].Id)
                                    {
                                        conflictMassageByRoom = "";
                                        conflictMassageByRoom = "房间" + this.mReletList[i].RoomNo + "与下列预订冲突：" + Environment.NewLine;
                                        conflictMassageByRoom += "姓名\t\t预抵时间";
                                        foreach (var conflictGuestDetail in this.V_RegistrationGuestsDT)
                                        {
                                            conflictMassageByRoom += Environment.NewLine + conflictGuestDetail.GuestName + "\t" + conflictGuestDetail.ArrivalDate;
                                        }
                                        conflictMassageByRoom += Environment.NewLine;
                                        conflictMassage += conflictMassageByRoom;
                                    }
                                }


                                if (conflictMassage.Length > 0)
                                {
                                    conflictMassage = conflictMassage + Environment.NewLine + "是否继续？";

                                    // Answering No returns before anything is saved.
                                    if (MessageBox.Show(conflictMassage, "冲突提示", MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }


                                // All marked rooms are extended in one call. The returned relet
                                // row is later given the deposit payment id and identifies the
                                // slip to print.
                                HotelDAL.CheckInDataSet.ReletsRow drowRelet = this.mRegistrationForm.Relet(Convert.ToInt32(this.txtDayCount.Text), this.mReletList);
                                isReletSaved = true;
                                // The deposit step runs only when receipt gathering is enabled.
                                // The reminder setting chooses between a plain prompt and one
                                // driven by the room's deposit-reminder rows.
                                if (HotelEnvironmentSetting.EnableReceiptGather())
                                {
                                    if (HotelEnvironmentSetting.IsDepositReminder())
                                    {
                                        if (HshotelMessage.DeleteQueryMessage("是否押金补交？"))
                                        {
                                            FrmDeposit deposit = new FrmDeposit();
                                            deposit.IsPrintDeposit = false;
                                            if (this.m_vRegistrationFormsRow != null)
                                            {
                                                deposit.RoomNo = this.m_vRegistrationFormsRow.RoomNo;
                                            }


                                            deposit.ShowDialog();

                                            if (deposit.DialogResult == DialogResult.OK)
                                            {
                                                isSendMessageToDepositReceiptGroup = true;
                                                id = deposit.ReturnChargePaymentId;

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Looks up the reminder rows for the anchor room and keeps
                                        // the one belonging to the anchor guest.
                                        this.V_DepositReminderDT = this.m_GuestFolio.GetDepositReminderByRoomNo(this.m_vRegistrationFormsRow.RoomNo);
                                        this.drowVDepositReminder = null;
                                        if (this.V_DepositReminderDT.Count > 0)
                                        {
                                            foreach (HotelDAL.AccountDataSet.V_DepositReminderRow drowTemp in this.V_DepositReminderDT)
                                            {
                                                if (drowTemp.RegistrationGuestId == this.m_vRegistrationFormsRow.Id)
                                                {
                                                    this.drowVDepositReminder = drowTemp;
                                                    break;
                                                }
                                            }
                                            if (this.drowVDepositReminder == null)
                                            {
                                                // Without a matching reminder the handler returns
                                                // here, so printing, card issue, upload and closing
                                                // are skipped and the form stays open.
                                                return;
                                            }

                                            // The prompt quotes the reminder's current balance and
                                            // the deposit it says should be topped up.
                                            if (HshotelMessage.DeleteQueryMessage("客人余额：" + drowVDepositReminder.Balance + "元，应补交押金" + drowVDepositReminder.RenewDeposit + "元，是否补交？"))
                                            {
                                                FrmDeposit deposit = new FrmDeposit();
                                                deposit.IsPrintDeposit = false;

                                                if (this.m_vRegistrationFormsRow != null)
                                                {
                                                    deposit.Acano = drowVDepositReminder.ACano;
                                                    deposit.RoomNo = this.m_vRegistrationFormsRow.RoomNo;
                                                    deposit.FolioId = drowVDepositReminder.FolioId;
                                                    deposit.GuestName = drowVDepositReminder.GuestName;
                                                }
                                                else
                                                {
                                                    // This branch runs only when the anchor row is null;
                                                    // it takes the room from the reminder row instead.
                                                    if (this.VRegistrationGuestsDT.Count > 0)
                                                    {
                                                        deposit.Acano = drowVDepositReminder.ACano;
                                                        deposit.RoomNo = drowVDepositReminder.RoomNo;
                                                        deposit.FolioId = drowVDepositReminder.FolioId;
                                                        deposit.GuestName = drowVDepositReminder.GuestName;
                                                    }
                                                }

                                                deposit.ShowDialog();

                                                if (deposit.DialogResult == DialogResult.OK)
                                                {
                                                    isSendMessageToDepositReceiptGroup = true;
                                                    id = deposit.ReturnChargePaymentId;

                                                }
                                            }
                                        }
                                    }
                                }
                                // Links the collected payment to the extension and saves the relet
                                // table again.
                                if (isSendMessageToDepositReceiptGroup == true)
                                {
                                    drowRelet.ChargePaymentid = id;
                                    this.mRegistrationForm.UpData4Relet(drowRelet.Table as HotelDAL.CheckInDataSet.ReletsDataTable);
                                }
                                // Printing needs the ReletRoom setting at "1" and the user's
                                // consent. A new hidden viewer is created and added to the form
                                // for each print, loaded with the report built from the template
                                // and the relet and registration ids.
                                if ((this.mSetting.ReletRoom == "1") && HshotelMessage.DeleteQueryMessage("续住成功！是否打印续住单？"))
                                {
                                    try
                                    {
                                        axGRPrintViewerRelet = new AxgrproLib.AxGRPrintViewer();
                                        HotelBusinessLocalRL co = new HotelBusinessLocalRL();
                                        this.Report = co.GetReletReceipt(cReportLocalName, drowRelet.Id, drowRelet.RegistrationFormId);

                                        this.Controls.Add(this.axGRPrintViewerRelet);
                                        this.axGRPrintViewerRelet.Visible = false;
                                        this.axGRPrintViewerRelet.Report = Report;
                                        this.axGRPrintViewerRelet.Start();
                                        this.axGRPrintViewerRelet.Print(false);
                                    }
                                    catch (Exception ex)
                                    {
                                        // The extension is saved, so a failed print still goes on
                                        // to the card issue, the upload and the close.
                                        HshotelMessage.DeleteFaltMessage("打印失败，" + ex.Message);
                                    }
                                    
                                }
                                //续住一个房间才更新制卡或者发卡时间
                                if (this.dgvCombinedRooms.Rows.Count == 1)
                                {
                                    // A one-row grid means the folio has one room, so its card
                                    // gets the extended days; the test counts grid rows, not
                                    // marked rows.
                                    mKeepLiveDays = Convert.ToInt32(txtDayCount.Text);
                                    MakeRoomCard();
                                }

                                // Only the listed chain types with the WeChat module setting above
                                // 1 push room inventory. The upload runs on a background thread so
                                // it neither blocks the form nor keeps the process alive, and its
                                // exceptions are swallowed there.
                                if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                                {
                                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                                    {
                                        ThreadStart methodUpLoad = delegate
                                        {
                                            List<string> roomNos = new List<string>();
                                            HotelUpLoad4Center upload = new HotelUpLoad4Center();
                                            for (int i = 0; i < this.mReletList.Count; i++)
                                            {
                                                roomNos.Add(this.mReletList[i].RoomNo);
                                            }
                                            try
                                            {
                                                upload.UpLoad4ByVRoomInventory(roomNos);
                                            }
                                            catch (Exception)
                                            {

                                            }
                                        };
                                        Thread threadUpLoad = new Thread(methodUpLoad) { IsBackground = true };
                                        threadUpLoad.Start();
                                    }
                                }



                                // A single-room folio closes with OK; otherwise the form reloads
                                // from the anchor row so further rooms can be extended.
                                if (this.dgvCombinedRooms.Rows.Count == 1)
                                {
                                    this.DialogResult = DialogResult.OK;
                                    base.Close();
                                }
                                else
                                {
                                    this.SetMessageDisplay(this.m_vRegistrationFormsRow);
                                }
                            }
                            catch (Exception exception)
                            {
                                // Any exception after Relet is reported as a saved extension with
                                // failed follow-up work, and one before it as a failed extension.
                                HshotelMessage.CheckInformationMessage((isReletSaved ? "续住成功，但后续处理失败！" : "续住失败！") + exception.Message);
                            }
                        }
                    }
                    else
                    {
                        string bookRoom = "";
                        // Checks the restored rooms from today's server date to the new departure.
                        // A conflict message is shown but does not stop the restore.
                        bookRoom = mRoom.RoomUseConflict(this.ListRoomNo, Obneza.Common.HsHotelEnvironment.GetServerDatetime().Date, this.dtCurrentDepartureDate.Value);
                        if (bookRoom != "")
                        {
                            HshotelMessage.CheckInformationMessage(bookRoom);
                        }

                        HotelDAL.CheckInDataSet.RegistrationFormsRow drowRegistrationForm;
                        try
                        {
                            // A settled ticket is restored with AfreshCheckIn and an unsettled
                            // folio with AfreshCheckIn4DNCO. Each writes an operation-log entry
                            // that includes the room number when the source row has one.
                            if (this.IsCheckOut)
                            {
                                drowRegistrationForm = this.mRegistrationForm.AfreshCheckIn(this.DrowVBalanceTickets, this.dtCurrentDepartureDate.Value);


                                if (!this.DrowVBalanceTickets.IsRoomNoNull())
                                {
                                    opLog.Log(HotelDAL.EnumHotel.HotelID.ToString(), "前台收银", "结账恢复入住！房间：" + this.DrowVBalanceTickets.RoomNo + " 账号：" + this.DrowVBalanceTickets.FolioId.ToString() + "。BalanceTickedId:" + this.DrowVBalanceTickets.Id.ToString());
                                }
                                else
                                {
                                    opLog.Log(HotelDAL.EnumHotel.HotelID.ToString(), "前台收银", "结账恢复入住！ 账号：" + this.DrowVBalanceTickets.FolioId.ToString() + "。BalanceTickedId:" + this.DrowVBalanceTickets.Id.ToString());
                                }
                            }
                            else
                            {
                                drowRegistrationForm = this.mRegistrationForm.AfreshCheckIn4DNCO(this.m_vGuestFoliosRow, this.dtCurrentDepartureDate.Value);


                                if (!this.m_vGuestFoliosRow.IsRoomNoNull())
                                {
                                    opLog.Log(HotelDAL.EnumHotel.HotelID.ToString(), "前台收银", "退房挂账恢复入住！房间：" + this.m_vGuestFoliosRow.RoomNo + " 账号：" + this.m_vGuestFoliosRow.FolioId.ToString());
                                }
                                else
                                {
                                    opLog.Log(HotelDAL.EnumHotel.HotelID.ToString(), "前台收银", " 退房挂账恢复入住！账号：" + this.m_vGuestFoliosRow.FolioId.ToString());
                                }
                            }




                            HshotelMessage.CheckInformationMessage("恢复入住成功！");
                        }
                        catch (Exception exception)
                        {
                            // On failure the form stays open and nothing after the restore runs.
                            HshotelMessage.DeleteFaltMessage("恢复入住失败，" + exception.Message);
                            return;
                        }

                        //更新中央酒店站内微信房态
                        if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                        {
                            // Uploads the inventory of every restored room on a background thread,
                            // swallowing upload errors.
                            if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                            {
                                ThreadStart methodUpLoad = delegate
                                {
                                    List<string> roomNos = new List<string>();
                                    HotelUpLoad4Center upload = new HotelUpLoad4Center();
                                    foreach (string roomNo in this.ListRoomNo)
                                    {
                                        roomNos.Add(roomNo);
                                    }
                                    try
                                    {
                                        upload.UpLoad4ByVRoomInventory(roomNos);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                };
                                Thread threadUpLoad = new Thread(methodUpLoad) { IsBackground = true };
                                threadUpLoad.Start();
                            }
                        }

                        // Issues a card for the first restored row, which Load made the anchor,
                        // using the current mKeepLiveDays.
                        MakeRoomCard();
                        if (HotelEnvironmentSetting.EnableReceiptGather())
                        {
                            // The top-up dialog is prefilled from the first reminder row for the
                            // restored room.
                            this.V_DepositReminderDT = this.m_GuestFolio.GetDepositReminderByRoomNo(drowRegistrationForm.RoomNo);
                            if ((this.V_DepositReminderDT.Count > 0) && HshotelMessage.DeleteQueryMessage("恢复入住后，押金是否补交？"))
                            {
                                FrmDeposit deposit = new FrmDeposit();

                                if (drowRegistrationForm != null)
                                {
                                    deposit.Acano = this.V_DepositReminderDT[0].ACano;
                                    deposit.RoomNo = drowRegistrationForm.RoomNo;
                                    deposit.FolioId = this.V_DepositReminderDT[0].FolioId;
                                    deposit.GuestName = this.V_DepositReminderDT[0].GuestName;
                                }

                                deposit.ShowDialog();

                                if (deposit.DialogResult == DialogResult.OK)
                                {
                                    HshotelMessage.CheckInformationMessage("保存押金成功！");
                                }
                            }
                        }
                        // The form closes with OK whether or not a deposit was taken.
                        this.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage(str);
                }
            }
        }

        /// <summary>
        /// Adopts the picked guest row when there is one and refreshes the whole display from the
        /// current row; a null selection keeps the previous row.
        /// </summary>
        private void txtlistGuestName_ValueChanged(object sender, EventArgs e)
        {
            if (this.txtlistGuestName.SelectedRow != null)
            {
                this.m_vRegistrationFormsRow = (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow)this.txtlistGuestName.SelectedRow;
            }
            if (this.m_vRegistrationFormsRow != null)
            {
                this.SetMessageDisplay(this.m_vRegistrationFormsRow);
            }
        }

        /// <summary>
        /// Loads the guests of the typed room and fills the fields from the first host row. With
        /// empty text the previous lookup result is reused.
        /// </summary>
        private void txtlistRoomNo_ValueChanged(object sender, EventArgs e)
        {
            if (this.txtlistRoomNo.textBox.Text.Trim() != "" || this.txtlistRoomNo.textBox.Text.Trim().Length > 0)
            {
                VRegistrationGuestsDT = mRegistrationForm.GetRegistrationGuestsByRoomNo(txtlistRoomNo.textBox.Text.Trim());
            }
            if (this.VRegistrationGuestsDT.Count > 0)
            {
                foreach (HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row in this.VRegistrationGuestsDT)
                {
                    if (row.IsHost)
                    {
                        this.m_vGuestFoliosDT = this.m_GuestFolio.GetMasterFolios(row.Id);
                        // The balance comes from the first master-folio row of that host.
                        this.lbBalance.Text = this.m_vGuestFoliosDT[0].Balance.ToString();
                        this.txtRoomType.Text = row.RoomTypeName;
                        this.txtRoomRate.Text = row.RoomRate.ToString("0.00");                        
                        this.txtlistRoomNo.textBox.Text = row.RoomNo;
                        this.txtGuestName.Text = row.GuestName;
                        this.txtRoomRateType.Text = row.RoomRateTypeName;
                        this.dtArrivalDate.Value = row.ArrivalDate;
                        this.dtOringinalDepartureDate.Value = row.DepartureDate;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Plain Enter moves focus to the next control, wrapping at the end, and is still passed to
        /// the base. Ctrl+Enter carries the Control modifier, so it does not match here and is left
        /// to FrmRelet_KeyDown.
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
        /// For each row it loads the folio's room cards with status 0 and moves each card's
        /// DepartureTime by the given days, so 2 days turns the 14th into the 16th, then saves. A
        /// failure is shown and logged but not rethrown.
        /// </summary>
        private void UpdateRoomCard(int extendDays, IList<HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> mReletList)
        {
            try
            {
                if (mReletList.Count > 0)
                {
                    foreach (CheckInDataSet.V_RegistrationGuestsRow dtreservation in mReletList)
                    {
                        mDTHotelRoomCards = mRoomCard.GetRoomCardsByFolioidAndStatus0(dtreservation.FolioId);
                        foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow drow in mDTHotelRoomCards)
                        {
                            drow.DepartureTime = drow.DepartureTime.AddDays(extendDays);
                        }
                        mRoomCard.Update(mDTHotelRoomCards);
                    }
                }
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("续住成功,但是更新发卡表预离时间失败," + ex.Message);
                Obneza.Common.OperateLog log = new Obneza.Common.OperateLog();
                log.Log(HotelDAL.EnumHotel.HotelID.ToString(), HotelDAL.EnumHotelMenuModule.FrontOffice.ToString(), "续住成功,但是更新发卡表预离时间失败");
            }
        }

        /// <summary>
        /// Rejects blank text, "0" and any text containing '-', so OK accepts only positive-looking
        /// counts even though the Validating handler alone allows negatives.
        /// </summary>
        private bool checkData(out string errormessage)
        {
            errormessage = "";
            if (((this.txtDayCount.Text.Trim() != "") && (this.txtDayCount.Text.Trim().Length > 0)) && ((this.txtDayCount.Text.Trim() != "0") && (this.txtDayCount.Text.Trim() != "-")) && !this.txtDayCount.Text.Contains("-"))
            {
                return true;
            }
            errormessage = "续住天数应为非零整数，请重新输入！";
            this.txtDayCount.Focus();
            return false;
        }

        /// <summary>
        /// Keeps the picker from going below arrival and recomputes the day count as whole calendar
        /// days between the original and new departure dates.
        /// </summary>
        private void dtCurrentDepartureDate_ValueChanged(object sender, EventArgs e)
        {
            this.dtCurrentDepartureDate.MinDate = this.dtArrivalDate.Value;

            System.DateTime sd1 = this.dtOringinalDepartureDate.Value;
            System.DateTime sd2 = this.dtCurrentDepartureDate.Value;
            // Formatting to yyyy-MM-dd and parsing back drops the time of day, so an original
            // departure at 12:00 on the 10th and a new one at 09:00 on the 13th give 3.
            System.DateTime sd1test = System.Convert.ToDateTime(sd1.ToString("yyyy-MM-dd"));
            System.DateTime sd2test = System.Convert.ToDateTime(sd2.ToString("yyyy-MM-dd"));

            //用得到的时间减去开始的时间，得到时间差 
            System.TimeSpan ts = sd2test - sd1test;
            this.txtDayCount.Text = ts.Days.ToString();

        }

    }



    
}
