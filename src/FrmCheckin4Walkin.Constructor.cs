/*
 * Sets up the walk-in check-in form and declares the state shared by the rest of the partial
 * class. Field initializers run before the constructor body, so every table and data accessor
 * exists when the constructor uses them. The constructor builds the designer controls, wires Esc
 * to the exit button and binds the guest grid to a registration-guests table through a binding
 * source. It then restricts numeric input boxes, loads the customer room-rate types and hides the
 * club-card button when online membership is off. Several fields copy hotel settings and the
 * business date once, when the form is created.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.CRM;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;
using System.Collections.Generic;
using Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSetTableAdapters;
namespace Obneza.Hotel
{
    ///<summary>
    ///饭店入住登记
    ///</summary>
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {
        ///<summary>
        ///饭店入住登记构造函数
        ///</summary>
        public FrmCheckin4Walkin()
        {
            // Must run first: every later line touches controls created here (btnExit, tabMessage,
            // dgvCustomerAll, the text boxes), and they are null until this call.
            InitializeComponent();
            // With KeyPreview on, the form gets key events before the focused control does, and
            // CancelButton makes Esc click btnExit.
            this.KeyPreview = true;
            this.CancelButton = btnExit;
            // Focus moves down the nesting from the tab control to its first page and then to the
            // room-type text box, so the inner box is asked last.
            tabMessage.Focus();
            tabMessage.TabPages[0].Focus();
            txtListRoomType.textBox.Focus();
            // The hour-room group starts hidden, whatever the designer set.
            gbHourRooms.Visible = false;

            Common.ColorPlan.SetFrmColor(this);

            //第一行绑定V_RegistrationGuestsDataTable
            this.V_RegistrationFormBindingSource.DataSource = this.V_RegistrationGuestsDataTable;
            // The grid reads rows through the binding source, not straight from the table. The
            // source is bound to the V_RegistrationGuestsDataTable field, which its field
            // initializer has already created by now.
            dgvCustomerAll.DataSource = this.V_RegistrationFormBindingSource;
            this.pbImage.Image = null;
            // Detaches txtClubCard_TextChanged so text changes in the club-card box do not run it
            // until something subscribes it again. Removing a handler that is not attached does
            // nothing.
            txtClubCard.TextChanged -= txtClubCard_TextChanged;

            // The two room-rate boxes here and below take the argument set (true, false, 2), and
            // the two phone boxes take (false, true). The day, guest-count and children boxes use
            // the method's defaults.
            NumeralTextBox.Numeralization(txtRoomRate, true, false, 2);
            NumeralTextBox.Numeralization(txtMobile, false, true);
            NumeralTextBox.Numeralization(txtHelpTel, false, true);
            NumeralTextBox.Numeralization(txtDayNumber);
            // The guest-count and starting-rate inputs are composite controls, so the inner
            // textBox1 is restricted, not the wrapper.
            NumeralTextBox.Numeralization(txtCustomerNumber.textBox1);
            NumeralTextBox.Numeralization(txtChildren);
            NumeralTextBox.Numeralization(lbBegionRoomRate.textBox1, true, false, 2);

            //常客类型加载
            m_RoomRateType4Customer = m_RoomRateType.GetRoomRateTypes4Customer();

            // Runs only after the numeric restrictions and rate-type load above, so any binding it
            // does sees those tables filled.
            txstListBinding();
            txtMobile.SendToBack();
            // A MemberOnLine instance is made only to read its flag; when the flag is true,
            // btnWhyClubCard keeps its designer visibility.
            if (!new MemberOnLine().IsMemberOnLineEnabled)
                btnWhyClubCard.Visible = false;

        }

        private CompaniesTableAdapter companies = new CompaniesTableAdapter();
        private ClubCard m_ClubCard = new ClubCard();
        //放在串台 风险加大
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsDataTable m_GuestDT = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsDataTable();//用于读GUEST的TABLE
        /// <summary>
        /// Holds only the opening fragment of a row filter. A room type id and a closing quote must
        /// be appended before it forms a valid expression.
        /// </summary>
        private string m_filterString = "RoomTypeId=\'";
        //新增数据对象初始化 防止传入对象实例串台
        Guest mGuest = new Guest();
        /// <summary>
        /// Read once when the form is created, so a later change to the half-day setting is not
        /// seen by this open form.
        /// </summary>
        DateTime HalfDayTime = HotelEnvironmentSetting.GetHalfDayTime();
        
        ///<summary>
        ///房型价格信息（数据表）
        ///</summary>
        private CommonInfo4HotelDataSet.RoomTypesDataTable m_RoomTypeDataTable = new CommonInfo4HotelDataSet.RoomTypesDataTable();

        ///<summary>
        ///房型数据访问器
        ///</summary>
        private RoomType m_RoomType = new RoomType();
        /// <summary>
        /// Table and accessor come in pairs here and below: the DataTable holds rows, and the
        /// matching object next to it loads them.
        /// </summary>
        private HsHotelDAL.HotelBaseInfoDataSet.VisaTypesDataTable m_VisaTypesDataTable = new HsHotelDAL.HotelBaseInfoDataSet.VisaTypesDataTable(); //签证类型信息
        private Common.VisaType m_VisaType = new Obneza.Common.VisaType(); //签证类型信息
        private Obneza.CRM.CustomerRank m_CustomerRank = new Obneza.CRM.CustomerRank(); //客户级别信息

        ///<summary>
        ///证件类型数据访问器
        ///</summary>
        private Obneza.Common.IDType m_IdType = new Obneza.Common.IDType();

        ///<summary>
        ///包价/折扣原因信息（数据表）
        ///</summary>
        private CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable m_RoomRateDiscountReasonsDataTable = new CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable();
        ///<summary>
        ///包价/折扣原因数据访问器
        ///</summary>
        private RoomRateDiscountReason m_RoomRateDiscountReason = new RoomRateDiscountReason();

        ///<summary>
        ///卡类型信息（数据表）
        ///</summary>
        private CustomersRelationsDataSet.ClubCardTypesDataTable m_ClubCardTypeDT = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.ClubCardTypesDataTable();
        ///<summary>
        ///卡类型数据访问器
        ///</summary>
        private ClubCardType m_ClubCardType = new ClubCardType();

        private CommonInfo4HotelDataSet.V_RoomsDataTable m_VRoomsDT = new CommonInfo4HotelDataSet.V_RoomsDataTable();
        private Room m_room = new Room();
        private RoomRateType m_RoomRateType = new RoomRateType();
        private CommonInfo4HotelDataSet.RoomRateTypesDataTable m_RoomRateTypesDT = new CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        /// <summary>
        /// Kept apart from m_RoomRateTypesDT above. This one is refilled in the constructor with
        /// the customer rate types, while the other starts empty.
        /// </summary>
        private CommonInfo4HotelDataSet.RoomRateTypesDataTable m_RoomRateType4Customer = new CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        //Free start
        string mRoomRateFilter = "";       //包价为空时，不能再入住
        /// <summary>
        /// Paired with dtAgreementCompany4Delay below, which holds the rows of the same kind.
        /// </summary>
        private AgreementCompany4Delay mDelag = new AgreementCompany4Delay();      //为了显示，添加的一个结构体
        private Obneza.HsHotelDAL.HotelDAL.AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayDataTable dtAgreementCompany4Delay = new HsHotelDAL.HotelDAL.AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayDataTable();
        //Free end
        private CommonInfo4HotelDataSet.GuestCategoriesDataTable m_GuestCateDT = new CommonInfo4HotelDataSet.GuestCategoriesDataTable();
        private GuestCategory m_GuestCategory = new GuestCategory();

        ///<summary>
        ///公司信息（数据表）
        ///</summary>
        private CustomersRelationsDataSet.CompaniesDataTable m_CompanyDt = new CustomersRelationsDataSet.CompaniesDataTable();

        ///<summary>
        ///公司数据访问器
        ///</summary>
        private Obneza.CRM.Company m_Company = new Obneza.CRM.Company();
        private Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersDataTable dtCustomers = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersDataTable();
        private Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable m_EmployeeDT = new HsHotelDAL.EmployeeDataSet.EmployeesDataTable();
        private Obneza.Common.Employee m_Employee = new Obneza.Common.Employee();
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsDataTable m_NationDT = new HsHotelDAL.HotelBaseInfoDataSet.NationsDataTable();
        private Obneza.Common.Nation m_Nation = new Obneza.Common.Nation();
        private Obneza.Common.Country m_Country = new Obneza.Common.Country();

        private CommonInfo4HotelDataSet.AgenciesDataTable m_AgenciesDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesDataTable();
        private Agency m_Agency = new Agency();
        private HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesDataTable ReserveTypeDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesDataTable();
        private Obneza.Hotel.Reservation.ReserveType mReserveType = new Obneza.Hotel.Reservation.ReserveType();
        private HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsDataTable ReserveChannelsDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsDataTable();
        private Obneza.Hotel.Reservation.ReserveChannel mReserveChannel = new Obneza.Hotel.Reservation.ReserveChannel();

        private IdentityCardAnalyse m_IdentityCardAnalyse = new Obneza.Common.IdentityCardAnalyse();

        private CommonInfo4HotelDataSet.V_RoomRateDataTable m_roomRateSettingDT = new CommonInfo4HotelDataSet.V_RoomRateDataTable();
        private IList<ReserveDataSet.BlockedRoomsRow> ilistRooms = new List<ReserveDataSet.BlockedRoomsRow>();
        /// <summary>
        /// A separate instance from V_RegistrationGuestsDataTable below. Only that one is bound to
        /// the grid, so rows added here do not show in dgvCustomerAll.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationGuestsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        private string roomString = string.Empty;
        private IList<CheckInDataSet.V_RegistrationGuestsRow> ilistV_registrationGuestsRowTemp = new List<CheckInDataSet.V_RegistrationGuestsRow>();
        private IList<CheckInDataSet.V_RegistrationGuestsRow> iListV_RegistrationGuestsRow = new List<CheckInDataSet.V_RegistrationGuestsRow>();
        /// <summary>
        /// Grid-bound table for the first column. Replacing this field after construction would
        /// leave the binding source pointing at the old table.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDataTable = new CheckInDataSet.V_RegistrationGuestsDataTable();  //第一列的数据表
        private IList<CheckInDataSet.RegistrationFormsRow> m_ListRegFRows = new List<CheckInDataSet.RegistrationFormsRow>();//初始化入住登记单
        private CheckInDataSet.RegistrationFormsDataTable registrationFormsDataTable = new CheckInDataSet.RegistrationFormsDataTable();
        private CheckInDataSet.RegistrationGuestsDataTable registrationGuestsDataTable = new CheckInDataSet.RegistrationGuestsDataTable(); 
        private IList<CheckInDataSet.RegistrationGuestsRow> m_ListResidenceGuests = new List<CheckInDataSet.RegistrationGuestsRow>();
        private RoomRateTypeApply2Customer mRoomRateTypeApply2Customer = new RoomRateTypeApply2Customer();
        private Obneza.Hotel.Reception.RegistrationForm m_RegistrationForm = new Obneza.Hotel.Reception.RegistrationForm();
        private Obneza.CRM.Customer m_Customer = new Obneza.CRM.Customer();
        private ReserveDataSet.V_ReservationFormsDataTable vReservationFormsDT = new ReserveDataSet.V_ReservationFormsDataTable();
        /// <summary>
        /// Second list of blocked-room rows alongside ilistRooms. The two lists are independent and
        /// start empty.
        /// </summary>
        private IList<ReserveDataSet.BlockedRoomsRow> listBlockRoom = new List<ReserveDataSet.BlockedRoomsRow>();
        private Obneza.Hotel.Reservation.Reserve m_Reserve = new Obneza.Hotel.Reservation.Reserve();
        private CommonInfo4HotelDataSet.RoomsDataTable roomsDT = new CommonInfo4HotelDataSet.RoomsDataTable();
        private GuestDataSet.V_GuestsDataTable HistoryGuestsDT = new GuestDataSet.V_GuestsDataTable();
        /// <summary>
        /// Form.ActiveForm is read when this field initializes, before this form is shown. It is
        /// therefore the form active at creation time, or null if no form is active.
        /// </summary>
        private IDCardReaders m_IDCardReaders = new IDCardReaders(Form.ActiveForm);
        /// <summary>
        /// Refers to the shared business settings object from HotelBuisnessSettings rather than
        /// creating a new settings instance.
        /// </summary>
        private Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        //当前采用的是那个会员系统,默认是旧系统
        private string ConString = "0";
        //小时房配置表
        private CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable dtblHourRoom = new CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable();
        //获取小时房最后预计入住的时间。进入该界面时计算
        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        /// <summary>
        /// Guid.Empty here means no charge payment is chosen yet, and the money and card strings
        /// below start empty to match.
        /// </summary>
        Guid m_ChargePaymentId = Guid.Empty;
        string m_Money = "";
        string m_ChargePaymentName = "";
        string m_UpperMoney = "";
        string m_CardNo = "";
        AccountDataSet.FoliosDataTable dtFolios = new AccountDataSet.FoliosDataTable();
        GuestFolio mGuestFolio = new GuestFolio();
        /// <summary>
        /// new Guid() equals Guid.Empty, so this starts in the same unset state as
        /// m_ChargePaymentId.
        /// </summary>
        Guid mAddRoomMasterFolioid = new Guid();

        CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable dtEmployeeMinRoomRate = new CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable();

        //用于查询同一时间段内的保留房
        private HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable dtVBlockedRooms4BeginTimeAndEndTime = new HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable();

        /// <summary>
        /// Empty string means the early check-in rate has not been set.
        /// </summary>
        private string CommentEarlyRate = string.Empty;//判断是否提前入住 并且包价不为0的情况下 将包价 转入输入框
        private string mClubCardRoom = "";
        private ReserveCenterType mReserveCenterType = new ReserveCenterType();
        private HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtCenterType = new HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable();
        
        BlackNameList mblackName = new BlackNameList();
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_BlackNameListDataTable dtBlackName = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_BlackNameListDataTable();

        //入住开放时间（现在保留了单位时间的入住开放时间，还多了一个统一开放时间）默认为 00：00:00.早于此时间，系统视为入住违规
        DateTime mhourTime = HotelEnvironmentSetting.GetControlOpenHourTime();
        //设置时候启用 某个时间开始就不能预定当天可用房
        bool mControlHourTime = HotelEnvironmentSetting.IsControlOpenHourByTime();//控制是否开房 
        private Obneza.HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable dtHotelRoomType4ClubHourFix = new HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable();

        /// <summary>
        /// Starts empty. It holds room inventory rows, unlike the blocked-room lists above.
        /// </summary>
        private IList<CommonInfo4HotelDataSet.V_RoomInventoryRow> iListRoomNo = new List<CommonInfo4HotelDataSet.V_RoomInventoryRow>();
        private IList<CheckInDataSet.V_RegistrationGuestsRow> ilistVRegistrationGuestsRow = new List<CheckInDataSet.V_RegistrationGuestsRow>();

        private string mRoomNo = "";
        private string mReserveComment = "";
        /// <summary>
        /// Begin and end both start at the business date, so the stay window is zero length until
        /// changed.
        /// </summary>
        DateTime mbeginTime = HotelEnvironmentSetting.HotelBusinessDate;
        DateTime mendTime = HotelEnvironmentSetting.HotelBusinessDate;

        private HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable dtHotelClubCardType4Delay = new HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable();
        private HotelClubCardTypeDelay mHotelClubCardTypeDelay = new HotelClubCardTypeDelay();

        /// <summary>
        /// The club-card price tables are split into fixed and hourly variants, and the next four
        /// fields follow the same fixed/hourly split.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_ClubCardTypes4PriceFixDataTable dtHotelClubcardTypes4PriceFix = new HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_ClubCardTypes4PriceFixDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_ClubCardTypes4PriceHourDataTable dtHotelClubCardTypes4PriceHour = new CheckInDataSet.Hotel_ClubCardTypes4PriceHourDataTable();
        /// <summary>
        /// The dtHotelCusotmer fields hold Contact4Price tables, and the dtHotelCompany fields
        /// below hold Customer4Price tables, so go by the declared types rather than the field
        /// names.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_Contact4PriceFixDataTable dtHotelCusotmer4PriceFix = new CheckInDataSet.Hotel_Contact4PriceFixDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_Contact4PriceHourDataTable dtHotelCustomer4PriceHour = new CheckInDataSet.Hotel_Contact4PriceHourDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_Customer4PriceFixDataTable dtHotelCompany4PriceFix = new CheckInDataSet.Hotel_Customer4PriceFixDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_Customer4PriceHourDataTable dtHotelCompany4PriceHour = new CheckInDataSet.Hotel_Customer4PriceHourDataTable();

        string UseId = "";
        /// <summary>
        /// Kept as text; the existing comment gives the meanings of "0", "1" and "2".
        /// </summary>
        string BType = "0";//第三方预订标记  0表示CRM直接预订  1表示艺龙 2表示携程
    } //public partial class FrmCheckin4Walkin : FrmHotelBase
} //namespace Obneza.Hotel
