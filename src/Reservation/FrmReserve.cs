/*
 * Drives a dialog that creates or edits one room reservation and saves it through the Reserve
 * business object. FrmReserve_Load fills the lookup lists, then, depending on openFlag, either
 * copies ReservationFormsRow into the controls (Edit) or builds a new row (Add). In Add mode it
 * can count rooms the caller picked on a room grid (IsReservate4Room) or prefill a caller's phone
 * (IsReservate4Tel). btnOK_Click copies the controls back into the row with ValueToVReservationRow
 * and checks the requested rooms against GetAvailableRoomTypes4DateTime. It then calls
 * UpdateReservation, EnterReservation after FrmBlockRooms, or EnterReservation4Room for
 * grid-picked rooms. ReservationFormsRow, mBlockedRoomTypesDT, mRoomTypeSMS and openFlag carry
 * state between handlers, and the deposit, room-arrangement and SMS buttons act on the reservation
 * once it has been stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.CRM;
using Obneza.Hotel.Properties;
using System.Data;
using Obneza.Hotel;
using System.Threading;

namespace Obneza.Hotel.Reservation
{
    public class FrmReserve : Form
    {

        #region 全局变量

        const string USESMS = "UseSMS";

        #region 会员

        /// <summary>
        /// Filled by SetPhoto with the guest looked up by id; m_GuestRow is its first row and
        /// supplies the stored photo bytes.
        /// </summary>
        CheckInDataSet.GuestsDataTable m_GuestDT = new CheckInDataSet.GuestsDataTable();
        CheckInDataSet.GuestsRow m_GuestRow;

        #endregion

        #region 房价类

        /// <summary>
        /// Every rate plan from GetRoomRates, bound to RoomRateTypeBindingSource in txtlistBanding.
        /// Its first row is the fallback selection whenever a company, customer or club-card
        /// agreement rate is missing or outside its validity window, so those fallbacks assume the
        /// table is not empty.
        /// </summary>
        CommonInfo4HotelDataSet.RoomRateTypesDataTable roomRateTypeDT = new CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        /// <summary>
        /// Rate plan row last picked: set from the rate list, a company agreement, or the first
        /// plan after a club-card reset.
        /// </summary>
        CommonInfo4HotelDataSet.RoomRateTypesRow roomRateTypeRoomRow;
        RoomRateType mRoomRateType = new RoomRateType();

        #endregion

        #region 代理

        /// <summary>
        /// Agencies bound to the agency pick list; the selected id goes into the row's AgencyId
        /// only when the box has text.
        /// </summary>
        CommonInfo4HotelDataSet.AgenciesDataTable AgenciesDT = new CommonInfo4HotelDataSet.AgenciesDataTable();
        CommonInfo4HotelDataSet.AgenciesRow agenciesRow;
        Agency mAgency = new Agency();

        #endregion

        #region 客户经理

        /// <summary>
        /// Employees from GetEmployees(true) bound to the account-manager list; a company contact,
        /// past guest or club card can preselect one.
        /// </summary>
        EmployeeDataSet.EmployeesDataTable EmployeeDT = new EmployeeDataSet.EmployeesDataTable();
        EmployeeDataSet.EmployeesRow EmployeeRow;
        Employee mEmployee = new Employee();

        #endregion

        #region 协议客户

        /// <summary>
        /// Companies for the agreement-client list. CompanyRow is only replaced when the list
        /// reports a selected row, so after typing without picking it still holds the previous
        /// company and that company's contacts are read again.
        /// </summary>
        CustomersRelationsDataSet.CompaniesDataTable CompanyDt = new CustomersRelationsDataSet.CompaniesDataTable();
        CustomersRelationsDataSet.CompaniesRow CompanyRow;
        Company mCompany = new Company();

        #endregion

        #region 联系人

        /// <summary>
        /// Contacts of CompanyRow; the first one with a SalesManageId decides the account manager
        /// shown.
        /// </summary>
        CustomersRelationsDataSet.CustomersDataTable dtCustomers = new CustomersRelationsDataSet.CustomersDataTable();
        CustomersRelationsDataSet.CustomersRow drowCustomer;

        #endregion

        #region 预订类型、预订渠道

        /// <summary>
        /// Reservation types for the type list; the selected id is parsed with Convert.ToInt32, so
        /// these ids are integers, unlike the Guid ids of companies and rate plans.
        /// </summary>
        ReserveDataSet.ReserveTypesDataTable ReserveTypeDT = new ReserveDataSet.ReserveTypesDataTable();
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesRow ReserveTypeRow;
        ReserveType mReserveType = new ReserveType();

        /// <summary>
        /// Reservation channels, whose ids are also parsed as integers into ReserveChannelId.
        /// </summary>
        ReserveDataSet.ReserveChannelsDataTable ReserveChannelsDT = new ReserveDataSet.ReserveChannelsDataTable();
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsRow ReserveChannelsRow;
        ReserveChannel mReserveChannel = new ReserveChannel();

        #endregion

        #region 订房

        /// <summary>
        /// Per-room-type block lines of the reservation. They are loaded from the store in edit
        /// mode, replaced by the table FrmBlockRooms returns, or copied from the calendar
        /// conversion in direct-room mode. This is the table checked against availability and
        /// handed to mReserve.BlockedRoomTypesDT before a save.
        /// </summary>
        ReserveDataSet.BlockedRoomTypesDataTable mBlockedRoomTypesDT = new ReserveDataSet.BlockedRoomTypesDataTable();
        FrmBlockRooms blockRooms;
        /// <summary>
        /// Owns the new row created in add mode. The row is attached to it only once, right before
        /// EnterReservation, so a repeated save after a failure does not add it twice.
        /// </summary>
        ReserveDataSet.ReservationFormsDataTable ReservationFormsDT = new ReserveDataSet.ReservationFormsDataTable();

        RoomType roomType = new RoomType();
        /// <summary>
        /// Room type catalogue loaded in Load; GetRoomTypeList uses it to turn each block's
        /// RoomTypeId into a display name.
        /// </summary>
        CommonInfo4HotelDataSet.RoomTypesDataTable dtRoomTypesTemp = new CommonInfo4HotelDataSet.RoomTypesDataTable();
        /// <summary>
        /// In edit mode holds the blocks read when the form opens and decides whether the room
        /// count may be typed. In direct-room add mode it is rebuilt from the availability calendar
        /// on every save.
        /// </summary>
        ReserveDataSet.BlockedRoomTypesDataTable BlockedRoomTypesDT = new ReserveDataSet.BlockedRoomTypesDataTable();

        /// <summary>
        /// Business object for reservations. The save paths set ReservationForm, BlockedRoomTypesDT
        /// and, for direct rooms, BlockedRooms on it before calling the matching Enter or Update
        /// method.
        /// </summary>
        Reserve mReserve = new Reserve();
        ReserveDataSet.ReservationFormsRow ReservationFormsRow;

        /// <summary>
        /// Reservation row shared with the caller. In edit mode it must be set before the form
        /// loads, since Load reads it at once; after an add-mode save it holds the row returned by
        /// the store.
        /// </summary>
        public ReserveDataSet.ReservationFormsRow ReservationFormsRow1
        {
            get { return ReservationFormsRow; }
            set { ReservationFormsRow = value; }
        }

        #endregion

        #region 账务

        /// <summary>
        /// Folio lookup used only by btnDeposit_Click for a checked-in reservation; the first folio
        /// row supplies room number, guest name and account number.
        /// </summary>
        GuestFolio m_GuestFolios = new GuestFolio();
        AccountDataSet.V_GuestFoliosDataTable mDTGuestFolios = new AccountDataSet.V_GuestFoliosDataTable();
        AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;

        #endregion

        //房间信息
        CommonInfo4HotelDataSet.RoomTypesDataTable mDTRoomType = new CommonInfo4HotelDataSet.RoomTypesDataTable();
        /// <summary>
        /// Room types used in add mode to seed the per-type room counter with every type name and
        /// to size the availability array.
        /// </summary>
        RoomType mRoomType = new RoomType();
        //房间字典信息（含0间）
        private Dictionary<string, int> m_RoomsDictionaryIncludeZero = new Dictionary<string, int>();
        //房间字典信息（不含0间）
        private Dictionary<string, int> m_RoomsDictionary = new Dictionary<string, int>();
        //房间信息
        CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable VRoomTypeAvailableByDateDT;
        CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow m_vRoomTypeAvailableByDateRow;
        //选择房间编号
        public List<HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow> listVRoomInventoryRow
        {
            // Rooms the caller picked on a room grid for direct-room booking. Load counts them per
            // type, and the direct-room save turns each into a BlockedRoomsRow.
            get { return mlistVRoomInventoryRow; }
            set { mlistVRoomInventoryRow = value; }
        }
        //房间类型字符串
        private string mRoomTypeSMS;
        /// <summary>
        /// mRoomTypeSMS is the room summary passed to CreateSMSMsg. GetRoomTypeList rebuilds it
        /// from a block table, and in direct-room mode Load fills it with room numbers.
        /// mRoomTypeMES holds the latest single-type fragment while that list is built.
        /// </summary>
        private string mRoomTypeMES;
        /// <summary>
        /// Supplies the day-by-day room type calendar, with Block0 to Block6 columns, that the
        /// direct-room save fills in.
        /// </summary>
        Group m_Group = new Group();
        Room mRoom = new Room();
        /// <summary>
        /// When set, add mode treats the picked rooms as the booking and skips FrmBlockRooms. A
        /// failed direct-room save sets it again, so a retry stays on that path.
        /// </summary>
        bool mIsReservate4Room;
        /// <summary>
        /// When set, add mode copies Telphone into the phone box and fills guest details from the
        /// first past guest with that number.
        /// </summary>
        bool mIsReservate4Tel;
        //是否直接为客房
        public bool IsReservate4Room
        {
            get { return mIsReservate4Room; }
            set { mIsReservate4Room = value; }
        }
        //是否直接预订电话
        public bool IsReservate4Tel
        {
            get { return mIsReservate4Tel; }
            set { mIsReservate4Tel = value; }
        }
        //是否预订保存成功
        bool isReserveSuccess = false;
        //可用房类
        CommonInfo4HotelDataSet.AvailableRoomTypes4DateTimeDataTable dtAvailableRoomTypes4DateTime = new CommonInfo4HotelDataSet.AvailableRoomTypes4DateTimeDataTable();
        //可用房类详细
        object[,] ArrayAvailableRoomTypes4DateTime;
        CommonInfo4HotelDataSet.AvailableRoomTypes4DateTimeRow drowAvailableRoomTypes4DateTime;

        readonly string configFileName = AppDomain.CurrentDomain.BaseDirectory + "CommonBLL.dll.config";
        /// <summary>
        /// Builds the SMS text from the room summary, the reservation row and the phone number; an
        /// empty result stops btnSendSMS_Click without recording anything.
        /// </summary>
        GModem gModem = new GModem();
        Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        //添加饭店设置datatable
        CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        /// <summary>
        /// Phone number handed in by the caller for phone-started bookings; read only in add mode.
        /// </summary>
        string mTelphone = "";
        public string Telphone
        {
            get { return mTelphone; }
            set { mTelphone = value; }
        }
        //缓存联系人信息
        GuestDataSet.V_GuestsDataTable HistoryGuestsDT = new GuestDataSet.V_GuestsDataTable();
        //联系人姓名
        string mGuestName;
        //预订日期
        DateTime mReserveDate;
        //到店日期
        DateTime mArrivalDate;
        /// <summary>
        /// Guest lookups by name (btnCustomer_Click, getCustomerInformation) and by phone (add mode
        /// started from a phone call).
        /// </summary>
        Guest mGuest = new Guest();
        GuestDataSet.V_GuestsRow m_GuestsRow;
        /// <summary>
        /// Rates of the company agreement rate plan, filled only when a company with a valid
        /// agreement is chosen. The edit save copies each matching Rate onto the block lines'
        /// RoomRate; while the table is empty, the blocks keep their stored rates.
        /// </summary>
        CommonInfo4HotelDataSet.V_RoomRateDataTable vTable = new CommonInfo4HotelDataSet.V_RoomRateDataTable();
        GuestDataSet.V_GuestsDataTable DTHistoryGuestsByTel = new GuestDataSet.V_GuestsDataTable();
        /// <summary>
        /// SMS log writer; UpDateSendMessage stores the one-row dtSendMessage table built for each
        /// send.
        /// </summary>
        SendSMSLogs mSendSms = new SendSMSLogs();
        SendSMSDataSet.SendMessageDataTable dtSendMessage = new Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
        Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageRow drowSendMessage;

        /// <summary>
        /// Customer agreement lookup. After GetRoomRateType, its beginTime and endTime give the
        /// window in which the agreement rate may be selected.
        /// </summary>
        RoomRateTypeApply2Customer mRoomRateTypeApply2Customer = new RoomRateTypeApply2Customer();
        ReserveCenterType mReserveCenterType = new ReserveCenterType();
        /// <summary>
        /// Reservation source centers bound to the center list; txtlistBanding selects the second
        /// row by default.
        /// </summary>
        ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtCenterType = new ReserveDataSet.Hotel_ReserveCenterTypeDataTable();
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow mdrowCenterType;
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow mdrowCenterTypeIsBuildingTrue;
        //会员卡
        CRM.ClubCard mclubcard = new Obneza.CRM.ClubCard();
        /// <summary>
        /// Club card row from the card reader or from GetAClubCard. txtClubCard_TextChanged looks a
        /// card up only while this is null, so once it is set, that row is reused.
        /// </summary>
        HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow mCCRow;
        /// <summary>
        /// Delay settings of the card type; the first row's HalfDayTime4Club becomes the departure
        /// time.
        /// </summary>
        HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable dtHotelClubCardType4Delay = new HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable();
        HotelClubCardTypeDelay mHotelClubCardTypeDelay = new HotelClubCardTypeDelay();

        /// <summary>
        /// Customer source for the agreement lookup of a chosen guest and for the fallback photo by
        /// customer or card owner id.
        /// </summary>
        Customer m_Customer = new Customer();
        Guest m_Guest = new Guest();
        /// <summary>
        /// Rate plan tied to the club card type, read in getCustomerInformation.
        /// </summary>
        CommonInfo4HotelDataSet.RoomRateTypesRow mRoomRateTypeRow;

        /// <summary>
        /// Club-card-type agreement lookup. The field is named like its type, so calls written with
        /// this name go to this instance, whose beginTime and endTime bound the agreement's
        /// validity.
        /// </summary>
        RoomRateTypeApply2ClubCardType RoomRateTypeApply2ClubCardType = new RoomRateTypeApply2ClubCardType();

        /// <summary>
        /// Company agreement delay settings; the first row's HalfDayTime replaces the departure
        /// time when a company agreement rate applies.
        /// </summary>
        AgreementCompany4Delay mDelag = new AgreementCompany4Delay();

        AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayDataTable dtAgreementCompany4Delay = new AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayDataTable();
        Obneza.HsHotelDAL.HotelDAL.AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayRow dDelayrow;

        CheckInDataSet.V_RegistrationGuestsRow V_RegistrationGuestsRow;
        CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDataTable = new CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// Chooses edit or add behaviour in Load, ValueToVReservationRow and btnOK_Click.
        /// btnSendSMS_Click switches it to Edit after a recorded send, so later saves update the
        /// stored reservation.
        /// </summary>
        public EnumOpenFormFlag openFlag;

        /// <summary>
        /// Backing list for listVRoomInventoryRow. It starts empty, so without rooms from the
        /// caller the direct-room path counts no rooms.
        /// </summary>
        List<HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow> mlistVRoomInventoryRow
            = new List<HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow>();//选择的房间列表

        /// <summary>
        /// How many days ahead a booking may reach, read once in the constructor. Zero means no
        /// limit: every cap and clamp on the date pickers is skipped when it is zero.
        /// </summary>
        int mReserveDays;//可以预定的天数

        /// <summary>
        /// Filter string last applied to the rate plan list.
        /// </summary>
        string mRoomRateFilter = "";
        /// <summary>
        /// Rate plans from GetRoomRateTypes4Customer. With the display setting on, they are hidden
        /// from most operators unless one is the agreement rate being applied.
        /// </summary>
        CommonInfo4HotelDataSet.RoomRateTypesDataTable m_RoomRateType4Customer = new CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.STextBoxEx txtName;
        private Obneza.Generic.SDateTimerPickerUserEx dtArrivalDate;
        private Obneza.Generic.SDateTimerPickerUserEx dtArrivalTime;
        private System.Windows.Forms.Label label8;
        private Obneza.Generic.SDateTimerPickerUserEx dtDepartureTime;
        private Obneza.Generic.SDateTimerPickerUserEx dtDepartureDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Obneza.Generic.STextBoxEx txtDayNumber;
        private Obneza.Generic.STextBoxEx txtRoomCount;
        private System.Windows.Forms.Label label1;
        private Obneza.Generic.STextBoxEx txtContactName;
        private System.Windows.Forms.Label label2;
        private Obneza.Generic.STextBoxEx txtAddr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Obneza.Generic.STextBoxEx txtRemark;
        private System.Windows.Forms.Label label6;
        private Obneza.Generic.STextBoxEx txtTel;
        private Obneza.Generic.STextBoxEx txtFax;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SButtonEx btnBlockRoom;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomRateType;
        private Obneza.Generic.SCheckBoxEx cbSecrecy;
        private Obneza.Generic.SCheckBoxEx cbBreakfast;
        private Obneza.Generic.STextBoxEx txtChildrenCount;
        private Obneza.Generic.STextBoxEx txtAdultsCount;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistReserveChannel;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistReserveType;
        private System.Windows.Forms.BindingSource RoomRateTypeBindingSource;
        private System.Windows.Forms.BindingSource CompanybindingSource;
        private System.Windows.Forms.BindingSource AgencybindingSource;
        private System.Windows.Forms.BindingSource ReserveTypebindingSource;
        private System.Windows.Forms.BindingSource ReserveChannelbindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistAgency;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCompany;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistEmployee;
        private System.Windows.Forms.BindingSource EmployeeBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private System.Windows.Forms.GroupBox sGroupBoxEx4;
        private Obneza.Generic.SListBox lbRoomType;
        private Obneza.Generic.SButtonEx btnArrangeRooms;
        private Obneza.Generic.SButtonEx btnDeposit;
        private Obneza.Generic.SButtonEx btnSendSMS;
        private Obneza.Generic.SButtonEx btnCustomer;
        private Obneza.Generic.SCheckBoxEx cbVIP;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCenterType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.BindingSource ReserveCenterTypeBindingSource;
        private Obneza.Generic.SButtonEx btnClubCard;
        private Obneza.Generic.STextBoxEx txtClubCard;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pbImage;
        private Obneza.Generic.STextBoxEx txtIdNo;
        private System.Windows.Forms.Label label15;

        #endregion

        #region 构造函数

        /// <summary>
        /// Reads the booking-day limit before Load runs, since Load and the date handlers compare
        /// against it; the colour plan is applied after the controls exist.
        /// </summary>
        public FrmReserve()
        {
            InitializeComponent();

            mReserveDays = Obneza.Hotel.HotelEnvironmentSetting.GetReserveDays();

            ColorPlan.SetFrmColor(this);

        }

        #endregion

        #region 事件处理

        /// <summary>
        /// Runs the shared setup, then the edit or add branch chosen by openFlag. Assigning picker
        /// values here fires the date ValueChanged handlers, so the departure and day count are set
        /// after the arrival and then recomputed.
        /// </summary>
        private void FrmReserve_Load(object sender, EventArgs e)
        {
            #region 初始化信息

            // KeyPreview lets FrmReserve_KeyDown catch Ctrl+Enter while any control has focus;
            // CancelButton makes Esc run btnCancel_Click.
            this.KeyPreview = true;
            this.CancelButton = this.btnCancel;

            //初始化焦点
            this.txtName.Focus();

            //控制录入信息
            NumeralTextBox.Numeralization(this.txtDayNumber);
            // Numeric-only input on the count, phone and fax boxes; the save and date handlers
            // call Convert.ToInt32 on the count boxes and depend on it.
            NumeralTextBox.Numeralization(this.txtAdultsCount);
            NumeralTextBox.Numeralization(this.txtChildrenCount);
            NumeralTextBox.Numeralization(this.txtRoomCount);
            NumeralTextBox.Numeralization(this.txtTel);
            NumeralTextBox.Numeralization(this.txtFax);

            // The arrival date is the server date at midnight (formatted to yyyy-MM-dd and parsed
            // back); the time picker keeps the full server time.
            this.dtArrivalDate.Value = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd"));
            dtArrivalTime.Value = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss"));
            this.txtRoomCount.Text = "1";
            this.txtDayNumber.Text = "1";
            this.txtAdultsCount.Text = "1";
            this.txtChildrenCount.Text = "0";
            // Default departure time is the hotel's half-day time setting; a company agreement or
            // club card may replace it later.
            this.dtDepartureTime.Value = Convert.ToDateTime(HotelEnvironmentSetting.GetHalfDayTime().ToString("yyyy-MM-dd HH:mm:ss"));

            //加载房型
            dtRoomTypesTemp = roomType.GetRoomTypes();

            //绑定TextBoxListBox

            txtlistBanding();
            //绑定房类列表
            mDTRoomType = mRoomType.GetRoomTypes();

            //按权限设置房价类显示
            m_RoomRateType4Customer = mRoomRateType.GetRoomRateTypes4Customer();
            // Must run after m_RoomRateType4Customer is loaded, because the filter is built from
            // it; null means no agreement rate is exempt.
            SetTxtListRoomRateTypeFilter(null);

            #endregion

            #region 编辑模式

            // Edit mode locks the rate plan. A checked-in reservation (Registration) may only move
            // its departure, while one still in Reservations status may move both dates.
            if (openFlag == EnumOpenFormFlag.Edit)
            {
                txtlistRoomRateType.Enabled = false;
                if (ReservationFormsRow.Status == (int)EnumGuestSatus.Registration)
                {
                    dtArrivalDate.Enabled = false;
                    dtArrivalTime.Enabled = false;
                    dtDepartureDate.Enabled = true;
                    dtDepartureTime.Enabled = true;
                }
                if (ReservationFormsRow.Status == (int)EnumGuestSatus.Reservations)
                {
                    dtArrivalDate.Enabled = true;
                    dtArrivalTime.Enabled = true;
                    dtDepartureDate.Enabled = true;
                    dtDepartureTime.Enabled = true;
                }
                // The day count cannot be typed in edit mode; it is derived from the dates further
                // down.
                txtDayNumber.Enabled = false;
 
                //获得预订房类列表
                BlockedRoomTypesDT = mReserve.GetBlockRoomsType(ReservationFormsRow.Id);
                // Shows the stored blocks. When any exist, the room count comes from them, so the
                // count box and block button are locked.
                GetRoomTypeList(BlockedRoomTypesDT);
                if (BlockedRoomTypesDT.Count > 0)
                {
                    btnBlockRoom.Enabled = false;
                    txtRoomCount.Enabled = false;
                }
                else
                {
                    btnBlockRoom.Enabled = true;
                    txtRoomCount.Enabled = true;
                }

                //获得预订单信息
                txtName.Text = ReservationFormsRow.GuestName;
                txtRoomCount.Text = ReservationFormsRow.NumberOfRooms.ToString();
                // Setting the arrival here fires dtArrivalDate_ValueChanged, which may rewrite the
                // departure and day count; the lines below set the stored departure again.
                dtArrivalDate.Value = ReservationFormsRow.ArrivalDate;
                dtArrivalTime.Value = ReservationFormsRow.ArrivalDate;
                // A departure already in the past is assigned after lowering MinDate to its date,
                // so the value stays inside the picker's allowed range.
                if (ReservationFormsRow.DepartureDate > Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss")))
                {
                    dtDepartureDate.Value = ReservationFormsRow.DepartureDate;
                }
                else
                {
                    dtDepartureDate.MinDate = ReservationFormsRow.DepartureDate.Date;
                    dtDepartureDate.Value = ReservationFormsRow.DepartureDate;
                }

                //控制 预订不能选择时间超出
                if (HsHotelEnvironment.ChainType4Hotel == "Complete" && mReserveDays != 0)
                {
                    // With chain type "Complete" and a day limit, both pickers are capped at the
                    // last second of ReserveDate plus mReserveDays. Example: ReserveDate on the
                    // 1st with a limit of 30 gives a cap of 23:59:59 on the 31st.
                    dtDepartureDate.MaxDate = ReservationFormsRow.ReserveDate.Date.AddDays(mReserveDays).AddDays(1).AddSeconds(-1);
                    dtArrivalDate.MaxDate = ReservationFormsRow.ReserveDate.Date.AddDays(mReserveDays).AddDays(1).AddSeconds(-1);

                }

                //预离时间
                dtDepartureTime.Value = ReservationFormsRow.DepartureDate;

                txtAdultsCount.Text = ReservationFormsRow.NumberOfAdults.ToString();
                txtChildrenCount.Text = (ReservationFormsRow.NumberOfChildren).ToString();
                cbSecrecy.Checked = ReservationFormsRow.IsConfidential;
                cbVIP.Checked = ReservationFormsRow.IsVIPGuest;

                // The save path works on this table, not on BlockedRoomTypesDT; both are read from
                // the store for the same reservation id.
                mBlockedRoomTypesDT = mReserve.GetBlockRoomsType(this.ReservationFormsRow.Id);

                #region 加载联系人信息

                txtContactName.Text = this.ReservationFormsRow.ContactName;

                //房价方案
                txtlistRoomRateType.ReturnstringId = ReservationFormsRow.RoomRateTypeId.ToString();

                // Whole calendar days between the date parts. Example: arrival on the 1st at 18:00
                // and departure on the 3rd at 12:00 give 2.
                txtDayNumber.Text = (dtDepartureDate.Value.Date - dtArrivalDate.Value.Date).Days.ToString();

                #endregion




                // Optional columns are copied only when not null, because reading a null column
                // through a typed row's property throws.
                if (!ReservationFormsRow.IsAddressNull())
                {
                    txtAddr.Text = this.ReservationFormsRow.Address;
                }

                if (!ReservationFormsRow.IsAgencyIdNull())
                {
                    txtlistAgency.ReturnstringId = ReservationFormsRow.AgencyId.ToString();
                }

                if (!ReservationFormsRow.IsCommentNull())
                {
                    txtRemark.Text = this.ReservationFormsRow.Comment;
                }

                if (!ReservationFormsRow.IsCompanyIdNull())
                {
                    txtlistCompany.ReturnstringId = ReservationFormsRow.CompanyId.ToString();
                }


                // The stored company name overrides whatever text the id lookup put in the box.
                if (!ReservationFormsRow.IsCompanyNameNull())
                {
                    txtlistCompany.textBox.Text = ReservationFormsRow.CompanyName;
                }

                if (!ReservationFormsRow.IsFaxNull())
                {
                    txtFax.Text = this.ReservationFormsRow.Fax;
                }

                if (!ReservationFormsRow.IsReserveChannelIdNull())
                {
                    txtlistReserveChannel.ReturnstringId = this.ReservationFormsRow.ReserveChannelId.ToString();
                }

                if (!ReservationFormsRow.IsReserveTypeIdNull())
                {
                    txtlistReserveType.ReturnstringId = ReservationFormsRow.ReserveTypeId.ToString();
                }

                if (!ReservationFormsRow.IsSalesManageIdNull())
                {
                    txtlistEmployee.ReturnstringId = ReservationFormsRow.SalesManageId.ToString();
                }

                if (!ReservationFormsRow.IsTelephoneNull())
                {
                    txtTel.Text = ReservationFormsRow.Telephone;
                }
                // A null center type clears the default chosen in txtlistBanding, so
                // ValueToVReservationRow writes null back on save.
                if (!ReservationFormsRow.IsReserveCenterTypeIdNull())
                {
                    txtlistCenterType.ReturnstringId = ReservationFormsRow.ReserveCenterTypeId.ToString();
                }
                else
                {
                    txtlistCenterType.textBox.Text = "";
                }

                // Deposit and room arrangement stay disabled for an edited reservation; in add
                // mode they are enabled only after a successful save.
                btnDeposit.Enabled = false;
                btnArrangeRooms.Enabled = false;
                cbBreakfast.Checked = this.ReservationFormsRow.IsFreeBreakFast;
                // Restoring the card number fires txtClubCard_TextChanged, which looks the card up
                // and refills contact details and the rate plan from it.
                if (!ReservationFormsRow.IsClubCardNoNull())
                {
                    txtClubCard.Text = ReservationFormsRow.ClubCardNo;
                }
            }
            #endregion

            #region 新增模式
            // Add mode starts from a fresh row of ReservationFormsDT that is not yet added to the
            // table.
            if (openFlag == EnumOpenFormFlag.Add)
            {
                this.ReservationFormsRow = this.ReservationFormsDT.NewReservationFormsRow();

                // The departure defaults to the same server time one day later.
                dtDepartureDate.Value = HsHotelEnvironment.GetServerDatetime().AddDays(1);

                // CreateNewRow reads the rate plan id that txtlistBanding preselected, so it must
                // run after the lists are bound.
                this.CreateNewRow(ReservationFormsRow);

                btnArrangeRooms.Enabled = false;
                btnDeposit.Enabled = false;

                //入住
                if (IsReservate4Room)
                {
                    // Direct-room booking: every room type starts at zero, keyed by name, so two
                    // types sharing a name would make Add throw.
                    foreach (var item in mDTRoomType)
                    {
                        m_RoomsDictionaryIncludeZero.Add(item.RoomTypeName, 0);
                    }

                    // Room and adult counts restart at zero and grow by one per picked room.
                    txtRoomCount.Text = "0";
                    txtAdultsCount.Text = "0";
                    mRoomTypeSMS = "";

                    // Each picked room raises its type's count by one. Example: rooms 301 and 302
                    // of type A and 501 of type B give A=2 and B=1, a room count of 3 and 3
                    // adults.
                    foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow item in mlistVRoomInventoryRow)
                    {
                        foreach (KeyValuePair<string, int> kvp in m_RoomsDictionaryIncludeZero)
                        {
                            if (kvp.Key == item.RoomTypeName)
                            {
                                string strRoomTypeName = kvp.Key;
                                int intValue = kvp.Value;
                                intValue++;
                                // The entry is replaced while the dictionary is being enumerated;
                                // the break right after ends the enumeration before the changed
                                // collection would throw on the next step.
                                m_RoomsDictionaryIncludeZero.Remove(kvp.Key);
                                m_RoomsDictionaryIncludeZero.Add(strRoomTypeName, intValue);
                                txtRoomCount.Text = (Convert.ToInt32(txtRoomCount.Text) + 1).ToString();
                                txtAdultsCount.Text = (Convert.ToInt32(txtAdultsCount.Text) + 1).ToString();

                                break;
                            }
                        }

                    }
                    // Types with rooms move to m_RoomsDictionary, which the direct-room save
                    // reads, and each becomes a list line such as A：2(301,302).
                    foreach (KeyValuePair<string, int> item in m_RoomsDictionaryIncludeZero)
                    {
                        //1、预订的房间入到字典
                        if (item.Value != 0)
                        {
                            m_RoomsDictionary.Add(item.Key, item.Value);
                            string strRoomTypeNo = item.Key + "：" + item.Value.ToString() + "(";
                            foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow item1 in mlistVRoomInventoryRow)
                            {
                                if (item1.RoomTypeName == item.Key)
                                {
                                    strRoomTypeNo += item1.RoomNo + ",";
                                }
                            }
                            // Trim drops the comma left after the last room number before the
                            // closing bracket is added.
                            strRoomTypeNo = strRoomTypeNo.Trim(',');
                            strRoomTypeNo += ")";

                            this.lbRoomType.Items.Add(strRoomTypeNo);

                            // mRoomTypeSMS gathers the same lines, each followed by a full-width
                            // comma, for the SMS text.
                            mRoomTypeSMS = mRoomTypeSMS + strRoomTypeNo + '，';
                        }
                    }
                    
                }

                //预订
                if (mIsReservate4Tel)
                {
                    // Phone-started booking: only the first past guest found with this number
                    // fills the form.
                    this.txtTel.Text = Telphone;
                    this.DTHistoryGuestsByTel = mGuest.GetGusetsByTel(Telphone);
                    if (this.DTHistoryGuestsByTel.Rows.Count > 0)
                    {
                        m_GuestsRow = this.DTHistoryGuestsByTel[0];
                        SetCustomerMessage(m_GuestsRow);
                    }

                }

            }

            #endregion

            // Sized from the room type count here, but every save replaces it with the result of
            // GetAvailableRoomTypes4DateTime. Column 0 of that result is matched against a
            // RoomTypeId and column 1 is read as the available count.
            ArrayAvailableRoomTypes4DateTime = new object[mDTRoomType.Rows.Count, 3];

            // For a new booking the cap counts from today's server date instead of ReserveDate. A
            // limit of 30 caps both pickers at 23:59:59 thirty days ahead.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && openFlag == EnumOpenFormFlag.Add && mReserveDays != 0)
            {
                dtDepartureDate.MaxDate = HsHotelEnvironment.GetServerDatetime().Date.AddDays(mReserveDays).AddDays(1).AddSeconds(-1);
                dtArrivalDate.MaxDate = HsHotelEnvironment.GetServerDatetime().Date.AddDays(mReserveDays).AddDays(1).AddSeconds(-1);
            }
        }

        #region 新增时自由预订

        /// <summary>
        /// Validates, copies the form into the row, then lets FrmBlockRooms edit the block table.
        /// On OK, the returned table replaces mBlockedRoomTypesDT, the room count becomes the sum
        /// of its NumberOfRooms, and the departure becomes the latest block departure. Example: 2
        /// rooms leaving on the 5th and 1 room leaving on the 7th give 3 rooms and a departure on
        /// the 7th. The button is hidden in the layout.
        /// </summary>
        private void btnBlockRoom_Click(object sender, EventArgs e)
        {
            int roomCount = 0;
            string strErrorMsg = "";
            if (!CheckData(out strErrorMsg))
            {
                HshotelMessage.CheckInformationMessage(strErrorMsg);
                return;
            }

            ValueToVReservationRow(ReservationFormsRow);

            FrmBlockRooms mblockRooms = new FrmBlockRooms();
            mblockRooms.M_VReservationForm = this.ReservationFormsRow;
            mblockRooms.RoomRateTypeName = txtlistRoomRateType.textBox.Text.Trim();

            mblockRooms.BlockedRoomTypesDT = mBlockedRoomTypesDT;
            mblockRooms.ShowDialog();
            if (mblockRooms.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // This start value is only kept when the returned table is empty, in which case
                // the departure is set to the current server time.
                DateTime dtReserveTime = HsHotelEnvironment.GetServerDatetime();
                this.mBlockedRoomTypesDT = mblockRooms.BlockedRoomTypesDT;

                for (int i = 0; i < mBlockedRoomTypesDT.Count; i++)
                {
                    roomCount += mBlockedRoomTypesDT[i].NumberOfRooms;
                    if (i == 0)
                    {
                        dtReserveTime = this.mBlockedRoomTypesDT[i].DepartureDate;
                    }
                    else if (mBlockedRoomTypesDT[i].DepartureDate > dtReserveTime)
                    {
                        dtReserveTime = mBlockedRoomTypesDT[i].DepartureDate;
                    }

                    // Rebuilds the room type list and the SMS summary from the whole table.
                    GetRoomTypeList(mBlockedRoomTypesDT); //获得当前房类

                }
                this.txtRoomCount.Text = roomCount.ToString();
                // Room and day counts are locked because they now follow the blocks.
                this.txtRoomCount.Enabled = false;
                btnOK.Enabled = true;
                this.dtDepartureDate.Value = dtReserveTime;
                this.txtDayNumber.Enabled = false;
            }
        }

        #endregion

        #region 发短信

        /// <summary>
        /// Saves first, then records an SMS for the reservation in the SMS table. A new booking is
        /// saved only until it succeeds, while an edited one is saved again on every click. Nothing
        /// is recorded while the add save has not succeeded, and an empty message moves focus to
        /// the phone box.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            string strTel = txtTel.Text.Trim();

            //保存
            if ((openFlag == EnumOpenFormFlag.Add && !isReserveSuccess) || (openFlag == EnumOpenFormFlag.Edit))
            {
                // Calls the save handler directly, so its checks, prompts and print dialog appear
                // here as well.
                btnOK_Click(sender, e);
            }

            if (openFlag == EnumOpenFormFlag.Edit || isReserveSuccess)
            {
                // mRoomTypeSMS must describe the rooms at this point; GetRoomTypeList fills it, or
                // Load does for direct rooms.
                string smsContent = gModem.CreateSMSMsg(this.mRoomTypeSMS, ReservationFormsRow, strTel, true);
                if (smsContent != "")
                {
                    #region 如果发送短信，预订在确定预订之前

                    // Uses a new one-row table per send, so earlier messages are not written
                    // again.
                    dtSendMessage = new SendSMSDataSet.SendMessageDataTable();
                    drowSendMessage = dtSendMessage.NewSendMessageRow();
                    drowSendMessage.Id = Guid.NewGuid();
                    drowSendMessage.Message = smsContent;
                    drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                    drowSendMessage.Status = 1;  //未发短信
                    drowSendMessage.Tel = strTel;
                    dtSendMessage.AddSendMessageRow(drowSendMessage);
                    try
                    {
                        mSendSms.UpDateSendMessage(dtSendMessage);
                        HshotelMessage.CheckInformationMessage("短信已记录到短信中心！");
                    }
                    catch (Exception)
                    {
                        HshotelMessage.DeleteFaltMessage("生成短信失败！");
                    }
                    #endregion
                }
                else
                {
                    txtTel.Focus();
                    return;
                }
                // After a recorded SMS the form acts as an edit of the stored reservation, so
                // later OK clicks update it instead of creating another.
                openFlag = EnumOpenFormFlag.Edit;
            }

        }
        #endregion

        #region 保存预订单

        /// <summary>
        /// Saves along one of three paths: an update in edit mode, FrmBlockRooms plus
        /// EnterReservation for a new booking, or EnterReservation4Room for rooms picked on the
        /// grid. Each path compares requested rooms with availability and lets the user override a
        /// shortage. The controls are copied into ReservationFormsRow before any branch runs.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Date text and time text are joined and parsed with the current culture, so full
            // arrival and departure moments are compared.
            DateTime dtStartTime = Convert.ToDateTime(dtArrivalDate.Text + " " + dtArrivalTime.Text);

            DateTime dtEndTime = Convert.ToDateTime(dtDepartureDate.Text + " " + dtDepartureTime.Text);
            if (dtStartTime > dtEndTime)
            {
                MessageBox.Show("抵店时间不能大于预离时间");
                return;
            }

            string strErrorMsg = "";
            if (!CheckData(out strErrorMsg))
            {
                HshotelMessage.CheckInformationMessage(strErrorMsg);
                return;
            }
            OperateLog log = new OperateLog();
            ValueToVReservationRow(this.ReservationFormsRow);
            // Every save through this form marks the row as created by room reservation.
            this.ReservationFormsRow.ReserveWay1 = (int)EnumReserveWay.CreateRoomReservation;
            this.mReserve.ReservationForm = this.ReservationFormsRow;
            if (openFlag == EnumOpenFormFlag.Edit)
            {

                #region 编辑模式预订

                // A reservation not yet checked in may not arrive before today; a checked-in one
                // is instead checked only for a departure before today.
                if (ReservationFormsRow.Status == (int)EnumGuestSatus.Reservations)
                {
                    if (dtArrivalDate.Value.Date < HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        HshotelMessage.CheckInformationMessage("预抵时间不能小于今天！");
                        return;
                    }
                }
                //预离时间不能小于抵店时间
                if (dtArrivalDate.Value.Date > dtDepartureDate.Value.Date)
                {
                    HshotelMessage.CheckInformationMessage("预离时间不能小于抵店时间！");
                    return;
                }
                // Same-day stays need a departure time later than the arrival time.
                if (dtArrivalDate.Value.Date == dtDepartureDate.Value.Date)
                {
                    if (dtArrivalTime.Value.TimeOfDay >= dtDepartureTime.Value.TimeOfDay)
                    {
                        HshotelMessage.CheckInformationMessage("预离时间不能小于抵店时间！");
                        return;
                    }
                }

                if (ReservationFormsRow.Status == (int)EnumGuestSatus.Registration)
                {
                    if (dtDepartureDate.Value.Date < HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        HshotelMessage.CheckInformationMessage("预离时间不能小于今天！");
                        return;
                    }
                }

                // Every block line is put into the Added state before the update. SetAdded only
                // accepts Unchanged rows, and rows already Added are skipped.
                foreach (ReserveDataSet.BlockedRoomTypesRow item in mBlockedRoomTypesDT)
                {
                    if (item.RowState != DataRowState.Added)
                    {
                        item.SetAdded();
                    }
                }

               // Availability over the stay for this reservation id, with the last argument true
               // on this path and false on the direct-room path.
               ArrayAvailableRoomTypes4DateTime = mReserve.GetAvailableRoomTypes4DateTime(ReservationFormsRow.Id, false, ReservationFormsRow.ArrivalDate, ReservationFormsRow.DepartureDate, true);

                bool blnIsConvertSuccess = true,
                    blnIsFlag = false;
                // For each block line, the matching room type is found by comparing id text. A
                // request within column 1 passes, and a larger one asks the user; the first answer
                // ends the whole check. Example: 3 rooms requested of a type with 2 available
                // asks, and No cancels the save without another message. Types absent from the
                // array pass.
                foreach (ReserveDataSet.BlockedRoomTypesRow row in mBlockedRoomTypesDT)
                {
                    for (int i = 0; i < ArrayAvailableRoomTypes4DateTime.GetLength(0); i++)
                    {
                        if (row.RoomTypeId.ToString() == ArrayAvailableRoomTypes4DateTime[i, 0].ToString())
                        {
                            if (row.NumberOfRooms <= Convert.ToInt32(ArrayAvailableRoomTypes4DateTime[i, 1]))
                            {
                                break;
                            }
                            else
                            {
                                if (HshotelMessage.DeleteQueryMessage("预订房数大于订单有效期内可预订数最大值，是否继续？"))
                                {
                                    blnIsConvertSuccess = true;
                                    blnIsFlag = true;
                                    break;
                                }
                                else
                                {
                                    blnIsConvertSuccess = false;
                                    blnIsFlag = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (blnIsFlag)
                    {
                        break;
                    }
                }
                if (blnIsConvertSuccess)
                {
                    // When a company agreement was chosen, its rates replace each block's
                    // RoomRate; types without an agreement rate keep theirs.
                    if (vTable.Rows.Count > 0)
                    {
                        foreach (ReserveDataSet.BlockedRoomTypesRow item in mBlockedRoomTypesDT)
                        {
                            foreach (CommonInfo4HotelDataSet.V_RoomRateRow item1 in vTable)
                            {
                                if (item.RoomTypeId == item1.RoomTypeId)
                                {
                                    item.RoomRate = item1.Rate;
                                    break;
                                }
                            }
                        }

                    }
                    try
                    {
                        this.mReserve.BlockedRoomTypesDT = this.mBlockedRoomTypesDT;


                        mReserve.UpdateReservation();
                        log.Log(HsHotelDAL.HotelDAL.EnumHotel.PMS.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.PMS4ReservationCenter.ToString(), "修改预订单成功。预订客人姓名：" + mReserve.ReservationForm.GuestName);
                        HshotelMessage.CheckInformationMessage("修改预订单成功！");
                        isReserveSuccess = true;
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.SaveFaltMessage("修改预订单失败！" + ex.Message);
                        log.Log(HsHotelDAL.HotelDAL.EnumHotel.PMS.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.PMS4ReservationCenter.ToString(), "修改预订单失败。预订客人姓名：" + mReserve.ReservationForm.GuestName + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                        // A failed update returns with all values still in the form, so the user
                        // can change them and save again.
                        return;
                    }
                    //预订房态上传
                    if ((HsHotelEnvironment.ChainType4Hotel == HsHotelDAL.HotelDAL.Enum_ChainType4Hotel.Complete.ToString() || HsHotelEnvironment.ChainType4Hotel == HsHotelDAL.HotelDAL.Enum_ChainType4Hotel.SingleSum.ToString()) && HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                    {
                        #region 上传房态
                        // Reached only for the "Complete" and "SingleSum" chain types when
                        // GetWeChatMoluar() is above 1. The reservation's assigned room numbers
                        // are uploaded, and without any the handler ends here.
                        ThreadStart start = null;
                        List<string> roomNoUp = new List<string>();
                        //获得下列房间
                        HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable dtblockedRoomUp = new HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();
                        dtblockedRoomUp = mReserve.GetBlockRooms(mReserve.ReservationForm.Id);
                        if (dtblockedRoomUp.Rows.Count > 0)
                        {
                            foreach (HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow item in dtblockedRoomUp)
                            {
                                roomNoUp.Add(item.RoomNo);
                            }
                        }
                        if (roomNoUp.Count <= 0)
                        {
                            return;
                        }
                        if (start == null)
                        {
                            // The upload runs on a background thread and does not block the form.
                            // Exceptions are swallowed inside the thread, and as a background
                            // thread it does not keep the process alive on exit.
                            start = delegate
                            {
                                HotelUpLoad4Center upLoad = new HotelUpLoad4Center();
                                try
                                {
                                    upLoad.UpLoad4ByVRoomInventory(roomNoUp);
                                }
                                catch (Exception)
                                {
                                }
                            };
                        }

                        Thread thread = new Thread(start);
                        thread.IsBackground = true;
                        thread.Start();
                        #endregion
                    }
                }


                #endregion

            }
            else if (openFlag == EnumOpenFormFlag.Add)
            {
                #region 新增模式预订

                #region 预订中选择房间
                // Standard new booking: FrmBlockRooms must return OK, otherwise nothing is saved.
                int roomCount = 0;
                if (!mIsReservate4Room)
                {
                    FrmBlockRooms mblockRooms = new FrmBlockRooms();
                    mblockRooms.M_VReservationForm = this.ReservationFormsRow;
                    mblockRooms.RoomRateTypeName = txtlistRoomRateType.textBox.Text.Trim();
                    mblockRooms.BlockedRoomTypesDT = mBlockedRoomTypesDT;
                    mblockRooms.ShowDialog();
                    if (mblockRooms.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        DateTime dtReserveTime = HsHotelEnvironment.GetServerDatetime();
                        this.mBlockedRoomTypesDT = mblockRooms.BlockedRoomTypesDT;

                        for (int i = 0; i < mBlockedRoomTypesDT.Count; i++)
                        {
                            roomCount += mBlockedRoomTypesDT[i].NumberOfRooms;
                            if (i == 0)
                            {
                                dtReserveTime = this.mBlockedRoomTypesDT[i].DepartureDate;
                            }
                            else if (mBlockedRoomTypesDT[i].DepartureDate > dtReserveTime)
                            {
                                dtReserveTime = mBlockedRoomTypesDT[i].DepartureDate;
                            }
                            mRoomTypeSMS = "";
                            GetRoomTypeList(mBlockedRoomTypesDT); //获得当前房类
                            // Unless the plan shown is "自由折扣房价", each block's rate is recomputed
                            // from the chosen plan at the current server time, replacing the rate
                            // from the dialog.
                            if (txtlistRoomRateType.textBox.Text != "自由折扣房价")
                            {
                                mBlockedRoomTypesDT[i].RoomRate = mRoomRateType.GetRoomRate(ReservationFormsRow.RoomRateTypeId, mBlockedRoomTypesDT[i].RoomTypeId, HsHotelEnvironment.GetServerDatetime());
                            }
                        }
                        // The row and the box get the summed room count; the departure follows the
                        // latest block only when there are blocks.
                        ReservationFormsRow.NumberOfRooms = roomCount;
                        this.txtRoomCount.Text = roomCount.ToString();
                        this.txtRoomCount.Enabled = false;
                        if (mBlockedRoomTypesDT.Rows.Count > 0)
                        {
                            this.dtDepartureDate.Value = dtReserveTime;
                        }
                        this.txtDayNumber.Enabled = false;
                        this.mReserve.BlockedRoomTypesDT = this.mBlockedRoomTypesDT;
                    }
                    else
                    {
                        return;
                    }

                    // The row is attached only once; after a failed save the table already holds
                    // it.
                    if (ReservationFormsDT.Rows.Count == 0)
                    {
                        ReservationFormsDT.AddReservationFormsRow(ReservationFormsRow);
                    }

                    try
                    {
                        // The store returns the saved row, which replaces the field, so later
                        // deposit, arrangement and SMS actions use its No and Id.
                        ReservationFormsRow = mReserve.EnterReservation();
                        log.Log(HsHotelDAL.HotelDAL.EnumHotel.PMS.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.PMS4ReservationCenter.ToString(), "预订成功。预订客人姓名：" + ReservationFormsRow.GuestName);

                        // On success, OK is locked against a second insert, the deposit button
                        // follows the Deposit permission, and the VIP, breakfast and confidential
                        // flags are frozen.
                        btnOK.Enabled = false;
                        if (HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.Deposit.ToString()))//押金
                        {
                            btnDeposit.Enabled = true;
                        }
                        else
                        {
                            btnDeposit.Enabled = false;
                        }

                        btnArrangeRooms.Enabled = true;

                        isReserveSuccess = true;

                        cbVIP.Enabled = false;
                        cbBreakfast.Enabled = false;
                        cbSecrecy.Enabled = false;

                        //预订结束提示是否预订打印
                        if (HshotelMessage.DeleteQueryMessage("预订成功，是否打印预订单？"))
                        {
                            FrmReservationConfirmationRL frmReservation = new FrmReservationConfirmationRL();
                            frmReservation.ReservationFormsRow = this.ReservationFormsRow;
                            frmReservation.ShowDialog();
                            // Only a print-form result other than OK or Cancel counts as a
                            // failure.
                            if (frmReservation.DialogResult != DialogResult.OK && frmReservation.DialogResult != DialogResult.Cancel)
                            {
                                HshotelMessage.DeleteFaltMessage("预订单打印失败！");
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Deposit and arrangement are turned off again because nothing was stored;
                        // OK stays enabled for a retry.
                        HshotelMessage.SaveFaltMessage("保存失败，" + ex.Message);
                        btnDeposit.Enabled = false;
                        btnArrangeRooms.Enabled = false;
                        log.Log(HsHotelDAL.HotelDAL.EnumHotel.PMS.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.PMS4ReservationCenter.ToString(), "新增预订失败。预订客人姓名：" + ReservationFormsRow.GuestName + "。错误信息：" + ex.Message + "\r\n" + "错误跟踪：" + ex.StackTrace);
                    }
                }
                //保留此判断否则房间直接预订就会走下面的程序
                else
                {
                    // Direct-room booking: builds room type blocks from the counted rooms and one
                    // assigned-room row per picked room. It then checks availability and overlaps
                    // before calling EnterReservation4Room.
                    string strRoomNos = "";
                    //确保预订记录一致
                    BlockedRoomTypesDT = new ReserveDataSet.BlockedRoomTypesDataTable();

                    // Calendar rows per room type starting at the arrival date, with Block0 to
                    // Block6 columns for up to seven days.
                    VRoomTypeAvailableByDateDT = m_Group.GetBlockedRoomTypes(ReservationFormsRow.Id, ReservationFormsRow.ArrivalDate);
                    //将房间信息添加到预订中
                    DateTime dt1 = ReservationFormsRow.ArrivalDate;

                    #region 筛选datatable中的

                    // Each picked type's count is written into each day column from the arrival
                    // through the departure date inclusive. Example: arrival on the 1st, departure
                    // on the 3rd and a count of 2 set Block0 to Block2 to 2; the fourth day fails
                    // the date test and ends the loop. At most Block0 to Block6 are written.
                    foreach (KeyValuePair<string, int> kvp in m_RoomsDictionary)
                    {
                        foreach (CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow item in VRoomTypeAvailableByDateDT)
                        {
                            if (item.RoomTypeName == kvp.Key)
                            {
                                dt1 = ReservationFormsRow.ArrivalDate;
                                for (int i = 0; i <= 6; i++)
                                {
                                    if (dt1.Date <= ReservationFormsRow.DepartureDate.Date)
                                    {
                                        item["Block" + i] = kvp.Value;
                                        dt1 = dt1.AddDays(1);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    // Turns the filled calendar into this reservation's block lines in
                    // BlockedRoomTypesDT.
                    roomType.CastBlockCalendar2BlockRoomTypes(ReservationFormsRow, null, VRoomTypeAvailableByDateDT, this.ReservationFormsRow.ArrivalDate, ref BlockedRoomTypesDT);


                    foreach (ReserveDataSet.BlockedRoomTypesRow item in BlockedRoomTypesDT)
                    {
                        // Rates come from the chosen plan at the current server time, whatever
                        // plan name is selected.
                        item.RoomRate = mRoomRateType.GetRoomRate(ReservationFormsRow.RoomRateTypeId, item.RoomTypeId, HsHotelEnvironment.GetServerDatetime());
                    }

                    ReserveDataSet.BlockedRoomsDataTable dtblockedRooms = new ReserveDataSet.BlockedRoomsDataTable();
                    // Creates one assigned-room row per picked room, for one adult and no
                    // children, named as room number, underscore and guest name. Its rate is taken
                    // from the first block line of the same room type.
                    foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow item in mlistVRoomInventoryRow)
                    {
                        strRoomNos += item.RoomNo + " ";
                        ReserveDataSet.BlockedRoomsRow blockedRoomRow = dtblockedRooms.NewBlockedRoomsRow();
                        blockedRoomRow.ArrivalDate = this.ReservationFormsRow.ArrivalDate;
                        blockedRoomRow.DepartureDate = this.ReservationFormsRow.DepartureDate;
                        blockedRoomRow.GuestId = Guid.NewGuid();
                        blockedRoomRow.GuestName = item.RoomNo + "_" + this.ReservationFormsRow.GuestName;
                        blockedRoomRow.Id = Guid.NewGuid();
                        blockedRoomRow.IsConfidential = ReservationFormsRow.IsConfidential;
                        blockedRoomRow.IsHost = false;
                        blockedRoomRow.NumberOfAdults = 1;
                        blockedRoomRow.NumberOfChildren = 0;
                        blockedRoomRow.Remarks = this.txtRemark.Text.Trim();
                        blockedRoomRow.ReservationFormId = ReservationFormsRow.Id;
                        blockedRoomRow.ReserveNo = "";
                        blockedRoomRow.RoomNo = item.RoomNo;
                        foreach (ReserveDataSet.BlockedRoomTypesRow blockedRoomType in BlockedRoomTypesDT)
                        {
                            if (blockedRoomType.RoomTypeId == item.RoomTypeId)
                            {
                                blockedRoomRow.RoomRate = blockedRoomType.RoomRate;
                                break;
                            }
                        }
                        blockedRoomRow.Sex = "男";
                        blockedRoomRow.Status = (int)EnumBlockRoomStatus.Registration;
                        dtblockedRooms.AddBlockedRoomsRow(blockedRoomRow);
                    }

                    // Pending counts are zeroed before the lines are copied into
                    // mBlockedRoomTypesDT for the availability check.
                    foreach (ReserveDataSet.BlockedRoomTypesRow row in BlockedRoomTypesDT)
                    {
                        row.NumberOfPending = 0;
                    }
                    // Copy gives an independent table, so later changes to one do not touch the
                    // other.
                    mBlockedRoomTypesDT = BlockedRoomTypesDT.Copy() as ReserveDataSet.BlockedRoomTypesDataTable;

                    ArrayAvailableRoomTypes4DateTime = mReserve.GetAvailableRoomTypes4DateTime(ReservationFormsRow.Id, false, ReservationFormsRow.ArrivalDate, ReservationFormsRow.DepartureDate, false);
                    bool blnIsConvertSuccess = true,
                        blnIsFlag = false;
                    // Same availability walk as the edit path: the first shortage asks, and that
                    // answer settles the whole check.
                    foreach (ReserveDataSet.BlockedRoomTypesRow row in mBlockedRoomTypesDT)
                    {
                        for (int i = 0; i < ArrayAvailableRoomTypes4DateTime.GetLength(0); i++)
                        {
                            if (row.RoomTypeId.ToString() == ArrayAvailableRoomTypes4DateTime[i, 0].ToString())
                            {
                                if (row.NumberOfRooms <= Convert.ToInt32(ArrayAvailableRoomTypes4DateTime[i, 1]))
                                {
                                    break;
                                }
                                else
                                {
                                    if (HshotelMessage.DeleteQueryMessage("预订房数大于订单有效期内可预订数最大值，是否继续！"))
                                    {
                                        blnIsConvertSuccess = true;
                                        blnIsFlag = true;
                                        break;
                                    }
                                    else
                                    {
                                        blnIsConvertSuccess = false;
                                        blnIsFlag = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (blnIsFlag)
                        {
                            break;
                        }
                    }

                    //查找是否有冲突
                    List<string> listConflictRoomNos = new List<string>();
                    // Checks every stored assignment of each picked room for overlap. A stay
                    // clashes when its arrival or departure falls inside an existing stay, or when
                    // it spans one. Example: an existing stay from the 2nd to the 4th and a new
                    // one from the 3rd to the 6th clash by the first test.
                    ReserveDataSet.BlockedRoomsDataTable dtExistBlockedRooms = new ReserveDataSet.BlockedRoomsDataTable();
                    foreach (ReserveDataSet.BlockedRoomsRow newRow in dtblockedRooms)
                    {
                        dtExistBlockedRooms = mReserve.GetBlockRooms(newRow.RoomNo);
                        foreach (ReserveDataSet.BlockedRoomsRow existRow in dtExistBlockedRooms)
                        {
                            if (newRow.RoomNo == existRow.RoomNo)
                            {
                                if ((newRow.ArrivalDate <= existRow.DepartureDate && newRow.ArrivalDate >= existRow.ArrivalDate)
                                    || (newRow.DepartureDate <= existRow.DepartureDate && newRow.DepartureDate >= existRow.ArrivalDate)
                                    || (newRow.ArrivalDate <= existRow.ArrivalDate && newRow.DepartureDate >= existRow.DepartureDate))
                                {
                                    // Only existing rows with Status 1 or 2 are reported. The
                                    // first overlapping row decides for that room, since both
                                    // outcomes leave the inner loop.
                                    if (existRow.Status != 1 && existRow.Status != 2)
                                    {
                                        break;
                                    }
                                    listConflictRoomNos.Add(newRow.RoomNo);
                                    break;
                                }
                            }
                        }
                    }
                    // Conflicts are asked about only if the availability prompt was not declined;
                    // the message lists each clashing room.
                    if (blnIsConvertSuccess && listConflictRoomNos.Count > 0)
                    {
                        string strConflictMsg = "";
                        foreach (string conflictRoomNo in listConflictRoomNos)
                        {
                            strConflictMsg = strConflictMsg + "房间：" + conflictRoomNo + "，";
                        }
                        strConflictMsg = strConflictMsg.Trim(',');
                        if (HshotelMessage.DeleteQueryMessage(strConflictMsg + " 预订冲突，是否继续！"))
                        {
                            blnIsConvertSuccess = true;
                        }
                        else
                        {
                            blnIsConvertSuccess = false;
                        }
                    }

                    if (blnIsConvertSuccess)
                    {
                        try
                        {
                            // Remarks reach the row only when non-empty, so an existing comment
                            // stays otherwise.
                            if (txtRemark.Text.Trim().Length > 0)
                            {
                                ReservationFormsRow.Comment = txtRemark.Text.Trim();
                            }
                            mReserve.ReservationForm = ReservationFormsRow;
                            mReserve.BlockedRoomTypesDT = BlockedRoomTypesDT;
                            mReserve.BlockedRooms = dtblockedRooms;
                            // The reservation, block lines and assigned rooms are handed over
                            // together, and the returned row replaces the field.
                            ReservationFormsRow = mReserve.EnterReservation4Room();
                            log.Log(HsHotelDAL.HotelDAL.EnumHotel.PMS.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.PMS4ReservationCenter.ToString(), "房间直接预订成功。预订客人姓名：" + ReservationFormsRow.GuestName + "房号：" + strRoomNos + "预订单号：" + ReservationFormsRow.No);

                            btnOK.Enabled = false;
                            if (HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.Deposit.ToString()))//押金
                            {
                                btnDeposit.Enabled = true;
                            }
                            else
                            {
                                btnDeposit.Enabled = false;
                            }

                            btnArrangeRooms.Enabled = true;

                            isReserveSuccess = true;

                            cbVIP.Enabled = false;
                            cbBreakfast.Enabled = false;
                            cbSecrecy.Enabled = false;

                            //预订结束提示是否预订打印
                            if (HshotelMessage.DeleteQueryMessage("预订成功，是否打印预订单？"))
                            {
                                FrmReservationConfirmationRL frmReservation = new FrmReservationConfirmationRL();
                                frmReservation.ReservationFormsRow = this.ReservationFormsRow;
                                // The print form also gets the space-separated room numbers.
                                frmReservation.RoomNo = strRoomNos;
                                frmReservation.ShowDialog();
                                if (frmReservation.DialogResult != DialogResult.OK && frmReservation.DialogResult != DialogResult.Cancel)
                                {
                                    HshotelMessage.DeleteFaltMessage("预订单打印失败！");
                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            HshotelMessage.DeleteFaltMessage("房间直接预订失败，" + ex.Message);
                            btnDeposit.Enabled = false;
                            btnArrangeRooms.Enabled = false;
                            log.Log(HsHotelDAL.HotelDAL.EnumHotel.PMS.ToString(), HsHotelDAL.HotelDAL.EnumHotelMenuModule.PMS4ReservationCenter.ToString(), "房间新增预订失败。预订客人姓名：" + ReservationFormsRow.GuestName + "。错误信息：" + ex.Message + "\r\n" + "错误跟踪：" + ex.StackTrace);
                            // On failure the room-grid mode is kept and the block tables and list
                            // are emptied. m_RoomsDictionary and the picked rooms remain, so a
                            // retry rebuilds the same blocks.
                            mIsReservate4Room = true;
                            BlockedRoomTypesDT = new ReserveDataSet.BlockedRoomTypesDataTable();
                            mBlockedRoomTypesDT = new ReserveDataSet.BlockedRoomTypesDataTable();
                            this.lbRoomType.Items.Clear();
                        }
                    }
                }
                #endregion
                #endregion


            }

        }
        #endregion

        /// <summary>
        /// Opens room arrangement for the saved reservation, found by its No, and refuses when it
        /// has no block lines. After the dialog closes, whatever its result, the room count and
        /// room type list are reloaded from the store.
        /// </summary>
        private void btnArrangeRooms_Click(object sender, EventArgs e)
        {
            ReserveDataSet.V_ReservationFormsDataTable dt = mReserve.GetVReservationFormsByNo(ReservationFormsRow.No);
            if (dt.Rows.Count > 0)
            {
                ReserveDataSet.V_ReservationFormsRow dr = dt[0];
                FrmArrangeRooms4Group fg = new FrmArrangeRooms4Group();
                fg.VReservationFormsRow = ReservationFormsRow;
                fg.BlockedRoomTypesDT = mReserve.GetBlockRoomsType(ReservationFormsRow.Id);
                if (fg.BlockedRoomTypesDT.Rows.Count <= 0)
                {
                    HshotelMessage.DeleteFaltMessage(ReservationFormsRow.GuestName + "没有预订房类，不能排房！");
                    return;
                }
                
                fg.BlockedRoomsDT = mReserve.GetBlockRooms(ReservationFormsRow.Id);
                fg.ShowDialog();
                dt = mReserve.GetVReservationFormsByNo(ReservationFormsRow.No);
                txtRoomCount.Text = dt[0].NumberOfRooms.ToString();
                mBlockedRoomTypesDT = mReserve.GetBlockRoomsType(ReservationFormsRow.Id);
                GetRoomTypeList(mBlockedRoomTypesDT);
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("获得预订单信息失败！");
            }
        }

        /// <summary>
        /// Opens the deposit form for the saved reservation. A checked-in one takes a deposit on
        /// its folio, which needs a room number and a guest name. Any other status takes a
        /// reservation deposit against the reservation view row.
        /// </summary>
        private void btnDeposit_Click(object sender, EventArgs e)
        {
            ReserveDataSet.V_ReservationFormsDataTable dt = mReserve.GetVReservationFormsByNo(ReservationFormsRow.No);
            if (dt.Rows.Count > 0)
            {
                ReserveDataSet.V_ReservationFormsRow row = dt[0];
                if (row.Status == (int)EnumGuestSatus.Registration)
                {
                    mDTGuestFolios = m_GuestFolios.GetFolio(row.FolioId);
                    if (mDTGuestFolios.Rows.Count > 0)
                    {
                        m_VGuestFoliosRow = mDTGuestFolios[0];
                        FrmDeposit frmDeposit = new FrmDeposit();
                        if (!m_VGuestFoliosRow.IsRoomNoNull())
                        {
                            frmDeposit.RoomNo = m_VGuestFoliosRow.RoomNo;
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("获得房号信息失败！");
                            return;
                        }
                        if (!m_VGuestFoliosRow.IsGuestNameNull())
                        {
                            frmDeposit.GuestName = m_VGuestFoliosRow.GuestName;
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("获得联系人姓名信息失败！");
                            return;
                        }

                        frmDeposit.Acano = m_VGuestFoliosRow.ACano;
                        frmDeposit.FolioId = m_VGuestFoliosRow.FolioId;
                        frmDeposit.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获得账务信息失败！");
                        return;
                    }
                }
                else
                {
                    FrmDeposit frmDeposit = new FrmDeposit();
                    frmDeposit.IsReservation = true;
                    frmDeposit.DrowReservationForms = row;
                    frmDeposit.ShowDialog();
                }
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("获得预订单信息失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Picks a past guest and applies their customer agreement rate when valid. It then loads
        /// the guest's photo.
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // The typed name is passed to the lookup form only when it matches past guests;
            // otherwise the lookup opens blank.
            HistoryGuestsDT = mGuest.GetGuests(txtName.Text.Trim());
            FrmLookupGuest frm = new FrmLookupGuest();
            if (HistoryGuestsDT.Rows.Count > 0)
            {
                frm.MGuestName = txtName.Text.Trim();
            }
            else
            {
                frm.MGuestName = "";
            }
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                m_GuestsRow = frm.GuestsRow;
                SetCustomerMessage(m_GuestsRow);
                // Links the reservation to the chosen guest.
                ReservationFormsRow.GuestId = m_GuestsRow.Id;

                mRoomRateTypeApply2Customer.CustomerRow = m_Customer.GetACustomer(m_GuestsRow.Id);
                CommonInfo4HotelDataSet.RoomRateTypesRow customerRrtR = mRoomRateTypeApply2Customer.GetRoomRateType(m_GuestsRow.Id);
                if (customerRrtR != null)
                {
                    DateTime dt = HsHotelEnvironment.GetServerDatetime();
                    // Validity includes both ends. The agreement plan is exempted from the rate
                    // filter and then selected.
                    if (mRoomRateTypeApply2Customer.beginTime <= dt && mRoomRateTypeApply2Customer.endTime >= dt)
                    {
                        SetTxtListRoomRateTypeFilter(customerRrtR);
                        txtlistRoomRateType.ReturnstringId = customerRrtR.Id.ToString();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("为联系人" + m_GuestsRow.GuestName + "设置的协议房价不在有效期内，暂不能使用");
                        if (roomRateTypeDT.Rows.Count > 0)
                        {
                            txtlistRoomRateType.ReturnstringId = roomRateTypeDT[0].Id.ToString();
                            txtlistRoomRateType.Focus();
                        }
                        // An expired agreement stops here, so no photo is loaded.
                        return;
                    }
                }
                else
                {
                    SetTxtListRoomRateTypeFilter(null);
                    if (roomRateTypeDT.Rows.Count > 0)
                    {
                        txtlistRoomRateType.ReturnstringId = roomRateTypeDT[0].Id.ToString();
                        txtlistRoomRateType.Focus();
                    }

                    // Without a customer agreement, the company handler runs again so a company
                    // agreement can still set the plan and the account manager.
                    txtlistCompany_ValueChanged(null, null);
                }


                SetPhoto(m_GuestsRow.Id);
            }


        }

        /// <summary>
        /// Reads a member card and fills the booking from it. Cancelling the reader clears the
        /// card, name, contact, phone, photo and VIP flag, and restores the default departure time
        /// and the first rate plan.
        /// </summary>
        private void btnClubCard_Click(object sender, EventArgs e)
        {
            CRM.FrmClubCard_ReadCard frmClubcard = new FrmClubCard_ReadCard();
            frmClubcard.EnumClubCardAction = EnumClubCardAction.ClubCard4Reservation;
            // Score cards are read only for the "Complete" and "SingleSum" chain types when
            // GetWeChatMoluar() is above 1.
            if (HsHotelEnvironment.ChainType4Hotel == HsHotelDAL.HotelDAL.Enum_ChainType4Hotel.Complete.ToString() || HsHotelEnvironment.ChainType4Hotel == HsHotelDAL.HotelDAL.Enum_ChainType4Hotel.SingleSum.ToString())
            {
                if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                {
                    frmClubcard.IsReadScoreClubcard = true;
                }
            }
            frmClubcard.ShowDialog();
            if (frmClubcard.isOKReturn)
            {

                try
                {
                    HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow tempRow = null;
                    pbImage.Image = null;
                    tempRow = (HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow)frmClubcard.DataRow;
                    // Cards whose IsScore is false are rejected before anything changes.
                    if (!tempRow.IsScore)
                    {
                        HshotelMessage.CheckInformationMessage("请刷会员卡"); return;
                    }
                    mCCRow = tempRow;
                    // Clearing first makes the next assignment fire TextChanged even for the same
                    // number, so txtClubCard_TextChanged refills the contact from the mCCRow just
                    // stored.
                    txtClubCard.Text = "";
                    txtClubCard.Text = mCCRow.ClubCardNo;
                    dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(mCCRow.ClubCardTypeId);
                    if (dtHotelClubCardType4Delay.Rows.Count > 0)
                    {
                        // The card type's half-day time, on today's server date, becomes the
                        // departure time.
                        DateTime dt = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club.ToString());
                        dtDepartureTime.Value = dt;
                    }
                    // A card marks the guest VIP when the IsClubCard4VIP setting is on.
                    if (HotelEnvironmentSetting.IsClubCard4VIP())
                    {
                        cbVIP.Checked = true;
                    }

                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage(ex.Message);
                }
            }
            else
            {
                txtName.Text = "";
                txtClubCard.Text = "";
                pbImage.Image = null;
                if (HotelEnvironmentSetting.IsClubCard4VIP())
                {
                    cbVIP.Checked = false;
                }
                dtDepartureTime.Value = Convert.ToDateTime(HotelEnvironmentSetting.GetHalfDayTime().ToString("yyyy-MM-dd HH:mm:ss"));
                txtContactName.Text = "";
                txtTel.Text = "";
                if (roomRateTypeDT.Rows.Count > 0)
                {
                    roomRateTypeRoomRow = roomRateTypeDT.Rows[0] as CommonInfo4HotelDataSet.RoomRateTypesRow;
                    txtlistRoomRateType.ReturnstringId = roomRateTypeRoomRow.Id.ToString();
                }

            }
        }

        #region 新增单据相关事件

        private void dtArrivalDate_ValueChanged(object sender, EventArgs e)
        {
            // An arrival earlier than the server date leaves the departure date and day count
            // untouched. Otherwise the departure cannot be set before the arrival.
            if (dtArrivalDate.Value.Date < HsHotelEnvironment.GetServerDatetime().Date)
            {
                return;
            }
            // The departure may not be set before the arrival moment.
            dtDepartureDate.MinDate = dtArrivalDate.Value;
            DateTime mDate = HsHotelEnvironment.GetServerDatetime();
            // Without a day limit, the departure is the arrival plus the day count (1 when empty),
            // and always at least one day after the arrival. Example: arrival on the 10th at 14:00
            // with 3 days gives the 13th at 14:00; with 0 days it gives the 11th.
            if (HsHotelEnvironment.ChainType4Hotel == "Single" || mReserveDays == 0)
            {
                if (txtDayNumber.Text.Trim() == "")
                {
                    mDate = dtArrivalDate.Value.AddDays(1);
                }
                else 
                {
                    mDate = dtArrivalDate.Value.AddDays(Convert.ToInt32(txtDayNumber.Text.ToString()));
                }
                dtDepartureDate.Value = mDate.CompareTo(dtArrivalDate.Value) > 0 ? mDate : dtArrivalDate.Value.AddDays(1);
            }
            else
            {
                if (txtDayNumber.Text.Trim() == "")
                {
                    mDate = dtArrivalDate.Value.AddDays(1);
                }
                else
                {
                    mDate = dtArrivalDate.Value.AddDays(Convert.ToInt32(txtDayNumber.Text.ToString()));
                }

                // With a limit, the result is clamped to the departure cap and the day count is
                // recomputed. Example: a cap at 23:59:59 on the 31st, an arrival on the 29th and 5
                // days give a departure on the 31st and 2 days.
                if (mDate > dtDepartureDate.MaxDate)
                {
                    dtDepartureDate.Value = dtDepartureDate.MaxDate;
                }
                else 
                {
                    dtDepartureDate.Value = mDate;
                }
                
                txtDayNumber.Text = (dtDepartureDate.Value.Date - dtArrivalDate.Value.Date).Days.ToString();
            };

        }

        /// <summary>
        /// Keeps the day count equal to the whole days between the two dates, ignoring times; a
        /// departure before the arrival leaves the count unchanged.
        /// </summary>
        private void dtDepartureDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtDepartureDate.Value.Date < dtArrivalDate.Value.Date)
            {
                return;
            }
            DateTime dt = dtArrivalDate.Value;
            DateTime firstdate = Convert.ToDateTime(dt.ToString("yyyy-MM-dd"));
            DateTime secondyear = Convert.ToDateTime(dtDepartureDate.Value.ToString("yyyy-MM-dd"));
            txtDayNumber.Text = secondyear.Subtract(firstdate).Days.ToString();
        }

        /// <summary>
        /// Applies a typed day count to the departure, and an empty or 0 count becomes 1. With a
        /// limit, counts above mReserveDays are cut to it and the departure is clamped to its cap.
        /// Example: a limit of 15 and a typed 20 give 15 days.
        /// </summary>
        private void txtDayNumber_Validated(object sender, EventArgs e)
        {
            if (HsHotelEnvironment.ChainType4Hotel == "Single" || mReserveDays == 0)
            {
                if (txtDayNumber.Text == "0" || txtDayNumber.Text.Trim().Length <= 0)
                {
                    this.txtDayNumber.Text = "1";
                    this.dtDepartureDate.Value = this.dtArrivalDate.Value.AddDays(1);
                }
                else
                {
                    this.dtDepartureDate.Value = this.dtArrivalDate.Value.AddDays(Convert.ToInt32(txtDayNumber.Text.Trim()));
                }
            }
            else
            {
                if (txtDayNumber.Text == "0" || txtDayNumber.Text.Trim().Length <= 0)
                {
                    this.txtDayNumber.Text = "1";
                }
                if (Convert.ToInt32(txtDayNumber.Text) > mReserveDays)
                {
                    this.txtDayNumber.Text = mReserveDays.ToString();
                }
                DateTime dt = dtArrivalDate.Value.AddDays(Convert.ToInt32(txtDayNumber.Text.Trim()));
                if (dt > dtDepartureDate.MaxDate)
                {
                    dtDepartureDate.Value = dtDepartureDate.MaxDate;
                }
                else
                {
                    dtDepartureDate.Value = dt;
                }
                txtDayNumber.Text = (dtDepartureDate.Value.Date - dtArrivalDate.Value.Date).Days.ToString();
            }

        }

        /// <summary>
        /// The contact name defaults to the guest name only while it is still empty, so a typed
        /// contact is kept.
        /// </summary>
        private void txtName_Validated(object sender, EventArgs e)
        {
            if (this.txtContactName.Text.Trim() == "")
            {
                this.txtContactName.Text = this.txtName.Text.Trim();
            }
        }

        /// <summary>
        /// Stores Spell.GetSpell of the contact name; ValueToVReservationRow computes it again and
        /// cuts it to 20 characters before saving.
        /// </summary>
        private void txtContactName_Validated(object sender, EventArgs e)
        {
            if (txtContactName.Text.Trim().Length > 0)
            {
                ReservationFormsRow.ContactSpell = Spell.GetSpell(txtContactName.Text.Trim());
            }
        }

        #endregion

        /// <summary>
        /// When the agreement client changes, this handler applies that company's agreement rate
        /// plan and departure time and picks its account manager. btnCustomer_Click also calls it
        /// with null arguments.
        /// </summary>
        private void txtlistCompany_ValueChanged(object sender, EventArgs e)
        {
            #region 客户发生变化时客户经理也跟着变化
            // No company: clears the account manager and keeps the current rate plan.
            if (txtlistCompany.textBox.Text.Trim() == "")
            {
                this.txtlistEmployee.textBox.Text = "";
                this.txtlistEmployee.ShowList = false;
                return;
            }


            //setCompany
            if (txtlistCompany.SelectedRow != null)
            {
                CompanyRow = (CustomersRelationsDataSet.CompaniesRow)txtlistCompany.SelectedRow;
            }
            RoomRateTypeApply2Company mRoomRateTypeApply2Company = new RoomRateTypeApply2Company();
            // ReturnstringId must hold a Guid string whenever the box has text.
            roomRateTypeRoomRow = mRoomRateTypeApply2Company.GetRoomRateType(new Guid(txtlistCompany.ReturnstringId));
            if (roomRateTypeRoomRow != null)
            {
                DateTime dt = HsHotelEnvironment.GetServerDatetime();
                // A valid agreement exempts and selects its plan and loads its rates for edit
                // saves. The departure time comes from the first agreement delay row, or from the
                // hotel's half-day time when there is none.
                if (mRoomRateTypeApply2Company.beginTime <= dt && mRoomRateTypeApply2Company.endTime >= dt)
                {
                    SetTxtListRoomRateTypeFilter(roomRateTypeRoomRow);
                    this.txtlistRoomRateType.ReturnstringId = roomRateTypeRoomRow.Id.ToString();
                    vTable = mRoomRateType.GetRates(roomRateTypeRoomRow.Id);
                    dtAgreementCompany4Delay = mDelag.GetAgreementCompanyByCompanyId(new Guid(txtlistCompany.ReturnstringId));
                    if (dtAgreementCompany4Delay.Rows.Count > 0)
                    {
                        foreach (AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayRow dDelayRow in dtAgreementCompany4Delay)
                        {
                            DateTime ddtTime = HsHotelEnvironment.GetServerDatetime();
                            string halftime = Convert.ToDateTime(ddtTime.Date.ToString("yyyy-MM-dd") + " " + dDelayRow.HalfDayTime).ToString("HH:mm");
                            dtDepartureTime.Value = Convert.ToDateTime(Convert.ToDateTime(halftime).ToString("t"));
                            break;
                        }
                    }
                    else
                    {
                        dtDepartureTime.Value = Convert.ToDateTime(HotelEnvironmentSetting.GetHalfDayTime().ToString("yyyy-MM-dd HH:mm:ss"));
                    }

                }
                else
                {
                    // An expired agreement selects the first plan instead.
                    HshotelMessage.CheckInformationMessage("为协议客户" + this.txtlistCompany.textBox.Text + "设置的协议房价不在有效期内，暂不能使用" );
                    txtlistRoomRateType.Focus();
                    if (roomRateTypeDT.Rows.Count > 0)
                    {
                        txtlistRoomRateType.ReturnstringId = roomRateTypeDT[0].Id.ToString();
                    }
                }

            }

            else if (roomRateTypeRoomRow == null)
            {
                SetTxtListRoomRateTypeFilter(null);
                if (roomRateTypeDT.Rows.Count > 0)
                {
                    txtlistRoomRateType.ReturnstringId = roomRateTypeDT[0].Id.ToString();;
                }
            }

            // The account manager comes from the first company contact with a SalesManageId; with
            // none, the field is cleared.
            if (CompanyRow != null)
            {
                var r = false;
                dtCustomers = mCompany.GetCustomers(CompanyRow);
                if (dtCustomers.Rows.Count > 0)
                {
                    foreach (CustomersRelationsDataSet.CustomersRow rowCustomer in dtCustomers)
                    {
                        if (!rowCustomer.IsSalesManageIdNull())
                        {
                            this.txtlistEmployee.ReturnstringId = rowCustomer.SalesManageId.ToString();
                            r = true;
                            break;
                        }
                    }
                }
                if (!r)
                {
                    this.txtlistEmployee.textBox.Text = "";
                    this.txtlistEmployee.ShowList = false;
                }

            }

            #endregion
        }

        /// <summary>
        /// Ctrl+Enter saves from any field through the OK button.
        /// </summary>
        private void FrmReserve_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                btnOK.PerformClick();
            }
        }

        /// <summary>
        /// Plain Enter moves focus to the next control and is still passed to the base handling.
        /// Ctrl+Enter carries the Control modifier, so it does not match here.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == (Keys.Enter))
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Breakfast follows the chosen plan's IsFreeBreakFast and is cleared when nothing is
        /// selected; this handler serves both ValueChanged and CurSelectedRowChanged.
        /// </summary>
        private void txtlistRoomRateType_ValueChanged(object sender, EventArgs e)
        {
            if (txtlistRoomRateType.textBox.Text.Trim() != "" && !(txtlistRoomRateType.SelectedRow == null))
            {
                roomRateTypeRoomRow = txtlistRoomRateType.SelectedRow as CommonInfo4HotelDataSet.RoomRateTypesRow;
                cbBreakfast.Checked = roomRateTypeRoomRow.IsFreeBreakFast;
            }
            else
            {
                cbBreakfast.Checked = false;
            }
        }
        #endregion


        #region 函数部分

        //绑定TextBulletList
        private void txtlistBanding()
        {
            //RoomRateType
            roomRateTypeDT = mRoomRateType.GetRoomRates();
            // Loads each lookup list into its binding source. The first rate plan is preselected,
            // so at least one plan must exist; CreateNewRow parses this id.
            RoomRateTypeBindingSource.DataSource = roomRateTypeDT;
            txtlistRoomRateType.ReturnstringId = roomRateTypeDT[0].Id.ToString();

            // 代理BulletList
            AgenciesDT = mAgency.GetAgencies();
            AgencybindingSource.DataSource = AgenciesDT;

            // 客户展理BulletList
            EmployeeDT = mEmployee.GetEmployees(true);
            EmployeeBindingSource.DataSource = EmployeeDT;

            // 协议客户BulletList
            CompanyDt = mCompany.GetCompanies();
            CompanybindingSource.DataSource = CompanyDt;

            // 预订类型BulletList
            ReserveTypeDT = mReserveType.GetReserveTypes();
            ReserveTypebindingSource.DataSource = ReserveTypeDT;

            // 预订渠道BulletList
            ReserveChannelsDT = mReserveChannel.GetReserveChannels();
            ReserveChannelbindingSource.DataSource = ReserveChannelsDT;

            // 预订中心BulletList
            dtCenterType = mReserveCenterType.GetReserveCenterType();
            ReserveCenterTypeBindingSource.DataSource = dtCenterType;
            // The second center type is the default when there are at least two, and the list then
            // hides the entry with CenterTypeNo 01.
            if (dtCenterType.Rows.Count > 1)
            {
                txtlistCenterType.ReturnstringId = dtCenterType[1].Id.ToString();
            }
            txtlistCenterType.BindingSourceFilterString = "CenterTypeNo<>01 ";
        }

        /// <summary>
        /// 创建新预订单
        /// </summary>
        private ReserveDataSet.ReservationFormsRow CreateNewRow(ReserveDataSet.ReservationFormsRow row)
        {

            // Defaults for a new row: a fresh Id, both dates at the current server time, empty
            // texts, one room, one adult, one child and Reservations status.
            // ValueToVReservationRow overwrites the dates and counts before any save.
            row.Id = Guid.NewGuid();
            row.Address = string.Empty;
            row.ArrivalDate = HsHotelEnvironment.GetServerDatetime();
            row.Comment = string.Empty;
            row.CompanyName = string.Empty;
            row.DepartureDate = HsHotelEnvironment.GetServerDatetime();

            row.Fax = string.Empty;
            row.GuestName = string.Empty;
            row.IsConfidential = false;
            row.IsFreeBreakFast = false;
            row.IsVIPGuest = false;
            row.No = string.Empty;
            row.NumberOfAdults = 1;
            row.NumberOfChildren = 1;
            row.NumberOfRooms = 1;
            row.RoomRateTypeId = Guid.Parse(txtlistRoomRateType.ReturnstringId);
            row.Status = Convert.ToInt32(EnumGuestSatus.Reservations); // 订房单新输入的状态
            return row;
        }

        /// <summary>
        /// 给预订单信息赋value
        /// </summary>
        /// <param name="row">预订单行信息</param>
        /// <returns></returns>
        private ReserveDataSet.ReservationFormsRow ValueToVReservationRow(ReserveDataSet.ReservationFormsRow row)
        {
            // Copies the controls into the row. Optional fields are written only when their box
            // has text, so clearing one in edit mode keeps the stored value. Phone, fax and center
            // type are always written.
            if (this.txtAddr.Text.Trim() != "")
            {
                row.Address = this.txtAddr.Text;
            }
            if (this.txtlistAgency.textBox.Text != "")
            {
                row.AgencyId = Guid.Parse(txtlistAgency.ReturnstringId);
            }

            // Combines the date part of the date picker with the long time of the time picker,
            // parsed back with the current culture.
            row.ArrivalDate = Convert.ToDateTime(dtArrivalDate.Value.ToShortDateString() + " " + dtArrivalTime.Value.ToLongTimeString());
          


            if (this.txtRemark.Text.Trim() != "")
            {
                row.Comment = this.txtRemark.Text;
            }

            if (this.txtlistCompany.textBox.Text.Trim() != "")
            {
                row.CompanyId = Guid.Parse(txtlistCompany.ReturnstringId);
                row.CompanyName = this.txtlistCompany.textBox.Text.Trim();
            }

            if (this.txtContactName.Text.Trim() != "")
            {
                row.ContactName = this.txtContactName.Text.Trim();
            }
            // CheckData runs first in both callers, so ContactName is set here; its spell is cut
            // to 20 characters.
            row.ContactSpell = Spell.GetSpell(row.ContactName);
            if (row.ContactSpell.Length > 20)
            {
                row.ContactSpell = row.ContactSpell.Substring(0, 20);
            }
            row.DepartureDate = Convert.ToDateTime(dtDepartureDate.Value.ToShortDateString() + " " + dtDepartureTime.Value.ToLongTimeString());

            row.Fax = this.txtFax.Text.Trim();
            // A new folio id is created only for new bookings; an edit keeps the stored one.
            if (this.openFlag == EnumOpenFormFlag.Add)
            {
                row.FolioId = Guid.NewGuid();
            }

            row.GuestName = this.txtName.Text.Trim();

            row.IsConfidential = this.cbSecrecy.Checked;

            row.IsFreeBreakFast = this.cbBreakfast.Checked;

            row.IsVIPGuest = this.cbVIP.Checked;

            row.NumberOfAdults = Convert.ToInt32(this.txtAdultsCount.Text.Trim());

            row.NumberOfChildren = Convert.ToInt32(this.txtChildrenCount.Text.Trim());

            row.NumberOfRooms = Convert.ToInt32(this.txtRoomCount.Text.Trim());

            // The reservationist is the current operator on every save.
            row.ReservationistId = HsHotelEnvironment.CurrentOperator.Id;

            if (this.txtlistReserveChannel.textBox.Text.Trim() != "")
            {
                row.ReserveChannelId = Convert.ToInt32(this.txtlistReserveChannel.ReturnstringId);
            }

            if (this.txtlistReserveType.textBox.Text.Trim() != "")
            {
                row.ReserveTypeId = Convert.ToInt32(this.txtlistReserveType.ReturnstringId);
            }

            if (this.txtlistRoomRateType.textBox.Text.Trim() != "")
            {
                row.RoomRateTypeId = Guid.Parse(this.txtlistRoomRateType.ReturnstringId);
            }

            if (this.txtlistEmployee.textBox.Text.Trim() != "")
            {
                row.SalesManageId = Guid.Parse(this.txtlistEmployee.ReturnstringId);
            }

            if (this.openFlag == EnumOpenFormFlag.Add)
            {
                row.Status = Convert.ToInt32(EnumGuestSatus.Reservations);
            }

            row.Telephone = this.txtTel.Text.Trim();

            //保存预订客源渠道
            if (this.txtlistCenterType.textBox.Text.Trim().Length > 0)
            {
                row.ReserveCenterTypeId = Guid.Parse(this.txtlistCenterType.ReturnstringId);
            }
            else
            {
                row.SetReserveCenterTypeIdNull();
            }
            // A card number switches the discount type to club card; otherwise the rate plan
            // discount is used.
            if (txtClubCard.Text.Trim().Length > 0)
            {
                row.ClubCardNo = txtClubCard.Text.Trim();
                row.ReserveDiscountType = (int)ReserveDiscountType.ClubCardDiscount;
            }
            else
            {
                row.ReserveDiscountType = (int)ReserveDiscountType.RoomRateTypeDiscount;
            }
            // ReserveDate is set to the current server time on every call, edits included.
            row.ReserveDate = HsHotelEnvironment.GetServerDatetime();
            return row;
        }

        //编辑时获得房类信息
        private void GetRoomTypeList(ReserveDataSet.BlockedRoomTypesDataTable dt)
        {
            // Rebuilds the room type list and mRoomTypeSMS from a block table, one entry per block
            // line.
            this.lbRoomType.Items.Clear();
            string strRoomTypeNo = "";
            mRoomTypeSMS = "";
            for (int i = 0; i < dt.Count; i++)
            {
                foreach (CommonInfo4HotelDataSet.RoomTypesRow tpr in dtRoomTypesTemp)
                {
                    strRoomTypeNo = tpr.RoomTypeName;
                    if (tpr.Id == dt[i].RoomTypeId)
                    {
                        int len = tpr.RoomTypeName.Length;
                        // Names are padded with full-width spaces from their length up to 10 so
                        // the counts line up; a 4-character name gets 7. The list line is the
                        // name, the padding and N间, and the SMS part is name:N间 followed by a
                        // full-width comma.
                        for (int j = len; j <= 10; j++)
                        {
                            strRoomTypeNo += "　";
                        }
                        this.lbRoomType.Items.Add(strRoomTypeNo + "  " + dt[i].NumberOfRooms.ToString() + "间");
                        mRoomTypeMES = strRoomTypeNo.Trim() + ":" + dt[i].NumberOfRooms.ToString() + "间，";
                        break;
                    }
                }
                mRoomTypeSMS +=mRoomTypeMES;
            }
        }

        private void SetCustomerMessage(GuestDataSet.V_GuestsRow row)
        {
            // Fills name, contact, phone, address, company name and account manager name from a
            // past guest; for company and manager only the box text is set here.
            txtName.Text = row.GuestName;
            txtContactName.Text = row.GuestName;
            // A mobile number longer than 3 characters is preferred over the landline.
            if (!row.IsMobileNull() && row.Mobile.Length >3)
            {
                txtTel.Text = row.Mobile;
            }
            else if (!row.IsTelephoneNull())
            {
                txtTel.Text = row.Telephone;
            }
            if (!row.IsAddressNull())
            {
                txtAddr.Text = row.Address;
            }
            if (!row.IsCompanyIdNull())
            {
                txtlistCompany.textBox.Text = row.CompanyName;
            }
            if (!row.IsSalesManageNameNull())
            {
                txtlistEmployee.textBox.Text = row.SalesManageName;
            }
        }

        private bool CheckData(out string errormessage)
        {
            // Checks name, room count (not empty, not 0), children, adults, day count, dates and
            // contact, in that order. The first failure sets the message, focuses that control and
            // returns false. A zero room count also re-enables the count box so it can be
            // corrected.
            errormessage = "";
            if (this.txtName.Text.Trim() == "")
            {
                errormessage = "姓名不能为空！";
                txtName.Focus();
                return false;
            }
            if (this.txtRoomCount.Text.Trim() == "")
            {
                errormessage = "房数不能为空！";
                this.txtRoomCount.Focus();
                return false;
            }
            if (this.txtRoomCount.Text.Trim() == "0")
            {
                errormessage = "房数不能为0,重新订房！";
                this.txtRoomCount.Focus();
                txtRoomCount.Enabled = true;
                return false;
            }
            if (this.txtChildrenCount.Text.Trim() == "")
            {
                errormessage = "儿童数不能为空！";
                this.txtChildrenCount.Focus();
                return false;
            }
            if (this.txtAdultsCount.Text.Trim() == "")
            {
                errormessage = "成人数不能为空！";
                this.txtAdultsCount.Focus();
                return false;
            }
            else
                if (this.txtDayNumber.Text.Trim() == "")
                {
                    errormessage = "天数不能为空！";
                    this.txtDayNumber.Focus();
                    return false;
                }
            // Same-day stays need a strictly later departure time. Example: both on the 5th, with
            // arrival at 14:00 and departure at 12:00, fail.
            if (dtArrivalTime.Value.Date > dtDepartureDate.Value.Date)
            {
                errormessage = "预离时间应晚于抵店时间"; dtDepartureDate.Focus(); return false;
            }
            else
            {
                if (dtArrivalTime.Value.Date == dtDepartureDate.Value.Date)
                {
                    if (dtArrivalTime.Value.TimeOfDay >= dtDepartureTime.Value.TimeOfDay)
                    {
                        errormessage = "预离时间应晚于抵店时间"; dtDepartureTime.Focus();
                        return false;
                    }
                }
            }
            if (this.txtContactName.Text.Trim() == "")
            {
                errormessage = "订房人不能为空！";
                this.txtContactName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置可以使用的房价类
        /// </summary>
        private void SetTxtListRoomRateTypeFilter(CommonInfo4HotelDataSet.RoomRateTypesRow rrt)
        {
            mRoomRateFilter = "";
            // The employee with number 001 sees every plan; all other operators get the exclusions
            // below.
            if (HsHotelEnvironment.CurrentOperator.EmployeeNo != "001")
            {
                if (HotelEnvironmentSetting.GetRoomRateTypeDisplay())
                {
                    // With the display setting on, customer plans are hidden, except the one
                    // passed in.
                    if (rrt == null)
                    {
                        foreach (CommonInfo4HotelDataSet.RoomRateTypesRow item in m_RoomRateType4Customer)
                        {
                            mRoomRateFilter = mRoomRateFilter + "'" + item.RoomRateTypeName + "',";
                        }
                    }
                    else
                    {
                        foreach (CommonInfo4HotelDataSet.RoomRateTypesRow item in m_RoomRateType4Customer)
                        {
                            if (item.Id != rrt.Id)
                            {
                                mRoomRateFilter = mRoomRateFilter + "'" + item.RoomRateTypeName + "',";
                            }
                        }
                    }
                }
                if (!HsHotelEnvironment.Permit.Keys.Contains("FreeRoomRate"))
                {
                    mRoomRateFilter += "'免费房',";
                }
                if (!HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.RateByCost.ToString()))
                {
                    mRoomRateFilter += "'自由折扣房价',";
                }
                // "钟点房房价" is always hidden. "免费房" and "自由折扣房价" are hidden only when the operator
                // lacks the matching permission.
                mRoomRateFilter += "'钟点房房价',";
                //去掉最后一个，
                mRoomRateFilter = mRoomRateFilter.Trim(',');
                if (mRoomRateFilter.Length > 0)
                {
                    // Example: customer plans X and Y, rrt Y and no permissions give
                    // RoomRateTypeName not in ('X','免费房','自由折扣房价','钟点房房价').
                    mRoomRateFilter = "RoomRateTypeName not in (" + mRoomRateFilter + ")";
                }
                else
                {
                    mRoomRateFilter = "";
                }
            }
            txtlistRoomRateType.BindingSourceFilterString = mRoomRateFilter;
        }

        private void sGroupBoxEx2_Enter(object sender, EventArgs e)
        {

        }

        //会员卡输入后联系人自动相关
        private void txtClubCard_TextChanged(object sender, EventArgs e)
        {
            // The box is disabled, so its text only changes in code. A card without an owner shows
            // a notice; one with an owner fills the form and, if no photo is shown yet, shows the
            // owner's photo.
            if (txtClubCard.Text.Trim().Length > 0)
            {
                if (mCCRow == null)
                {
                    // The card is looked up by number only when no card row is held yet.
                    mCCRow = mclubcard.GetAClubCard(txtClubCard.Text.Trim());
                }

                if (mCCRow.IsOwnerIdNull())
                {
                    txtClubCard.Text = mCCRow.ClubCardNo;
                    HshotelMessage.CheckInformationMessage("此卡还未关联联系人");
                }

                if (!mCCRow.IsOwnerIdNull())
                {
                    getCustomerInformation(mCCRow);
                    if (pbImage.Image == null)
                    {
                        pbImage.Image = m_Customer.GetPhoto(mCCRow.OwnerId);
                    }
                }
            }
        }

        /// <summary>
        /// Copies ID number, company, names, mobile and account manager from the card, then applies
        /// the card type's agreement plan when within its window. Among guests with the holder's
        /// name, the one whose Id equals OwnerId fills the form and is linked to the reservation.
        /// An expired agreement returns before that link is made.
        /// </summary>
        private void getCustomerInformation(HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow cardRow)
        {
            txtIdNo.Text = cardRow.IDNo;
                       
            if (!cardRow.IsCompanyIdNull())
            {
                this.txtlistCompany.ReturnstringId = cardRow.CompanyId.ToString();
            }

            if (!cardRow.IsCustomerNameNull())
            {
                txtContactName.Text = cardRow.CustomerName;
                txtName.Text = cardRow.CustomerName;
            }

            this.txtTel.Text = cardRow.Mobile;

            if (!cardRow.IsSalesManageIdNull())
            {
                this.txtlistEmployee.ReturnstringId = cardRow.SalesManageId.ToString();
            }

            // The card type id is read from mCCRow, the held card row.
            mRoomRateTypeRow = RoomRateTypeApply2ClubCardType.GetRoomRateType(mCCRow.ClubCardTypeId);
            if (mRoomRateTypeRow != null)
            {
                DateTime dt = HsHotelEnvironment.GetServerDatetime();
                if (RoomRateTypeApply2ClubCardType.beginTime <= dt && RoomRateTypeApply2ClubCardType.endTime >= dt)
                {
                    SetTxtListRoomRateTypeFilter(mRoomRateTypeRow);
                    txtlistRoomRateType.ReturnstringId = mRoomRateTypeRow.Id.ToString();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("为会员卡类别“" + mCCRow.ClubCardTypeName + "”设置的协议房价不在有效期内，暂不能使用协议房价");
                    txtlistRoomRateType.ReturnstringId = roomRateTypeDT[0].Id.ToString();
                    txtlistRoomRateType.Focus();
                    return;
                }
            }
            else
            {
                SetTxtListRoomRateTypeFilter(null);
                if (roomRateTypeDT.Rows.Count > 0)
                {
                    roomRateTypeRoomRow = roomRateTypeDT.Rows[0] as CommonInfo4HotelDataSet.RoomRateTypesRow;
                    txtlistRoomRateType.ReturnstringId = roomRateTypeRoomRow.Id.ToString();
                }
            }

            //linkMan
            HistoryGuestsDT = mGuest.GetGuests(cardRow.CustomerName);
            // Only the guest whose Id equals the card's OwnerId is used, even when several guests
            // share the name.
            if (HistoryGuestsDT.Rows.Count > 0)
            {
                GuestDataSet.V_GuestsRow ownerGuestsRow = null;
                foreach (GuestDataSet.V_GuestsRow guestsRow in HistoryGuestsDT)
                {
                    if (guestsRow.Id == cardRow.OwnerId)
                    {
                        ownerGuestsRow = guestsRow;
                        break;
                    }
                }
                if (ownerGuestsRow != null)
                {
                    m_GuestsRow = ownerGuestsRow;
                    SetCustomerMessage(m_GuestsRow);
                    this.ReservationFormsRow.GuestId = m_GuestsRow.Id;
                }
            }

        }

        #endregion

        private void txtlistRoomRateType_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Shows the guest's stored photo; when the guest has none but has a customer id, the
        /// customer's photo is used instead.
        /// </summary>
        private void SetPhoto(Guid GuestId)
        {
            m_GuestDT = m_Guest.GetGuestsByGuestId(GuestId);
            if (m_GuestDT.Rows.Count > 0)
            {
                m_GuestRow = m_GuestDT[0];
                if (!m_GuestRow.IsPhotoNull())
                {
                    pbImage.Image = Image2Bytes.LoadImage(m_GuestRow.Photo);
                }
            }
            if (pbImage.Image == null && m_GuestDT.Rows.Count > 0 && !m_GuestDT[0].IsCustomerIdNull())
            {
                pbImage.Image = m_Customer.GetPhoto(m_GuestDT[0].CustomerId);
            }
        }

        private void dtArrivalTime_ValueChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Creates and places the controls and wires their events: Load and KeyDown on the form,
        /// Validated on the name, contact and day count boxes, ValueChanged on the date pickers and
        /// on the company and rate lists, and TextChanged on the card box. The block button starts
        /// hidden and the card box disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtName = new Obneza.Generic.STextBoxEx();
            this.dtArrivalDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtArrivalTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.label8 = new System.Windows.Forms.Label();
            this.dtDepartureTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtDepartureDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDayNumber = new Obneza.Generic.STextBoxEx();
            this.txtRoomCount = new Obneza.Generic.STextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtContactName = new Obneza.Generic.STextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddr = new Obneza.Generic.STextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.txtFax = new Obneza.Generic.STextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.btnBlockRoom = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.btnSendSMS = new Obneza.Generic.SButtonEx();
            this.btnDeposit = new Obneza.Generic.SButtonEx();
            this.btnArrangeRooms = new Obneza.Generic.SButtonEx();
            this.txtlistCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CompanybindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistReserveChannel = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ReserveChannelbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistReserveType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ReserveTypebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistEmployee = new Obneza.Generic.UserTextBoxListBoxEx();
            this.EmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistAgency = new Obneza.Generic.UserTextBoxListBoxEx();
            this.AgencybindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.txtlistCenterType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ReserveCenterTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistRoomRateType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtIdNo = new Obneza.Generic.STextBoxEx();
            this.label15 = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.btnClubCard = new Obneza.Generic.SButtonEx();
            this.txtClubCard = new Obneza.Generic.STextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbVIP = new Obneza.Generic.SCheckBoxEx();
            this.btnCustomer = new Obneza.Generic.SButtonEx();
            this.txtChildrenCount = new Obneza.Generic.STextBoxEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.txtAdultsCount = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.cbSecrecy = new Obneza.Generic.SCheckBoxEx();
            this.cbBreakfast = new Obneza.Generic.SCheckBoxEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx4 = new System.Windows.Forms.GroupBox();
            this.lbRoomType = new Obneza.Generic.SListBox(this.components);
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanybindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveChannelbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveTypebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencybindingSource)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.sGroupBoxEx4.SuspendLayout();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(31, 27);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "姓名";
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtName.Location = new System.Drawing.Point(59, 24);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(102, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Validated += new System.EventHandler(this.txtName_Validated);
            // 
            // dtArrivalDate
            // 
            this.dtArrivalDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtArrivalDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtArrivalDate.Location = new System.Drawing.Point(59, 52);
            this.dtArrivalDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtArrivalDate.MinDate = new System.DateTime(1998, 11, 26, 0, 0, 0, 0);
            this.dtArrivalDate.Name = "dtArrivalDate";
            this.dtArrivalDate.Size = new System.Drawing.Size(102, 21);
            this.dtArrivalDate.TabIndex = 3;
            this.dtArrivalDate.ValueChanged += new System.EventHandler(this.dtArrivalDate_ValueChanged);
            // 
            // dtArrivalTime
            // 
            this.dtArrivalTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtArrivalTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtArrivalTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtArrivalTime.Location = new System.Drawing.Point(59, 80);
            this.dtArrivalTime.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtArrivalTime.MinDate = new System.DateTime(1998, 11, 26, 0, 0, 0, 0);
            this.dtArrivalTime.Name = "dtArrivalTime";
            this.dtArrivalTime.ShowUpDown = true;
            this.dtArrivalTime.Size = new System.Drawing.Size(102, 21);
            this.dtArrivalTime.TabIndex = 6;
            this.dtArrivalTime.ValueChanged += new System.EventHandler(this.dtArrivalTime_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 42;
            this.label8.Text = "抵店时间";
            // 
            // dtDepartureTime
            // 
            this.dtDepartureTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtDepartureTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtDepartureTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtDepartureTime.Location = new System.Drawing.Point(255, 80);
            this.dtDepartureTime.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtDepartureTime.MinDate = new System.DateTime(1998, 11, 26, 0, 0, 0, 0);
            this.dtDepartureTime.Name = "dtDepartureTime";
            this.dtDepartureTime.ShowUpDown = true;
            this.dtDepartureTime.Size = new System.Drawing.Size(130, 21);
            this.dtDepartureTime.TabIndex = 7;
            this.dtDepartureTime.Value = new System.DateTime(2009, 8, 26, 12, 0, 0, 0);
            // 
            // dtDepartureDate
            // 
            this.dtDepartureDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtDepartureDate.CustomFormat = "yyyy-mm-dd hh:nn";
            this.dtDepartureDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtDepartureDate.Location = new System.Drawing.Point(255, 54);
            this.dtDepartureDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtDepartureDate.MinDate = new System.DateTime(1998, 11, 26, 0, 0, 0, 0);
            this.dtDepartureDate.Name = "dtDepartureDate";
            this.dtDepartureDate.Size = new System.Drawing.Size(130, 21);
            this.dtDepartureDate.TabIndex = 4;
            this.dtDepartureDate.ValueChanged += new System.EventHandler(this.dtDepartureDate_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(203, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 47;
            this.label10.Text = "预离时间";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(400, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 52;
            this.label9.Text = "天数";
            // 
            // txtDayNumber
            // 
            this.txtDayNumber.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtDayNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtDayNumber.Location = new System.Drawing.Point(427, 84);
            this.txtDayNumber.MaxLength = 3;
            this.txtDayNumber.Name = "txtDayNumber";
            this.txtDayNumber.Size = new System.Drawing.Size(102, 21);
            this.txtDayNumber.TabIndex = 8;
            this.txtDayNumber.Text = "1";
            this.txtDayNumber.Validated += new System.EventHandler(this.txtDayNumber_Validated);
            // 
            // txtRoomCount
            // 
            this.txtRoomCount.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomCount.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRoomCount.Location = new System.Drawing.Point(427, 54);
            this.txtRoomCount.MaxLength = 3;
            this.txtRoomCount.Name = "txtRoomCount";
            this.txtRoomCount.Size = new System.Drawing.Size(102, 21);
            this.txtRoomCount.TabIndex = 5;
            this.txtRoomCount.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "房数";
            // 
            // txtContactName
            // 
            this.txtContactName.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtContactName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactName.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtContactName.Location = new System.Drawing.Point(58, 25);
            this.txtContactName.MaxLength = 20;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(102, 21);
            this.txtContactName.TabIndex = 0;
            this.txtContactName.Validated += new System.EventHandler(this.txtContactName_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "订房人";
            // 
            // txtAddr
            // 
            this.txtAddr.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddr.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtAddr.Location = new System.Drawing.Point(56, 81);
            this.txtAddr.MaxLength = 100;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(656, 21);
            this.txtAddr.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 52;
            this.label3.Text = "地址";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 52;
            this.label4.Text = "销售代理";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(175, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 52;
            this.label5.Text = "客户经理";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRemark.Location = new System.Drawing.Point(56, 109);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(656, 85);
            this.txtRemark.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 52;
            this.label6.Text = "备注";
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtTel.Location = new System.Drawing.Point(230, 25);
            this.txtTel.MaxLength = 15;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(102, 21);
            this.txtTel.TabIndex = 1;
            // 
            // txtFax
            // 
            this.txtFax.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFax.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtFax.Location = new System.Drawing.Point(393, 25);
            this.txtFax.MaxLength = 15;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(102, 21);
            this.txtFax.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(199, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "电话";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(361, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 52;
            this.label11.Text = "传真";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(503, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 52;
            this.label12.Text = "协议客户";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(388, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 52;
            this.label13.Text = "房价类";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(378, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(79, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "保存预订(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(633, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(79, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBlockRoom
            // 
            this.btnBlockRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBlockRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBlockRoom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBlockRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnBlockRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBlockRoom.LeftOrRight = false;
            this.btnBlockRoom.Location = new System.Drawing.Point(208, 200);
            this.btnBlockRoom.Name = "btnBlockRoom";
            this.btnBlockRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBlockRoom.PaintImg = false;
            this.btnBlockRoom.Selected = false;
            this.btnBlockRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnBlockRoom.Size = new System.Drawing.Size(75, 23);
            this.btnBlockRoom.TabIndex = 13;
            this.btnBlockRoom.Tabno1 = null;
            this.btnBlockRoom.Text = "订房";
            this.btnBlockRoom.UseVisualStyleBackColor = false;
            this.btnBlockRoom.Visible = false;
            this.btnBlockRoom.Click += new System.EventHandler(this.btnBlockRoom_Click);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.btnSendSMS);
            this.sGroupBoxEx1.Controls.Add(this.btnDeposit);
            this.sGroupBoxEx1.Controls.Add(this.btnArrangeRooms);
            this.sGroupBoxEx1.Controls.Add(this.txtlistCompany);
            this.sGroupBoxEx1.Controls.Add(this.txtlistReserveChannel);
            this.sGroupBoxEx1.Controls.Add(this.txtlistReserveType);
            this.sGroupBoxEx1.Controls.Add(this.txtlistEmployee);
            this.sGroupBoxEx1.Controls.Add(this.txtlistAgency);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.btnOK);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.btnCancel);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.txtContactName);
            this.sGroupBoxEx1.Controls.Add(this.label12);
            this.sGroupBoxEx1.Controls.Add(this.label6);
            this.sGroupBoxEx1.Controls.Add(this.label4);
            this.sGroupBoxEx1.Controls.Add(this.label7);
            this.sGroupBoxEx1.Controls.Add(this.label11);
            this.sGroupBoxEx1.Controls.Add(this.label2);
            this.sGroupBoxEx1.Controls.Add(this.btnBlockRoom);
            this.sGroupBoxEx1.Controls.Add(this.txtRemark);
            this.sGroupBoxEx1.Controls.Add(this.label3);
            this.sGroupBoxEx1.Controls.Add(this.label5);
            this.sGroupBoxEx1.Controls.Add(this.txtFax);
            this.sGroupBoxEx1.Controls.Add(this.txtTel);
            this.sGroupBoxEx1.Controls.Add(this.txtAddr);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(9, 221);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(743, 232);
            this.sGroupBoxEx1.TabIndex = 1;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "预订人信息";
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSendSMS.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSendSMS.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSendSMS.GlowColor = System.Drawing.Color.Empty;
            this.btnSendSMS.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSendSMS.LeftOrRight = false;
            this.btnSendSMS.Location = new System.Drawing.Point(297, 200);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSendSMS.PaintImg = false;
            this.btnSendSMS.Selected = false;
            this.btnSendSMS.ShineColor = System.Drawing.Color.Empty;
            this.btnSendSMS.Size = new System.Drawing.Size(75, 23);
            this.btnSendSMS.TabIndex = 80;
            this.btnSendSMS.Tabno1 = null;
            this.btnSendSMS.Text = "发短信";
            this.btnSendSMS.UseVisualStyleBackColor = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnDeposit
            // 
            this.btnDeposit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDeposit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeposit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDeposit.GlowColor = System.Drawing.Color.Empty;
            this.btnDeposit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDeposit.LeftOrRight = false;
            this.btnDeposit.Location = new System.Drawing.Point(548, 200);
            this.btnDeposit.Name = "btnDeposit";
            this.btnDeposit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDeposit.PaintImg = false;
            this.btnDeposit.Selected = false;
            this.btnDeposit.ShineColor = System.Drawing.Color.Empty;
            this.btnDeposit.Size = new System.Drawing.Size(79, 23);
            this.btnDeposit.TabIndex = 64;
            this.btnDeposit.Tabno1 = null;
            this.btnDeposit.Text = "押金(&D)";
            this.btnDeposit.UseVisualStyleBackColor = false;
            this.btnDeposit.Click += new System.EventHandler(this.btnDeposit_Click);
            // 
            // btnArrangeRooms
            // 
            this.btnArrangeRooms.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnArrangeRooms.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnArrangeRooms.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnArrangeRooms.GlowColor = System.Drawing.Color.Empty;
            this.btnArrangeRooms.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnArrangeRooms.LeftOrRight = false;
            this.btnArrangeRooms.Location = new System.Drawing.Point(463, 200);
            this.btnArrangeRooms.Name = "btnArrangeRooms";
            this.btnArrangeRooms.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnArrangeRooms.PaintImg = false;
            this.btnArrangeRooms.Selected = false;
            this.btnArrangeRooms.ShineColor = System.Drawing.Color.Empty;
            this.btnArrangeRooms.Size = new System.Drawing.Size(79, 23);
            this.btnArrangeRooms.TabIndex = 63;
            this.btnArrangeRooms.Tabno1 = null;
            this.btnArrangeRooms.Text = "排房";
            this.btnArrangeRooms.UseVisualStyleBackColor = false;
            this.btnArrangeRooms.Click += new System.EventHandler(this.btnArrangeRooms_Click);
            // 
            // txtlistCompany
            // 
            this.txtlistCompany.BindingSourceFilterString = "";
            this.txtlistCompany.Datatablesearchbyall = null;
            this.txtlistCompany.Datavalidata = false;
            this.txtlistCompany.DisplayText = null;
            this.txtlistCompany.DisplayTextAllTime = false;
            this.txtlistCompany.Importdatasource = this.CompanybindingSource;
            this.txtlistCompany.Itemcount = 8;
            this.txtlistCompany.Location = new System.Drawing.Point(559, 25);
            this.txtlistCompany.Name = "txtlistCompany";
            this.txtlistCompany.Ontouchscreen = false;
            this.txtlistCompany.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistCompany.ReturnCol = "Id";
            this.txtlistCompany.ReturnstringId = null;
            this.txtlistCompany.Searchbyall = false;
            this.txtlistCompany.Searchname = "CompanyName";
            this.txtlistCompany.Searchno = "CompanyNo";
            this.txtlistCompany.Searchspell = "Spell";
            this.txtlistCompany.ShowList = false;
            this.txtlistCompany.Size = new System.Drawing.Size(153, 21);
            this.txtlistCompany.TabIndex = 3;
            this.txtlistCompany.ValueChanged += new System.EventHandler(this.txtlistCompany_ValueChanged);
            // 
            // CompanybindingSource
            // 
            this.CompanybindingSource.DataSource = typeof(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable);
            // 
            // txtlistReserveChannel
            // 
            this.txtlistReserveChannel.BindingSourceFilterString = "";
            this.txtlistReserveChannel.Datatablesearchbyall = null;
            this.txtlistReserveChannel.Datavalidata = false;
            this.txtlistReserveChannel.DisplayText = null;
            this.txtlistReserveChannel.DisplayTextAllTime = false;
            this.txtlistReserveChannel.Importdatasource = this.ReserveChannelbindingSource;
            this.txtlistReserveChannel.Itemcount = 8;
            this.txtlistReserveChannel.Location = new System.Drawing.Point(559, 53);
            this.txtlistReserveChannel.Name = "txtlistReserveChannel";
            this.txtlistReserveChannel.Ontouchscreen = false;
            this.txtlistReserveChannel.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistReserveChannel.ReturnCol = "Id";
            this.txtlistReserveChannel.ReturnstringId = null;
            this.txtlistReserveChannel.Searchbyall = false;
            this.txtlistReserveChannel.Searchname = "ReserveChannelName";
            this.txtlistReserveChannel.Searchno = "No";
            this.txtlistReserveChannel.Searchspell = "Spell";
            this.txtlistReserveChannel.ShowList = false;
            this.txtlistReserveChannel.Size = new System.Drawing.Size(153, 21);
            this.txtlistReserveChannel.TabIndex = 7;
            // 
            // ReserveChannelbindingSource
            // 
            this.ReserveChannelbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsDataTable);
            // 
            // txtlistReserveType
            // 
            this.txtlistReserveType.BindingSourceFilterString = "";
            this.txtlistReserveType.Datatablesearchbyall = null;
            this.txtlistReserveType.Datavalidata = false;
            this.txtlistReserveType.DisplayText = null;
            this.txtlistReserveType.DisplayTextAllTime = false;
            this.txtlistReserveType.Importdatasource = this.ReserveTypebindingSource;
            this.txtlistReserveType.Itemcount = 8;
            this.txtlistReserveType.Location = new System.Drawing.Point(393, 53);
            this.txtlistReserveType.Name = "txtlistReserveType";
            this.txtlistReserveType.Ontouchscreen = false;
            this.txtlistReserveType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistReserveType.ReturnCol = "Id";
            this.txtlistReserveType.ReturnstringId = null;
            this.txtlistReserveType.Searchbyall = false;
            this.txtlistReserveType.Searchname = "ReserveTypeName";
            this.txtlistReserveType.Searchno = "No";
            this.txtlistReserveType.Searchspell = "Spell";
            this.txtlistReserveType.ShowList = false;
            this.txtlistReserveType.Size = new System.Drawing.Size(102, 21);
            this.txtlistReserveType.TabIndex = 6;
            // 
            // ReserveTypebindingSource
            // 
            this.ReserveTypebindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesDataTable);
            // 
            // txtlistEmployee
            // 
            this.txtlistEmployee.BindingSourceFilterString = "";
            this.txtlistEmployee.Datatablesearchbyall = null;
            this.txtlistEmployee.Datavalidata = false;
            this.txtlistEmployee.DisplayText = null;
            this.txtlistEmployee.DisplayTextAllTime = false;
            this.txtlistEmployee.Importdatasource = this.EmployeeBindingSource;
            this.txtlistEmployee.Itemcount = 8;
            this.txtlistEmployee.Location = new System.Drawing.Point(230, 52);
            this.txtlistEmployee.Name = "txtlistEmployee";
            this.txtlistEmployee.Ontouchscreen = false;
            this.txtlistEmployee.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistEmployee.ReturnCol = "Id";
            this.txtlistEmployee.ReturnstringId = null;
            this.txtlistEmployee.Searchbyall = false;
            this.txtlistEmployee.Searchname = "EmployeeName";
            this.txtlistEmployee.Searchno = "EmployeeNo";
            this.txtlistEmployee.Searchspell = "Spell";
            this.txtlistEmployee.ShowList = false;
            this.txtlistEmployee.Size = new System.Drawing.Size(102, 21);
            this.txtlistEmployee.TabIndex = 5;
            // 
            // EmployeeBindingSource
            // 
            this.EmployeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // txtlistAgency
            // 
            this.txtlistAgency.BindingSourceFilterString = "";
            this.txtlistAgency.Datatablesearchbyall = null;
            this.txtlistAgency.Datavalidata = false;
            this.txtlistAgency.DisplayText = null;
            this.txtlistAgency.DisplayTextAllTime = false;
            this.txtlistAgency.Importdatasource = this.AgencybindingSource;
            this.txtlistAgency.Itemcount = 8;
            this.txtlistAgency.Location = new System.Drawing.Point(58, 53);
            this.txtlistAgency.Name = "txtlistAgency";
            this.txtlistAgency.Ontouchscreen = false;
            this.txtlistAgency.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistAgency.ReturnCol = "Id";
            this.txtlistAgency.ReturnstringId = null;
            this.txtlistAgency.Searchbyall = false;
            this.txtlistAgency.Searchname = "AgencyName";
            this.txtlistAgency.Searchno = "No";
            this.txtlistAgency.Searchspell = "Spell";
            this.txtlistAgency.ShowList = false;
            this.txtlistAgency.Size = new System.Drawing.Size(102, 21);
            this.txtlistAgency.TabIndex = 4;
            // 
            // AgencybindingSource
            // 
            this.AgencybindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesDataTable);
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx9.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx9.Location = new System.Drawing.Point(163, 25);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx9.TabIndex = 62;
            this.sLabelEx9.Text = "*";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(504, 53);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx5.TabIndex = 56;
            this.sLabelEx5.Text = "预订渠道";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(337, 53);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx4.TabIndex = 53;
            this.sLabelEx4.Text = "预订类型";
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.txtlistCenterType);
            this.sGroupBoxEx2.Controls.Add(this.txtlistRoomRateType);
            this.sGroupBoxEx2.Controls.Add(this.txtIdNo);
            this.sGroupBoxEx2.Controls.Add(this.label15);
            this.sGroupBoxEx2.Controls.Add(this.pbImage);
            this.sGroupBoxEx2.Controls.Add(this.btnClubCard);
            this.sGroupBoxEx2.Controls.Add(this.txtClubCard);
            this.sGroupBoxEx2.Controls.Add(this.label14);
            this.sGroupBoxEx2.Controls.Add(this.label20);
            this.sGroupBoxEx2.Controls.Add(this.cbVIP);
            this.sGroupBoxEx2.Controls.Add(this.btnCustomer);
            this.sGroupBoxEx2.Controls.Add(this.txtChildrenCount);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx2.Controls.Add(this.dtDepartureTime);
            this.sGroupBoxEx2.Controls.Add(this.dtArrivalTime);
            this.sGroupBoxEx2.Controls.Add(this.dtDepartureDate);
            this.sGroupBoxEx2.Controls.Add(this.dtArrivalDate);
            this.sGroupBoxEx2.Controls.Add(this.label10);
            this.sGroupBoxEx2.Controls.Add(this.label8);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx12);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx2.Controls.Add(this.txtAdultsCount);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx2.Controls.Add(this.cbSecrecy);
            this.sGroupBoxEx2.Controls.Add(this.cbBreakfast);
            this.sGroupBoxEx2.Controls.Add(this.txtName);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx2.Controls.Add(this.label13);
            this.sGroupBoxEx2.Controls.Add(this.txtDayNumber);
            this.sGroupBoxEx2.Controls.Add(this.label9);
            this.sGroupBoxEx2.Controls.Add(this.txtRoomCount);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx2.Controls.Add(this.label1);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(9, 5);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(544, 210);
            this.sGroupBoxEx2.TabIndex = 0;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "预订信息";
            this.sGroupBoxEx2.Enter += new System.EventHandler(this.sGroupBoxEx2_Enter);
            // 
            // txtlistCenterType
            // 
            this.txtlistCenterType.BindingSourceFilterString = "";
            this.txtlistCenterType.Datatablesearchbyall = null;
            this.txtlistCenterType.Datavalidata = false;
            this.txtlistCenterType.DisplayText = null;
            this.txtlistCenterType.DisplayTextAllTime = false;
            this.txtlistCenterType.Importdatasource = this.ReserveCenterTypeBindingSource;
            this.txtlistCenterType.Itemcount = 4;
            this.txtlistCenterType.Location = new System.Drawing.Point(254, 111);
            this.txtlistCenterType.Name = "txtlistCenterType";
            this.txtlistCenterType.Ontouchscreen = false;
            this.txtlistCenterType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistCenterType.ReturnCol = "Id";
            this.txtlistCenterType.ReturnstringId = null;
            this.txtlistCenterType.Searchbyall = false;
            this.txtlistCenterType.Searchname = "CenterTypeName";
            this.txtlistCenterType.Searchno = "CenterTypeNo";
            this.txtlistCenterType.Searchspell = "Spell";
            this.txtlistCenterType.ShowList = false;
            this.txtlistCenterType.Size = new System.Drawing.Size(131, 21);
            this.txtlistCenterType.TabIndex = 11;
            // 
            // ReserveCenterTypeBindingSource
            // 
            this.ReserveCenterTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable);
            // 
            // txtlistRoomRateType
            // 
            this.txtlistRoomRateType.BindingSourceFilterString = "";
            this.txtlistRoomRateType.Datatablesearchbyall = null;
            this.txtlistRoomRateType.Datavalidata = false;
            this.txtlistRoomRateType.DisplayText = null;
            this.txtlistRoomRateType.DisplayTextAllTime = false;
            this.txtlistRoomRateType.Importdatasource = this.RoomRateTypeBindingSource;
            this.txtlistRoomRateType.Itemcount = 8;
            this.txtlistRoomRateType.Location = new System.Drawing.Point(427, 24);
            this.txtlistRoomRateType.Name = "txtlistRoomRateType";
            this.txtlistRoomRateType.Ontouchscreen = false;
            this.txtlistRoomRateType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistRoomRateType.ReturnCol = "Id";
            this.txtlistRoomRateType.ReturnstringId = null;
            this.txtlistRoomRateType.Searchbyall = false;
            this.txtlistRoomRateType.Searchname = "RoomRateTypeName";
            this.txtlistRoomRateType.Searchno = "No";
            this.txtlistRoomRateType.Searchspell = "Spell";
            this.txtlistRoomRateType.ShowList = false;
            this.txtlistRoomRateType.Size = new System.Drawing.Size(102, 21);
            this.txtlistRoomRateType.TabIndex = 2;
            this.txtlistRoomRateType.Load += new System.EventHandler(this.txtlistRoomRateType_Load);
            this.txtlistRoomRateType.ValueChanged += new System.EventHandler(this.txtlistRoomRateType_ValueChanged);
            this.txtlistRoomRateType.CurSelectedRowChanged += new System.EventHandler(this.txtlistRoomRateType_ValueChanged);
            // 
            // RoomRateTypeBindingSource
            // 
            // 
            // txtIdNo
            // 
            this.txtIdNo.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtIdNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtIdNo.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtIdNo.Location = new System.Drawing.Point(254, 146);
            this.txtIdNo.MaxLength = 20;
            this.txtIdNo.Name = "txtIdNo";
            this.txtIdNo.Size = new System.Drawing.Size(131, 21);
            this.txtIdNo.TabIndex = 91;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(212, 149);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 92;
            this.label15.Text = "证件号";
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImage.Image = Properties.Resources.住客房;
            this.pbImage.Location = new System.Drawing.Point(437, 111);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(79, 88);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 90;
            this.pbImage.TabStop = false;
            // 
            // btnClubCard
            // 
            this.btnClubCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClubCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClubCard.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnClubCard.GlowColor = System.Drawing.Color.Empty;
            this.btnClubCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnClubCard.LeftOrRight = false;
            this.btnClubCard.Location = new System.Drawing.Point(359, 22);
            this.btnClubCard.Name = "btnClubCard";
            this.btnClubCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnClubCard.PaintImg = false;
            this.btnClubCard.Selected = false;
            this.btnClubCard.ShineColor = System.Drawing.Color.Empty;
            this.btnClubCard.Size = new System.Drawing.Size(26, 23);
            this.btnClubCard.TabIndex = 89;
            this.btnClubCard.Tabno1 = null;
            this.btnClubCard.TabStop = false;
            this.btnClubCard.Text = "...";
            this.btnClubCard.UseVisualStyleBackColor = false;
            this.btnClubCard.Click += new System.EventHandler(this.btnClubCard_Click);
            // 
            // txtClubCard
            // 
            this.txtClubCard.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtClubCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClubCard.Enabled = false;
            this.txtClubCard.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtClubCard.Location = new System.Drawing.Point(255, 24);
            this.txtClubCard.Name = "txtClubCard";
            this.txtClubCard.Size = new System.Drawing.Size(102, 21);
            this.txtClubCard.TabIndex = 1;
            this.txtClubCard.TextChanged += new System.EventHandler(this.txtClubCard_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(215, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 87;
            this.label14.Text = "会员卡";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(203, 114);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 86;
            this.label20.Text = "客源渠道";
            // 
            // cbVIP
            // 
            this.cbVIP.AutoSize = true;
            this.cbVIP.BackColor = System.Drawing.Color.Transparent;
            this.cbVIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVIP.Location = new System.Drawing.Point(77, 183);
            this.cbVIP.Name = "cbVIP";
            this.cbVIP.Size = new System.Drawing.Size(39, 16);
            this.cbVIP.TabIndex = 13;
            this.cbVIP.Text = "VIP";
            this.cbVIP.UseVisualStyleBackColor = true;
            // 
            // btnCustomer
            // 
            this.btnCustomer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCustomer.GlowColor = System.Drawing.Color.Empty;
            this.btnCustomer.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCustomer.LeftOrRight = false;
            this.btnCustomer.Location = new System.Drawing.Point(175, 23);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCustomer.PaintImg = false;
            this.btnCustomer.Selected = false;
            this.btnCustomer.ShineColor = System.Drawing.Color.Empty;
            this.btnCustomer.Size = new System.Drawing.Size(26, 23);
            this.btnCustomer.TabIndex = 2;
            this.btnCustomer.Tabno1 = null;
            this.btnCustomer.TabStop = false;
            this.btnCustomer.Text = "...";
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // txtChildrenCount
            // 
            this.txtChildrenCount.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtChildrenCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChildrenCount.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtChildrenCount.Location = new System.Drawing.Point(59, 145);
            this.txtChildrenCount.MaxLength = 3;
            this.txtChildrenCount.Name = "txtChildrenCount";
            this.txtChildrenCount.Size = new System.Drawing.Size(102, 21);
            this.txtChildrenCount.TabIndex = 10;
            this.txtChildrenCount.Text = "0";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx6.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx6.Location = new System.Drawing.Point(161, 112);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx6.TabIndex = 66;
            this.sLabelEx6.Text = "*";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx12.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx12.Location = new System.Drawing.Point(161, 147);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx12.TabIndex = 64;
            this.sLabelEx12.Text = "*";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx8.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx8.Location = new System.Drawing.Point(161, 24);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx8.TabIndex = 61;
            this.sLabelEx8.Text = "*";
            // 
            // txtAdultsCount
            // 
            this.txtAdultsCount.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtAdultsCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdultsCount.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtAdultsCount.Location = new System.Drawing.Point(59, 110);
            this.txtAdultsCount.MaxLength = 3;
            this.txtAdultsCount.Name = "txtAdultsCount";
            this.txtAdultsCount.Size = new System.Drawing.Size(102, 21);
            this.txtAdultsCount.TabIndex = 9;
            this.txtAdultsCount.Text = "1";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(31, 148);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 58;
            this.sLabelEx3.Text = "儿童";
            // 
            // cbSecrecy
            // 
            this.cbSecrecy.AutoSize = true;
            this.cbSecrecy.BackColor = System.Drawing.Color.Transparent;
            this.cbSecrecy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSecrecy.Location = new System.Drawing.Point(32, 183);
            this.cbSecrecy.Name = "cbSecrecy";
            this.cbSecrecy.Size = new System.Drawing.Size(45, 16);
            this.cbSecrecy.TabIndex = 12;
            this.cbSecrecy.Text = "保密";
            this.cbSecrecy.UseVisualStyleBackColor = true;
            // 
            // cbBreakfast
            // 
            this.cbBreakfast.AutoSize = true;
            this.cbBreakfast.BackColor = System.Drawing.Color.Transparent;
            this.cbBreakfast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBreakfast.Location = new System.Drawing.Point(116, 183);
            this.cbBreakfast.Name = "cbBreakfast";
            this.cbBreakfast.Size = new System.Drawing.Size(45, 16);
            this.cbBreakfast.TabIndex = 14;
            this.cbBreakfast.Text = "早餐";
            this.cbBreakfast.UseVisualStyleBackColor = true;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx11.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx11.Location = new System.Drawing.Point(528, 85);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx11.TabIndex = 63;
            this.sLabelEx11.Text = "*";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx10.Location = new System.Drawing.Point(528, 53);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx10.TabIndex = 62;
            this.sLabelEx10.Text = "*";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(31, 113);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 65;
            this.sLabelEx2.Text = "成人";
            // 
            // sGroupBoxEx4
            // 
            this.sGroupBoxEx4.Controls.Add(this.lbRoomType);
            this.sGroupBoxEx4.Location = new System.Drawing.Point(557, 5);
            this.sGroupBoxEx4.Name = "sGroupBoxEx4";
            this.sGroupBoxEx4.Size = new System.Drawing.Size(195, 210);
            this.sGroupBoxEx4.TabIndex = 3;
            this.sGroupBoxEx4.TabStop = false;
            this.sGroupBoxEx4.Text = "预订房类信息";
            // 
            // lbRoomType
            // 
            this.lbRoomType.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.lbRoomType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRoomType.FormattingEnabled = true;
            this.lbRoomType.HorizontalScrollbar = true;
            this.lbRoomType.ItemHeight = 12;
            this.lbRoomType.Location = new System.Drawing.Point(5, 15);
            this.lbRoomType.Name = "lbRoomType";
            this.lbRoomType.Size = new System.Drawing.Size(184, 182);
            this.lbRoomType.TabIndex = 0;
            // 
            // FrmReserve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(756, 455);
            this.Controls.Add(this.sGroupBoxEx4);
            this.Controls.Add(this.sGroupBoxEx2);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReserve";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "散客预订";
            this.Load += new System.EventHandler(this.FrmReserve_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReserve_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanybindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveChannelbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveTypebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencybindingSource)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.sGroupBoxEx4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
    }
    
}
