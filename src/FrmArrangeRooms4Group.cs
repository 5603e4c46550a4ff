/*
 * Lets staff assign actual rooms to the room types blocked on a reservation, in either group mode
 * or individual mode, and save those assignments. The caller must set VReservationFormsRow,
 * BlockedRoomTypesDT, BlockedRoomsDT, Group and IsGroupArrangeRooms before the form loads, because
 * Load reads the reservation row straight away. Load binds the grids, picks the rate date and may
 * overwrite blocked-type rates. The auto-arrange button re-checks the order status, lets
 * Reserve.AutoArrangeRooms fill m_BlockedRoomsDT and adjust m_BlockedRoomTypesDT through ref,
 * saves through Room.UpdateBlockedRooms, and logs the result. It may then push the result to the
 * central service on a background thread.
 */
#region Using
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.HotelDAL;

using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Empowerment;
#endregion

namespace Obneza.Hotel {
    public partial class FrmArrangeRooms4Group : Form {
        #region Constructor
        public FrmArrangeRooms4Group() {
            this.InitializeComponent();
            // Loads every reserve center type so that the loop below can keep the first row
            // flagged IsBuilding. If no row has the flag, drowReserveCenterTypeIsBuilding stays
            // null.
            dtReserveCenterType = mReserveCenterType.GetReserveCenterType();
            foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow row in dtReserveCenterType) {
                if (row.IsBuilding == true) {
                    drowReserveCenterTypeIsBuilding = row;
                    break;
                }
            }
            ColorPlan.SetFrmColor(this);
        }
        #endregion

        #region define
        private List<Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow> iListRoomNo4up = new List<Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow>();
        /// <summary>
        /// Used only inside the background upload that follows a successful auto arrange.
        /// </summary>
        HotelUpLoad4Center mHotelUpLoad4Center = new HotelUpLoad4Center();
        private OperateLog opLog = new OperateLog();
        /// <summary>
        /// Cleared at the start of every auto arrange.
        /// </summary>
        private string roomNO = "";
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private GroupBox sGroupBoxEx1;
        private SDataGridViewEx dgvRoomTypeInventory;
        private GroupBox sGroupBoxEx2;
        private SDataGridViewEx dgvBlockedRooms;
        private SButtonEx btnSetRoomFree;
        private SButtonEx btnModifyCustomer;
        private GroupBox sGroupBoxEx3;
        private Panel userPanelSetColor5;
        private Panel userPanelSetColor4;
        private SButtonEx btnAutoArrangeRoom;
        private SButtonEx btnArrangeRoom;
        private SButtonEx btnFrontDay;
        private SButtonEx btnAfterDay;
        private SDataGridViewEx dgvAvailableRooms4Week;
        private TreeView treeView1;
        private Panel userPanelSetColor1;
        private BindingSource AvailableRooms4WeekBindingSource;
        private BindingSource BlockedRoomsBindingSource;
        private BindingSource vRoomTypeAvailableByDateDataTableBindingSource;
        private SButtonEx btnExit;
        private BindingSource roomTypeBindingSource;
        private ImageList imageList1;
        private UserlabeltextboxEx txtRoomNo;
        private BindingSource V_RoomBindingSource;
        private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn date0DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn date1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn date2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn date3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn date4DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn date5DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn date6DataGridViewTextBoxColumn;
        private SButtonEx btnFreeRoomRate;
        private SLabelEx label1;
        private UserTextBoxListBoxEx txtlistRoomType;
        private SLabelEx sLabelEx1;
        private SButtonEx btnCheckin;
        private DataGridViewCheckBoxColumn isCheck;
        private DataGridViewImageColumn RoomStatusImage;
        private DataGridViewComboBoxColumn RoomtypeName;
        private DataGridViewTextBoxColumn roomNo4Blocked;
        private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn DepartureDate;
        private DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn reservationFormIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn GuestId;
        private SButtonEx btnUnSelectAll;
        private SButtonEx btnSelectAll;
        private SButtonEx btnCheckIn4Signle;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn numberOfRoomsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfPendingDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn1;
        #endregion

