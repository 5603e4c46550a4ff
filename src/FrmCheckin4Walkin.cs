/*
 * Holds the state and controls of a Windows Forms check-in form that derives from FrmHotelBase.
 * Private fields keep one typed data row per chosen item, such as guest, room rate type, room
 * type, ID type, company, agency, nation, country, club card and reservation center type,
 * alongside a few lookup tables, a folio Guid and mode flags. Public properties give other code
 * read and write access to the room inventory row, reservation row, guest-row list and mode flags;
 * each getter and setter passes the value straight to its backing field with no checks or side
 * effects. The control fields below are the form's widgets, grid columns, binding sources and
 * timers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;
using System.Data.SqlClient;

namespace Obneza.Hotel
{
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {

        #region 字段与属性

        //在入住引导界面,根据持证人货期证件查询出来的匹配宾客，已手否确定此数据
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsRow m_GuestRow;

        //当前房价码数据行
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow mRoomRateTypeRow;

        //当前房类数据行
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow mRoomRow;

        //客户等级数据表
        public Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomerRanksDataTable m_CustomerRanksDataTable;
        //证件类型数据表
        public Obneza.HsHotelDAL.HotelBaseInfoDataSet.IDTypesDataTable m_IdTypesDataTable;

        //证件类型行
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.IDTypesRow mIDTypesRow;

        //价格计划行
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow rRoomRateTypeRow;

        //延住优惠协议公司行
        private Obneza.HsHotelDAL.HotelDAL.AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayRow dDelayrow;

        //企业行
        private Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesRow rCompanyRow;

        //民族
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsRow mNationsRow;

        //国家
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable m_CountryDT;
        /// <summary>
        /// A single row of the countries type, kept apart from the whole table in m_CountryDT; like
        /// every row field here it is a reference and stays null until assigned, so code reading it
        /// must allow for null.
        /// </summary>
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesRow mCountriesRow;

        //代理行
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesRow mAgenciesRow;

        //主账行
        private Guid m_PrimaryFoliosId;

        //此页面可能也用于修改，此行用于记录本实例中开大开始的那个入住单
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow V_RegistrationGuestsRow;

        //和账行
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow V_RegistrationGuestsRow4Selected;

        //是否通过会员卡设定入住人信息
        private bool SetGuestIdByClubCard;

        //当前会员卡行
        private Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow mCCRow;

        //当前宾客数据行
        private Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsRow m_GuestsRow;

        //临时小时房房价
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceRow drowHourRoom;

        //房类
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow drowRoomType;
        /// <summary>
        /// Reference field with no initializer, so it is null, not an empty string, until assigned.
        /// </summary>
        private string strHours;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool m_printDeposit;

        //预约中心类型数据行
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow mdrowCenterType;

        /// <summary>
        /// 窗口运行时状态
        /// </summary>
        public EnumOpenFormFlag OpenFlag;

        //房号数据行
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow m_VRoomInventoryRow;

        //是否以房号数据行打开
        private bool m_OpenWithRoomRowFlag;

        //预约单数据行
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow m_ReservationFormsRow;

        //是否为预约入住
        private bool m_Reservation4CheckIn;

        /// <summary>
        /// Backing field for IsSpellRoom; false by default, so the form starts outside that mode
        /// unless the property is set.
        /// </summary>
        private bool mIsSpellRoom;
        /// <summary>
        /// Backing field for IsAddRoom; false by default.
        /// </summary>
        private bool mIsAddRoom;
        /// <summary>
        /// Backing field for RoomFolioid; a Guid is a value type, so until set it holds Guid.Empty
        /// rather than null, and comparing against Guid.Empty is how to tell it was never assigned.
        /// </summary>
        private Guid mRoomFolioid;

        /// <summary>
        /// Read-only property: with no setter, code outside the class can read mGuest but cannot
        /// replace it.
        /// </summary>
        public Guest Guest
        {
            get { return mGuest; }
        }

        #region 房号属性

        /// <summary>
        /// Returns and stores the list reference itself, so a caller that adds to or removes from
        /// the returned IList changes the same list the form holds.
        /// </summary>
        public IList<Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow> IListRoomNo
        {
            get { return iListRoomNo; }
            // No null or empty check: assigning null is stored as is, and later code that reads
            // the list gets null back.
            set { iListRoomNo = value; }
        }

        /// <summary>
        /// Independent of OpenWithRoomRowFlag: setting this row does not set the flag, and setting
        /// the flag does not supply a row, so a caller needs to set both for them to agree.
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow VRoomInventoryRow
        {
            get { return m_VRoomInventoryRow; }
            // Stored without validation; a null value is kept as null.
            set { m_VRoomInventoryRow = value; }
        }

        /// <summary>
        /// Plain bool pass-through, false by default; nothing here ties it to whether
        /// VRoomInventoryRow is null.
        /// </summary>
        public bool OpenWithRoomRowFlag
        {
            get { return m_OpenWithRoomRowFlag; }
            set { m_OpenWithRoomRowFlag = value; }
        }

        #endregion

        #region 预约

        /// <summary>
        /// Stored separately from Reservation4CheckIn; assigning a reservation row leaves that flag
        /// unchanged, so the two are kept consistent only by whoever sets them.
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow ReservationFormsRow
        {
            get { return m_ReservationFormsRow; }
            set { m_ReservationFormsRow = value; }
        }

        /// <summary>
        /// False by default; setting it true does not load or check ReservationFormsRow.
        /// </summary>
        public bool Reservation4CheckIn
        {
            get { return m_Reservation4CheckIn; }
            set { m_Reservation4CheckIn = value; }
        }

        #endregion

        /// <summary>
        /// Like IListRoomNo, exposes the same list instance the form uses, so outside changes to
        /// its items are seen by the form.
        /// </summary>
        public IList<Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> IlistVRegistrationGuestsRow
        {
            get { return ilistVRegistrationGuestsRow; }
            set { ilistVRegistrationGuestsRow = value; }
        }

        /// <summary>
        /// 是否为转房
        /// </summary>
        public bool IsSpellRoom
        {
            get { return mIsSpellRoom; }
            // Only writes mIsSpellRoom; no other field is reset or recalculated when this changes.
            set { mIsSpellRoom = value; }
        }
        /// <summary>
        /// 继续开单的房号
        /// </summary>
        public string RoomNo
        {
            get { return mRoomNo; }
            // Any string is accepted, including null or empty, with no format or existence check.
            set { mRoomNo = value; }
        }
        /// <summary>
        /// 是否为添加房
        /// </summary>
        public bool IsAddRoom
        {
            get { return mIsAddRoom; }
            // Only writes mIsAddRoom; it is independent of IsSpellRoom, so both can be true at
            // once.
            set { mIsAddRoom = value; }
        }

        /// <summary>
        /// 需要转房账的主账
        /// </summary>
        public Guid RoomFolioid
        {
            get { return mRoomFolioid; }
            // Accepts any Guid, including Guid.Empty.
            set { mRoomFolioid = value; }
        }

        /// <summary>
        /// 添加客人名序
        /// </summary>
        private int GuestNameNumber;

        /// <summary>
        /// 预约备注
        /// </summary>
        public string ReserveComment
        {
            get { return mReserveComment; }
            // Stored as given, null included; nothing trims or limits its length here.
            set { mReserveComment = value; }
        }

        #endregion

        #region 控件

        /// <summary>
        /// IContainer that, as in Windows Forms designer code, components such as the Timer and
        /// BindingSource fields can be added to so they are disposed together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label13;
        private SButtonEx btnOk;
        private Label label27;
        private STabEx tabMessage;
        private TabPage tabHelpMessage;
        private Label label33;
        private UserTextBoxListBoxEx userTextBoxListBoxEx26;
        private UserTextBoxListBoxEx userTextBoxListBoxEx27;
        private Label label34;
        private UserTextBoxListBoxEx userTextBoxListBoxEx28;
        private Label label35;
        private UserTextBoxListBoxEx userTextBoxListBoxEx29;
        private UserTextBoxListBoxEx userTextBoxListBoxEx30;
        private STextBoxEx sTextBoxEx7;
        private UserTextBoxListBoxEx userTextBoxListBoxEx31;
        private Label label36;
        private UserTextBoxListBoxEx userTextBoxListBoxEx32;
        private Label label37;
        private UserTextBoxListBoxEx userTextBoxListBoxEx33;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private SComboBoxEx sComboBoxEx2;
        private GroupBox sGroupBoxEx4;
        private STextBoxEx txtHelpCompany;
        private GroupBox sGroupBoxEx5;
        private Label label48;
        private Label label47;
        private Label label46;
        private SCheckBoxEx cbHelpBalance;
        private SCheckBoxEx cbHelpScore;
        private SDateTimerPickerUserEx dtpHelpValidDt;
        private Label label49;
        private STextBoxEx txtHelpClubCardScore;
        private STextBoxEx txtHelpClubCardMoney;
        private STextBoxEx txtHelpClubCardState;
        private STextBoxEx txtHelpClubCardNo;
        private TabPage tabCheckin4WalkinMessage;
        private GroupBox sGroupBoxEx2;
        private STextBoxEx txtRemark;
        private Label label5;
        private Label label15;
        private SLabelEx sLabelEx8;
        private UserTextBoxListBoxEx txtListCustomerType;
        private Label label44;
        private UserTextBoxListBoxEx txtListCustomerLevel;
        private Label label45;
        private SButtonEx btnCustomer;
        private SButtonEx btnClubCard;
        private UserTextBoxListBoxEx txtListCustomerManage;
        private Label label12;
        private UserTextBoxListBoxEx txtListIdType;
        private Label label11;
        private SLabelEx sLabelEx7;
        private Label label14;
        private Label label28;
        private GroupBox gbGuest;
        private SButtonEx btnExit;
        /// <summary>
        /// Grid of guest rows; its column objects are the DataGridView column fields declared
        /// further down.
        /// </summary>
        private SDataGridViewEx dgvCustomerAll;
        private SButtonEx btnModifyCustomerMessage;
        private SButtonEx btnAddGuest;
        private SButtonEx btnAddRoom;
        private GroupBox sGroupBoxEx1;
        private UserTextBoxListBoxEx txtListRoomType;
        private SLabelEx sLabelEx3;
        private SCheckBoxEx cbHourRoom;
        private SCheckBoxEx cbSecrecy;
        private SLabelEx sLabelEx2;
        private SCheckBoxEx cbBreakFast;
        private Label label9;
        private UserlabeltextboxEx txtCustomerNumber;
        private Label label3;
        private UserTextBoxListBoxEx txtListRoomRateType;
        private UserTextBoxListBoxEx txtListDiscountReason;
        private UserTextBoxListBoxEx txtListRoomNo;
        private Label label1;
        private STextBoxEx txtDayNumber;
        private SDateTimerPickerUserEx dtArrivalDate;
        private SDateTimerPickerUserEx dtArrivalTime;
        private SDateTimerPickerUserEx dtDepartureTime;
        private SDateTimerPickerUserEx dtDepartureDate;
        private Label lbDiscountReason;
        private Label label8;
        private SLabelEx sLabelEx1;
        private Label label2;
        private Label label10;
        private STextBoxEx txtClubCard;
        private STextBoxEx txtIdNo;
        private STextBoxEx txtCustomerName;
        private SButtonEx btnCompany;
        private UserTextBoxListBoxEx txtListCompany;
        private Label label50;
        /// <summary>
        /// Each BindingSource is its own instance with its own current position, so moving through
        /// one list does not move the others.
        /// </summary>
        private BindingSource roomTypeBindingSource;
        private BindingSource visaTypeBindingSource;
        private BindingSource customerLevelBindingSource;
        private BindingSource iDTypeBindingSource;
        private BindingSource RoomRateDiscountReasonBindingSource;
        private UserTextBoxListBoxEx txtListHelpClubCardType;
        private BindingSource ClubCardTypeBindingSource;
        private STextBoxEx txtChildren;
        private SLabelEx sLabelEx6;
        private SButtonEx btnAgencySelect;
        private UserTextBoxListBoxEx txtListAgency;
        private SLabelEx sLabelEx10;
        private BindingSource V_RegistrationFormBindingSource;
        /// <summary>
        /// Text columns named after guest and registration data fields; together with the check-box
        /// columns below they form the column set for a registration grid.
        /// </summary>
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        /// <summary>
        /// The four check-box columns in this run show boolean values as ticks rather than text.
        /// </summary>
        private DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn;
        /// <summary>
        /// Separate binding sources for the room number, rate type and agency lists, so each list
        /// control tracks its own selection.
        /// </summary>
        private BindingSource RoomNoBindingSource;
        private BindingSource RoomRateTypeBindingSource;
        private BindingSource AgencyBindingSource;
        private BindingSource CustomerTypeBindingSource;
        private SDateTimerPickerUserEx dtBirthday;
        private Label label16;
        private SComboBoxEx CombHelpSex;
        private STextBoxEx txtFavourites;
        private Label label6;
        private Label label52;
        private Label label53;
        private UserTextBoxListBoxEx txtListNation;
        private BindingSource CompanyBindingSource;
        private BindingSource NationBindingSource;
        private BindingSource CustomerManageBindingSource;
        private BindingSource CountryBindingSource;
        private STextBoxEx txtHelpAddress;
        private Label label17;
        private SDateTimerPickerUserEx dtVisaDate;
        private Label label54;
        private UserTextBoxListBoxEx txtListVisaType;
        private SLabelEx sLabelEx5;
        private UserTextBoxListBoxEx txtListCountry;
        private Label label55;
        private STextBoxEx txtWhereCome;
        private Label label29;
        private BindingSource ReserveTypebindingSource;
        private BindingSource ReserveChannelbindingSource;
        private BindingSource ReserveNoBindingSource;
        private GroupBox gbHourRooms;
        private UserlabeltextboxEx lbBegionRoomRate;
        private UserlabeltextboxEx lbRaiseAnHour;
        private SLabelEx lb;
        private SLabelEx sLabelEx4;
        private STextBoxEx txtRoomRate;
        private STextBoxEx txtHelpCustomerLevel;
        private STextBoxEx txtHelpCustomerType;
        private STextBoxEx txtHelpName;
        private Label label32;
        private Label label7;
        private Label label31;
        private PictureBox pbImage;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can touch the
        /// form's controls directly without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private STextBoxEx lbHours;
        private SLabelEx sLabelEx9;
        private SComboBoxEx comHours;
        private SButtonEx btnFreeDiscount4RoomType;
        private SCheckBoxEx cbCustomerMessage;
        private STextBoxEx txtRoomNo;
        private SCheckBoxEx cbLongStay;
        private SCheckBoxEx cbVip;
        private DataGridViewTextBoxColumn roomNo;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private STextBoxEx txtScores;
        private Label label4;
        private UserTextBoxListBoxEx txtlistCenterType;
        private Label label20;
        private BindingSource ReserveCenterTypeBindingSource;
        /// <summary>
        /// Second UI-thread timer, separate from the one above, so each can be started, stopped and
        /// given its own interval independently.
        /// </summary>
        private System.Windows.Forms.Timer LoadTimer;
        private STextBoxEx txtMobile;
        private Label label51;
        private STextBoxEx txtHelpTel;
        private Label label19;
        /// <summary>
        /// Third UI-thread timer; its Tick handler also runs on the UI thread and between other
        /// messages, so long work in it blocks the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timerLoadBegin;
        private SButtonEx btnWhyClubCard;

        #endregion
    }
}