        #region Public Properties
        /// <summary>
        /// Exposes the form's own Room instance. Load uses it to bind the room list, and auto
        /// arrange uses it to save blocked rooms.
        /// </summary>
        public Room Room {
            get { return m_Room; }
            set { }
        }
        /// <summary>
        /// 是否是团体订单排房
        /// </summary>
        public bool IsGroupArrangeRooms {
            // Chooses the mode. When true, Load binds m_Group.BlockedRooms and looks up rates by
            // group id, and auto arrange checks the group's status. When false, Load binds
            // m_BlockedRoomsDT and looks up rates by reservation form id.
            get { return isGroupArrangeRooms; }
            set {
                isGroupArrangeRooms = value;
            }
        }
        /// <summary>
        /// 预订类型，锁定房间明细
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable BlockedRoomTypesDT {
            // Bound directly to the room type inventory grid. Load may rewrite its RoomRate
            // values, and auto arrange passes the backing field by ref, so after arranging the
            // getter returns whatever table AutoArrangeRooms left in it.
            get { return this.m_BlockedRoomTypesDT; }
            set { this.m_BlockedRoomTypesDT = value; }
        }
        /// <summary>
        /// 预订单
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow VReservationFormsRow {
            // Must be non-null before Load runs, because Load reads ArrivalDate, Status and Id at
            // once. In individual mode, auto arrange may swap in a freshly fetched row with the
            // same FolioId.
            get { return m_VReservationFormsRow; }
            set { m_VReservationFormsRow = value; }
        }
        /// <summary>
        /// 预订类型，锁定房间
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable BlockedRoomsDT {
            // In individual mode this table is the blocked rooms grid's data source. Auto arrange
            // fills it and then saves it.
            get { return this.m_BlockedRoomsDT; }
            set {
                this.m_BlockedRoomsDT = value;
            }
        }
        /// <summary>
        /// 团体订单排房
        /// </summary>
        public Group Group {
            // In group mode, Load binds its BlockedRooms. Auto arrange reads Registration.Id to
            // refetch the group's status and writes the arranged tables back into RoomTypes and
            // BlockedRooms.
            get { return m_Group; }
            set {
                this.m_Group = value;
            }
        }
        #endregion

        #region Private Properties
        private string m_SearchRoomNoString = "%";
        private string m_SearchRoomTypeString = "%";
        private RoomType mRoomType = new RoomType();
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable mRoomTypeDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();
        RoomRateType m_RoomRateType = new RoomRateType();
        private string m_Filter = "";
        private Guid groupNo = new Guid();
        private List<string> roomList = new List<string>();
        /// <summary>
        /// Shared by the rate lookups in Load and by AutoArrangeRooms. In individual mode Load also
        /// hands it the reservation row.
        /// </summary>
        private Reserve m_Reserve = new Reserve();        

        #region Room

        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable m_roomsDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
        private Room m_Room = new Room();

        IList<Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow> listBlockRoom = new List<Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow>();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable dtVRegistrationGuest = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        private Obneza.Hotel.Reception.RegistrationForm m_registrationForm = new Obneza.Hotel.Reception.RegistrationForm();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationGuestsDataTable m_RegistrationGuestsDT = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationGuestsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable m_VRegistrationGroupsDT = new Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable mDtBlockedRoomTemp = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();

        #endregion

        #region RegistrationForms
        Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable mdtRegistrationForms = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable();
        #endregion

        #region Guests
        Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsDataTable mdtGuest = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsDataTable();
        Guest mGuest = new Guest();
        #endregion

        #region Hotel

        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomsDataTable m_VRoomsDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomsDataTable();
        #endregion

        #region 公共
        Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable mdtCountry = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable();
        Country mCountry = new Country();
        /// <summary>
        /// Passed to setLvLargeImagelist when the form loads.
        /// </summary>
        Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// 房卡
        /// </summary>
        private RoomCard roomCard = new RoomCard();
        #endregion
        /// <summary>
        /// Filled in Load with the minimum room rates for the current operator's employee id.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable dtEmployeeMinRoomRate = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable();
        private bool m_BWalkInFlag;
        /// <summary>
        /// 消费中心类型
        /// </summary>
        ReserveCenterType mReserveCenterType = new ReserveCenterType();
        /// <summary>
        /// 消费中心类型表
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtReserveCenterType = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable();
        /// <summary>
        /// 买断房类型
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable dtBlockedRoomTypesRate = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable();
        /// <summary>
        /// Holds every reservation form fetched by the current reservation's No during auto
        /// arrange. It is searched by FolioId to get the row's current status.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable dtReservationFormsFor = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable();

        #region result
        private Guid m_ChargePaymentId = Guid.Empty;
        private string m_Money = "";
        private string m_ChargePaymentName = "";
        private string m_UpperMoney = "";
        private string m_CardNo = "";
        #endregion

        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable m_BlockedRoomTypesDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable();
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();
        private Group m_Group = new Group();
        private Obneza.HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable dtHotelClubCardType4Delay = new Obneza.HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable();
        private HotelClubCardTypeDelay mHotelClubCardTypeDelay = new HotelClubCardTypeDelay();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsRow mdrowGuest;
        Obneza.CRM.ClubCard mclubcard = new Obneza.CRM.ClubCard();        
        private DateTime DTime;
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow m_roomRateTypesRow;
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateRow drowEmployeeMinRoomRate;
        /// <summary>
        /// Set in the constructor to the first reserve center type with IsBuilding true; otherwise
        /// null.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow drowReserveCenterTypeIsBuilding;
        private bool m_printDeposit = false;
        /// <summary>
        /// False by default, so the form runs in individual mode unless the caller sets
        /// IsGroupArrangeRooms.
        /// </summary>
        private bool isGroupArrangeRooms = false;
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow m_VReservationFormsRow;
        private Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow tempcardrow;
        private DateTime dtHalfDayTemp = new DateTime();
        private bool flg = false;
        private decimal s = 0;
        #endregion

        #region Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable m_roomRateTypeDT;
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsRow m_roomsRow;
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable m_VRoomAvailableByDT;
        private IList<Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomAvailableByDateRow> ilistRoomAvailableByDateRow = new List<Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomAvailableByDateRow>();        
        #endregion

        #region Obneza.HsHotelDAL.HsHotelDAL.HotelDAL.CheckInDataSet
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_DTvRegistrationGuest = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();        
        #endregion

        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow VRegistrationGuestsRow;
        private IList<Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> ilistVRegistrationGuestsRow = new List<Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow>();        

        #region Hotel_Group
        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow m_RegistrationGroupsRow;        
        #endregion

        /// <summary>
        /// Steps run in this order: bind the lookups, pick the mode-specific data and rates, apply
        /// controlled rates, then decide whether auto arrange may be offered.
        /// </summary>
        private void FrmArrangeRooms4Group_Load(object sender, EventArgs e) {
            setLvLargeImagelist(mSetting);
            #region Room
            V_RoomBindingSource.DataSource = m_Room.GetV_Rooms();
            // Pressing Esc triggers btnExit.
            this.CancelButton = this.btnExit;
            #region 房类
            mRoomTypeDT = mRoomType.GetRoomTypes();
            mdtCountry = mCountry.GetCountries();
            AddRow(mRoomTypeDT);//插入“所有”房类
            roomTypeBindingSource.DataSource = mRoomTypeDT;
            // Preselects the room type picker with the Id of row 0 of the room type table.
            txtlistRoomType.ReturnstringId = mRoomTypeDT[0].Id.ToString();
            #endregion
            #endregion

            // Reading the row here throws if the caller never set VReservationFormsRow.
            DTime = m_VReservationFormsRow.ArrivalDate;

            // An operator whose permission keys lack 分房 cannot use either check-in button.
            if (HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.分房.ToString()) == false) {
                btnCheckin.Enabled = false;
                btnCheckIn4Signle.Enabled = false;
            }

            dtEmployeeMinRoomRate = mRoomType.GetEmployeeMinRoomRateByEmployeeId(HsHotelEnvironment.CurrentOperator.Id);
            
            if (isGroupArrangeRooms)//如果是团体订单排房
            {
                dgvBlockedRooms.DataSource = m_Group.BlockedRooms;

                // An active group order hides auto arrange and shows the manual arrange button
                // instead.
                if (m_VReservationFormsRow.Status == (int)EnumReservation.Actived) {
                    btnAutoArrangeRoom.Enabled = false;
                    btnAutoArrangeRoom.Visible = false;
                    btnArrangeRoom.Visible = true;
                }
                // Rates are taken for the later of the server's today and the arrival date. For
                // example, arrival on day 10 with the server on day 12 uses day 12, while a server
                // date of day 8 uses day 10.
                DateTime dttemp = HsHotelEnvironment.GetServerDatetime();
                if (dttemp.Date <= m_VReservationFormsRow.ArrivalDate.Date) {
                    dtBlockedRoomTypesRate = m_Reserve.GetBlockedRoomTypesRateByRegistrationGroupIdAndDate(m_VReservationFormsRow.Id, m_VReservationFormsRow.ArrivalDate.Date);
                } else {
                    dtBlockedRoomTypesRate = m_Reserve.GetBlockedRoomTypesRateByRegistrationGroupIdAndDate(m_VReservationFormsRow.Id, HsHotelEnvironment.GetServerDatetime().Date);
                }
            } else//如果是散客订单排房
            {
                DateTime dttemp = HsHotelEnvironment.GetServerDatetime();
                // Uses the same later-of-today-or-arrival rule as group mode, but looks the rates
                // up by reservation form id.
                if (dttemp.Date <= m_VReservationFormsRow.ArrivalDate.Date) {
                    dtBlockedRoomTypesRate = m_Reserve.GetBlockedRoomTypesRateByReservationFormIdAndDate(m_VReservationFormsRow.Id, m_VReservationFormsRow.ArrivalDate.Date);
                } else {
                    dtBlockedRoomTypesRate = m_Reserve.GetBlockedRoomTypesRateByReservationFormIdAndDate(m_VReservationFormsRow.Id, HsHotelEnvironment.GetServerDatetime().Date);
                }
                
                dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
                // Gives Reserve the reservation row for its later calls.
                m_Reserve.ReservationForm = m_VReservationFormsRow;
            }
            // Only applies when rate control is on, the chain type is Complete and at least one
            // rate row exists. Each blocked type takes the RoomRate of the first rate row with the
            // same RoomTypeId. A type with no matching rate keeps its current rate.
            if (HotelEnvironmentSetting.IsControlRoomRate() && HsHotelEnvironment.ChainType4Hotel == EnumHotelChainsType.Complete.ToString() && dtBlockedRoomTypesRate.Rows.Count > 0) {
                foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow row in m_BlockedRoomTypesDT) {
                    foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_BlockedRoomTypesRateRow dr in dtBlockedRoomTypesRate) {
                        if (row.RoomTypeId == dr.RoomTypeId) {
                            row.RoomRate = dr.RoomRate;
                            break;
                        }
                    }
                }
            }
            dgvRoomTypeInventory.DataSource = m_BlockedRoomTypesDT;
             // Adds up the rooms still waiting for assignment. For example, pending counts of 2
             // and 0 give 2, so auto arrange stays enabled; only a total of 0 disables it.
             int intPendingRoom = 0;
            for (int i = 0; i < this.m_BlockedRoomTypesDT.Count; i++) {
                intPendingRoom = intPendingRoom + this.m_BlockedRoomTypesDT[i].NumberOfPending;
            }
            if (intPendingRoom == 0) {
                btnAutoArrangeRoom.Enabled = false;
            }
            this.refersh();
            // After the refresh, any room already shown as blocked disables auto arrange. Auto
            // arrange is therefore offered only while nothing has been assigned yet.
            if (dgvBlockedRooms.RowCount > 0) {
                btnAutoArrangeRoom.Enabled = false;
            }
            RoomStatusImageColumn(dgvBlockedRooms);
            // Hooks KeyUp on the inner text box of the room number field, not on the composite
            // control.
            this.txtRoomNo.textBox1.KeyUp += new KeyEventHandler(this.txtRoomNo_KeyUp);
            // Runs with the reservation row already loaded, so it sees the final mode and
            // bindings.
            setFreeRoomTypeRoom(m_VReservationFormsRow);
            // Keeps selected cells in the weekly availability grid white.
            this.dgvAvailableRooms4Week.SelectBackColor = Color.White;
        }
        private void btnAutoArrangeRoom_Click(object sender, EventArgs e)
        {
            // With no blocked room types there is nothing to arrange.
            if (dgvRoomTypeInventory.RowCount < 1)
            {
                return;
            }
            if (!isGroupArrangeRooms)
            {
                // Refetches the forms by reservation No and keeps the one with the same FolioId,
                // so the status checks below use current data rather than the copy passed in. If
                // nothing matches, the old row is kept.
                dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_VReservationFormsRow.No);
                if (dtReservationFormsFor.Count > 0)
                {
                    DataRow[] tempGuesrow = dtReservationFormsFor.Select("FolioId ='" + m_VReservationFormsRow.FolioId + "'");
                    if (tempGuesrow.Length > 0)
                    {
                        m_VReservationFormsRow = (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow)tempGuesrow[0];
                    }
                }
                if (m_VReservationFormsRow != null)
                {
                    // Expired or Enabled counts as settled and Canceled as cancelled. Either
                    // status stops arranging before anything is changed.
                    if (m_VReservationFormsRow.Status == (int)EnumReservation.Expired || m_VReservationFormsRow.Status == (int)EnumReservation.Enabled)
                    {
                        HshotelMessage.CheckInformationMessage("订单已结账，不能再排房！");
                        return;
                    }
                    if (m_VReservationFormsRow.Status == (int)EnumReservation.Canceled)
                    {
                        HshotelMessage.CheckInformationMessage("订单已取消，不能再排房！");
                        return;
                    }
                }
            }
            else
            {
                // Group mode reloads the group by registration id for the same status checks. An
                // empty result is reported as an error, and arranging stops.
                m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(this.m_Group.Registration.Id);
                if (m_VRegistrationGroupsDT.Rows.Count > 0)
                {
                    m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];
                    if (m_RegistrationGroupsRow.Status == (int)EnumReservation.Expired || m_RegistrationGroupsRow.Status == (int)EnumReservation.Enabled)
                    {
                        HshotelMessage.CheckInformationMessage("订单已结账，不能再排房！");
                        return;
                    }
                    if (m_RegistrationGroupsRow.Status == (int)EnumReservation.Canceled)
                    {
                        HshotelMessage.CheckInformationMessage("订单已取消，不能再排房！");
                        return;
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("获得团体订单信息出错，不能再排房！");
                    return;
                }
            }
                roomNO = "";
                int intArrivalDays = -1;
                #region 预订类型，设置房类订单数量
                // Pending counts are summed again here because they may have changed since Load
                // disabled or enabled the button.
                int intPendingRoom = 0;
                for (int i = 0; i < this.m_BlockedRoomTypesDT.Count; i++)
                {
                    intPendingRoom = intPendingRoom + this.m_BlockedRoomTypesDT[i].NumberOfPending;
                }
                if (intPendingRoom == 0)
                {
                    HshotelMessage.CheckInformationMessage("房间已经排完或释放，不能再自动排房！");
                    return;
                }
                // Counts whole days between arrival and departure. The TimeSpan's Days part
                // truncates, so arrival at 14:00 on day 1 with departure at 12:00 on day 4 gives 2
                // days 22 hours, which becomes 2.
                intArrivalDays = (m_VReservationFormsRow.DepartureDate - m_VReservationFormsRow.ArrivalDate).Days;
                string errMessage = "";

                // Both tables go by ref, so AutoArrangeRooms can fill the blocked rooms and update
                // pending counts on the room types. A non-empty errMessage is shown, but
                // processing continues with whatever rooms were assigned.
                m_Reserve.AutoArrangeRooms(ref m_BlockedRoomsDT, ref m_BlockedRoomTypesDT, m_VReservationFormsRow.ArrivalDate,
                    intArrivalDays, m_VReservationFormsRow.GuestName,
                    m_VReservationFormsRow.No, m_VReservationFormsRow.RoomRateTypeId, m_VReservationFormsRow.IsConfidential, ref errMessage);
                if (errMessage != "")
                {
                    HshotelMessage.CheckInformationMessage(errMessage);
                }


                // If no room was assigned, the method returns before saving, logging or uploading.
                // Otherwise the group sees the new table and the grid's status images are redrawn.
                if (m_BlockedRoomsDT.Rows.Count > 0)
                {
                    m_Group.BlockedRooms = m_BlockedRoomsDT;
                    RoomStatusImageColumn(dgvBlockedRooms);
                }
                else
                    return;
                #endregion
                try
                {
                    if (IsGroupArrangeRooms)
                    {
                        // In group mode the group also receives the updated room types, so its
                        // grids and later saves match what is saved below.
                        m_Group.RoomTypes = m_BlockedRoomTypesDT;
                        m_Group.BlockedRooms = m_BlockedRoomsDT;
                    }
                    // Builds the room numbers for the log entry. For example, rooms 101 and 102
                    // give "101;102;", and the Trim below turns that into "101;102".
                    string roomNoString = "";
                    if (m_BlockedRoomsDT.Rows.Count > 0)
                    {
                        foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow z in m_BlockedRoomsDT)
                        {
                            roomNoString = roomNoString + z.RoomNo + ";";
                        }
                    }
                    roomNoString = roomNoString.Trim(';');
                    // When the reservation has a comment, every assigned room gets that comment as
                    // its Remarks before saving.
                    if (!m_VReservationFormsRow.IsCommentNull())//自动填充备注
                    {
                        foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow row in m_BlockedRoomsDT)
                        {
                            row.Remarks = m_VReservationFormsRow.Comment;
                        }
                    }

                    // Saves the rooms and the updated types against the reservation row's Id, then
                    // disables auto arrange so it cannot run twice.
                    m_Room.UpdateBlockedRooms(m_BlockedRoomsDT, m_BlockedRoomTypesDT, m_VReservationFormsRow.Id);
                    btnAutoArrangeRoom.Enabled = false;
                    opLog.Log(EnumHotel.Hotel_HotelBusiness.ToString(), EnumHotelMenuModule.预订.ToString(), "预订自动排房成功。预订客人姓名：" + m_VReservationFormsRow.GuestName + "。房数：" + m_BlockedRoomsDT.Count + "。所订房类数：" + m_BlockedRoomTypesDT.Count + "自动排房房号：" + roomNoString);

                }
                catch (Exception ex)
                {
                    // On failure the error and stack trace are logged, a message is shown, the
                    // grids are refreshed, and the method returns before any upload.
                    opLog.Log(EnumHotel.Hotel_HotelBusiness.ToString(), EnumHotelMenuModule.预订.ToString(), "预订自动排房失败。预订客人姓名：" + m_VReservationFormsRow.GuestName + "。错误信息：" + ex.Message + "\r\n错误跟踪：" + ex.StackTrace);
                    HshotelMessage.DeleteFaltMessage("排房失败！");
                    this.refersh();
                    return;
                }

                // The central upload happens only for the Complete or SingleSum chain types, and
                // only when the WeChat module setting is above 关闭.
                if (HsHotelEnvironment.ChainType4Hotel == EnumHotelChainsType.Complete.ToString() || HsHotelEnvironment.ChainType4Hotel == EnumHotelChainsType.SingleSum.ToString())
                {
                    if (HotelEnvironmentSetting.GetWeChatMoluar() > ((int)EnumWeChatMolear.关闭))
                    {
                        ThreadStart method = null;
                        if (method == null)
                        {
                            method = delegate {
                                // Copies the blocked rows into a list inside the thread, because
                                // the room status upload takes a list rather than the table. The
                                // fields are read when the thread runs, not when it is created.
                                List<Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow> list = new List<Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow>();
                                foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow r in this.m_BlockedRoomsDT)
                                {
                                    list.Add(r);
                                }
                                // Any exception from the two uploads is caught and discarded, so
                                // the form neither waits for them nor reports them.
                                try
                                {
                                    mHotelUpLoad4Center.UpLoad4GroupBlockRoomTypes(this.m_BlockedRoomTypesDT);
                                    mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(list, false);
                                }
                                catch (Exception)
                                {

                                }
                            };
                        }
                        // As a background thread, it does not keep the application alive after the
                        // UI exits.
                        new Thread(method) { IsBackground = true }.Start();
                    }
                }
                // Redraws the form from the saved assignment while the upload may still be
                // running.
                this.refersh();
        }
    }
}
