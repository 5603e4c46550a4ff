/*
 * Holds the state of a Windows Forms dialog for viewing and working on a guest folio. The state
 * includes typed dataset rows and tables for charges, payments, check-in, groups, reservations,
 * club cards and room rounds, plus business-object helpers and a set of mode flags. Callers
 * configure the form through plain get/set properties before showing it. None of these properties
 * validates its value. The constructor builds the controls first and then passes the finished form
 * to ColorPlan.SetFrmColor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel;
using Obneza.CRM;
using Obneza.Common;
using Obneza.Hotel.Properties;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using HotelDataSynchronism;
using Obneza.Generic;
namespace Obneza.Hotel.Cashier
{
	/// <summary>
	/// 账户明细明晰
	/// </summary>
	public partial class FrmDisplayFolio : Form
	{

		/// <summary>
		/// These row and table fields have no initializer, so each stays null until code assigns
		/// it; check for null before reading them on any path that may run first.
		/// </summary>
		private CustomersRelationsDataSet.ContractsRow  mDrowContracts;
		private AccountDataSet.ChargesRow mChargeRow;
		private GroupDataSet.V_RegistrationGroupsDataTable m_registrationGroupDT;
		private GroupDataSet.V_RegistrationGroupsRow m_Vregistrationgroupsrow;
		private CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDataTable;
		AccountDataSet.ufnLedgerSummaryByChargeRow ufnLedgerSummaryByChargeRow;
		AccountDataSet.V_ChargePaymentsDataTable m_ChargePaymentsDT;
		AccountDataSet.V_ChargePaymentsDataTable m_ChargePaymentsDT4Print;

        /// <summary>
        /// Starts at 0 because an int field defaults to zero; nothing resets it here, so it keeps
        /// counting across uses within one form instance.
        /// </summary>
        int count;//先定义累加器[20131202,add控制在其他收款时，取消之前的自动转账结算]
        AccountDataSet.ufnLedgerSummaryByChargeDataTable m_SummaryByChargeDT;
		AccountDataSet.ufnLedgerSummaryByRoomDataTable m_SummaryByRoomDT;
		CRMBLLDataSet.V_ClubCardsRow drowVClubCard;
		
		/// <summary>
		/// Defaults to false, unlike isGoodsBack further down, which is explicitly initialized to
		/// true; the two flags start in opposite states.
		/// </summary>
		bool isGoodsBack4SuspendAccount;							//模拟查看宾客账页时，是否归还宾客物品
		ReserveDataSet.V_ReservationFormsRow drowReservationForms;	//物理店扩展-结账时是否使用赠房
        //物品归还倒计时
        int RelayTime;

        /// <summary>
        /// All five deposit and check-out flags start false by language default and are independent
        /// of each other; no code here keeps them consistent.
        /// </summary>
        bool mopenDeposit;	 //是否已打开押金，true打开，false未打开
		bool isGoodsBack4CheckOut;	//结账模式下。是否已归还物品
		bool isCheckOutOpenDeposit; //判断结账是否打开押金
		bool isCheckOutOpenDepositReturnOK;	//判断打开押金是否已退还
		bool isPayTheBillCheckOutOpenDepoist; //统一结账时，需要调出收银
		//用于存储部分结账的账务ID
		List<Guid> whyPartCheckOutPaymentIdList;

        /// <summary>
        /// Defaults to 0, which is also a valid grid row index, so this value alone cannot mark
        /// that no row is chosen.
        /// </summary>
        int m_RowIndex;
		CommonInfo4HotelDataSet.V_BillsGoodsRow drowvGoodsBills;
		RoundRoomsDataSet.Hotel_RoundsRow m_Hotel_RoundsRow; //查询余住表
		RoundRoomsDataSet.Hotel_RoundsLogsRow m_Hotel_RoundsLogsRow; //查询余住milog
		RoundRoomsDataSet.Hotel_RegistrationFormsRow m_Hotel_RegistrationFormsRow;

		/// <summary>
		/// Only mReportPath is exposed, through ReportPath; this URL field has no accessor of its
		/// own.
		/// </summary>
		private string mReportServerURL; //报表服务器URL地址
		private string mReportPath; //报表在服务器上的路径
		HotelBaseInfoDataSet.PaymentMethodsRow m_DrowPreAuthorization4PaymentMethods; //查询预授权付款方式
		/// <summary>
		/// Stores whatever the caller passes, including null or an empty string, with no check;
		/// cReportPath below is a separate value built from the environment.
		/// </summary>
		public string ReportPath
		{
			get { return mReportPath; }
			set { mReportPath = value; }
		}
		AccountDataSet.V_ChargePaymentsDataTable m_ChargePaymentsReturnDT;
		AccountDataSet.V_AllChargePaymentsRow m_ChargePaymentsReturnRow;

		CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsReturnDataTable;
		/// <summary>
		/// The field has the same name as its type, so inside this class the simple name can bind
		/// to either one; C# picks by context (the "Color Color" rule), for example static members
		/// go through the type.
		/// </summary>
		EnumCheckOutWay EnumCheckOutWay;
        /// <summary>
        /// Explicitly false; in C# a bool field would already start false.
        /// </summary>
        bool isUpdScoreValue = false;
		//是否为替班卡
		bool isWhyCard;

		/// <summary>
		/// 账页明细信息
		/// </summary>
		AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;

		/// <summary>
		/// 账页明细信息
		/// </summary>
		public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow
		{
			// Returns the same row object that was assigned, because typed data rows are reference
			// types, so edits made through it are visible to the caller and vice versa.
			get { return m_VGuestFoliosRow; }
			set { m_VGuestFoliosRow = value; }
		}

		/// <summary>
		/// 是否冲正账务
		/// </summary>
		bool m_IsReverseFolio;
		/// <summary>
		/// 是否冲正账务
		/// </summary>
		public bool IsReverseFolio
		{
			// Defaults to false unless a caller sets it before the form uses it.
			get { return m_IsReverseFolio; }
			set { m_IsReverseFolio = value; }
		}
		/// <summary>
		/// Stays 0 unless the caller sets FlagCheckOut before the form runs its logic, so 0 is the
		/// effective entry mode when nothing is set.
		/// </summary>
		int nFlagCheckOut;//表示从哪个功能进入账页界面
		/// <summary>
		/// 表示从哪个功能进入账页界面
		/// </summary>
		public int FlagCheckOut
		{
			get { return nFlagCheckOut; }
			set { nFlagCheckOut = value; }
		}

		/// <summary>
		/// Null until a caller assigns VRoomInventoryRow.
		/// </summary>
		CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRow;
		public CommonInfo4HotelDataSet.V_RoomInventoryRow VRoomInventoryRow
		{
			get { return m_vRoomInventoryRow; }
			set { m_vRoomInventoryRow = value; }
		}

        /// <summary>
        /// Starts as an empty list; the public setter can replace it with any list, including null,
        /// so readers should not assume it is non-null.
        /// </summary>
        IList<String> m_btnUnEnabledList = new List<String>();
        /// <summary>
        /// Defaults to true, so check-out is allowed unless a caller sets CanCheckOut to false.
        /// </summary>
        bool m_CanCheckOut = true;

        /// <summary>
        /// 维护一个不可用的按钮列表
        /// </summary>
        public IList<String> BtnUnEnabledList
        {
            get { return m_btnUnEnabledList; }
            set { m_btnUnEnabledList = value; }
        }

        public bool CanCheckOut
        {
            get { return m_CanCheckOut; }
            set { m_CanCheckOut = value; }
        }
        /// <summary>
        /// Distinct from drowReservationForms declared earlier: this one is a ReservationFormsRow,
        /// the other a V_ReservationFormsRow, and the names differ by one letter.
        /// </summary>
        ReserveDataSet.ReservationFormsRow drowReserveationForms;
		/// <summary>
		/// Created standalone with new, so this table is not attached to any DataSet and its rows
		/// are not merged anywhere automatically.
		/// </summary>
		ReserveDataSet.BlockedRoomsDataTable mDtBlockedRoomTemp = new ReserveDataSet.BlockedRoomsDataTable();//保存阻挡房间的信息

		//总共可以需要up的房间数
		List<ReserveDataSet.BlockedRoomsRow> iListRoomNo4up = new List<ReserveDataSet.BlockedRoomsRow>();//要up的房间数列表

		/// <summary>
		/// These helper objects are created by field initializers, which run before the constructor
		/// body, so every form instance gets its own set at construction time.
		/// </summary>
		Customer mCustomer = new Customer();
		CRMBLLDataSet.V_ClubCardsDataTable dtClubcard=new CRMBLLDataSet.V_ClubCardsDataTable();
		OnTicks mOnTicks = new OnTicks();
		Reserve mReserve = new Reserve();
		RoomCard roomCard = new RoomCard();
		/// <summary>
		/// Takes whatever object HotelBuisnessSettings.BuisnessSettings returns at construction; no
		/// new settings object is created here.
		/// </summary>
		Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
		OperateLog opLog = new OperateLog();
        Charge mCharges = new Charge();
        Obneza.Common.Employee mEmployee = new Obneza.Common.Employee();
		EmployeeDataSet.EmployeesDataTable mEmployeetable = new EmployeeDataSet.EmployeesDataTable();
		Guest mGuest = new Guest();
		Group m_group = new Group();
		GuestFolio m_GuestFolios = new GuestFolio();

        VGoods mGoods = new VGoods();

        HouseKeeping.HouseKeeping mHouseKeeping = new HouseKeeping.HouseKeeping();
        HouseKeepingDataSet.V_CommoditiesSalesDataTable vCommoditiesSalesDT = new HouseKeepingDataSet.V_CommoditiesSalesDataTable();
        HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

        AccountDataSet.ChargesDataTable mChargeTable = new AccountDataSet.ChargesDataTable();
		/// <summary>
		/// A NumberFormatInfo created with its parameterless constructor is culture-independent and
		/// writable, so formatting with it ignores the user's regional settings.
		/// </summary>
		private System.Globalization.NumberFormatInfo Gu = new System.Globalization.NumberFormatInfo();

		Obneza.Hotel.Reception.RegistrationForm m_RegistrationForm = new Obneza.Hotel.Reception.RegistrationForm();

		CheckInDataSet.RegistrationFormsDataTable dtRegistrationForm = new CheckInDataSet.RegistrationFormsDataTable();

        AccountDataSet.V_ChargePaymentsDataTable m_VChargePaymentsDT = new AccountDataSet.V_ChargePaymentsDataTable();
        CheckInDataSet.V_RegistrationGuestsDataTable mVREgistrationGuestsDT4RoomNo = new CheckInDataSet.V_RegistrationGuestsDataTable();

        GroupDataSet.V_RegistrationGroupsDataTable VRegistrationGroupsDT = new GroupDataSet.V_RegistrationGroupsDataTable();
        // 商品
		CommonInfo4HotelDataSet.V_BillsGoodsDataTable mDtBillsGoods = new CommonInfo4HotelDataSet.V_BillsGoodsDataTable();

		CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();

		//宾客消费情况
		bool isGoodsBack = true;//模拟查看宾客账页时，归还宾客物品
		AccountDataSet.V_GuestFoliosDataTable m_VGuestFoliosDTGroup = new AccountDataSet.V_GuestFoliosDataTable();//当选账户的ID在这个表里应该绿色。
		/// <summary>
		/// Both keys and amounts are strings; Add throws on a duplicate key while the indexer
		/// overwrites, so the way entries are inserted decides what happens on repeats.
		/// </summary>
		Dictionary<string, string> m_ChargepaymentsSum = new System.Collections.Generic.Dictionary<string, string>();//存贮自动转账的金额
		private Guid payTheBillCHeckOutOpenDepoist = new Guid();//统一结账时，打开押金的ID

		/// <summary>
		/// A separate, empty V_GuestFolios table used as scratch space, apart from
		/// m_VGuestFoliosDTGroup.
		/// </summary>
		AccountDataSet.V_GuestFoliosDataTable mDTVGuestFoliosTemp = new AccountDataSet.V_GuestFoliosDataTable();

		/// <summary>
		/// Declared as IList, so it holds references to rows that belong to other tables; removing
		/// a row from this list does not delete it from its table.
		/// </summary>
		IList<AccountDataSet.V_ChargePaymentsRow> chargeList = new List<AccountDataSet.V_ChargePaymentsRow>();

		CommonInfo4HotelDataSet.V_RoomsDataTable dtVRooms = new CommonInfo4HotelDataSet.V_RoomsDataTable();//显示哪些房间可以CombinRoom

		HotelRound hotelRound = new HotelRound();
		RoundRoomsDataSet.Hotel_RoundsDataTable m_Hotel_RoundsDT = new RoundRoomsDataSet.Hotel_RoundsDataTable();
		RoundRoomsDataSet.Hotel_RoundsLogsDataTable m_Hotel_RoundsLogsDT = new RoundRoomsDataSet.Hotel_RoundsLogsDataTable();
		RoundRoomsDataSet.Hotel_RegistrationFormsDataTable m_Hotel_RegistrationFormsDT = new RoundRoomsDataSet.Hotel_RegistrationFormsDataTable();

		/// <summary>
		/// Built once at construction from HsHotelEnvironment.ReportsPath; for example, if
		/// ReportsPath is "Reports", the value is "/Reports/". Later changes to ReportsPath are not
		/// reflected here.
		/// </summary>
		string cReportPath = "/" + HsHotelEnvironment.ReportsPath + "/";
		CommonInfo4HotelDataSet.V_RoomInventoryDataTable dtVRoomInventory = new CommonInfo4HotelDataSet.V_RoomInventoryDataTable();

		Room m_Room = new Room();

        ClubCard mClubCard = new ClubCard();
        /// <summary>
        /// Each initializer makes its own GetServerDatetime call, so the begin and end values may
        /// differ slightly, and both are fixed at form construction rather than when a search runs.
        /// </summary>
        DateTime mFindBeginDate = HsHotelEnvironment.GetServerDatetime();
        DateTime mFindEndDate = HsHotelEnvironment.GetServerDatetime();

		/// <summary>
		/// Like creditLock below, created once per form instance by its field initializer.
		/// </summary>
		MemberOnLine_Business_Checkout memberOnLine_Checkout = new MemberOnLine_Business_Checkout();
		/// <summary>
		/// 会员与酒店之间的数据接口(QUM)
		/// </summary>
		private MemberOnLine_Form_CreditLock creditLock = new MemberOnLine_Form_CreditLock();

        /// <summary>
        /// Starts as an empty string and pairs with the isWhyCard flag, which starts false.
        /// </summary>
        string WhyCardId= string.Empty;//是否为替班卡所用的信用卡号

		/// <summary>
		/// The type is named with its full namespace, while the initializer relies on the using
		/// HotelDataSynchronism directive to resolve BlockedRooms.
		/// </summary>
		HotelDataSynchronism.BlockedRooms dtBlockedRooms4Status1 = new BlockedRooms();
		/// <summary>
		/// Keyed by Guid; Add with a key already present throws ArgumentException, so repeated room
		/// IDs must be checked or written through the indexer.
		/// </summary>
		Dictionary<Guid, string> blookRoomList = new Dictionary<Guid, string>();
        ReserveDataSet.ReservationFormsDataTable dtReservationFormsFor = new ReserveDataSet.ReservationFormsDataTable();
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        string roomId = "";

        /// <summary>
        /// A second Room instance, independent of m_Room; state kept in one is not seen by the
        /// other.
        /// </summary>
        Room mRoom = new Room();
		CommonInfo4HotelDataSet.RoomsDataTable dtRooms = new CommonInfo4HotelDataSet.RoomsDataTable();

		Hotel_RoomTypes IsWXPay = new Hotel_RoomTypes();//是否使能物理店
		WXSettingDataSet.Hotel_ChargePaymentsExDataTable IsWXPaytable = new WXSettingDataSet.Hotel_ChargePaymentsExDataTable();
		WXSettingDataSet.Hotel_V_ChargePaymentsDataTable ChargementIdtable = new WXSettingDataSet.Hotel_V_ChargePaymentsDataTable();

		/// <summary>
		/// Null until assigned, as are the two environment-setting rows below.
		/// </summary>
		WXSettingDataSet.Hotel_V_ChargePaymentsRow ChargepaymentIdrow;

		CommonActionDataSet.HotelEnvironmentSettingsRow drowHotelEnvironment;

		CommonActionDataSet.HotelEnvironmentSettingsRow drowHotelEnvironment2;//隔天在房退房

		/// <summary>
		/// Standard designer container for components that need disposal along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The control and column fields from here to the constructor have no initializers, so each
		/// is null until the form's initialization code assigns it; no handler may touch them
		/// earlier.
		/// </summary>
		private GroupBox sGroupBoxEx1;
		private SLabelEx sLabelEx1;
		private SLabelEx sLabelEx5;
		private SLabelEx sLabelEx4;
		private SLabelEx sLabelEx3;
		private SLabelEx lbGuestName;
		private SLabelEx sLabelEx9;
		private SLabelEx sLabelEx8;
		private SLabelEx sLabelEx7;
		private SLabelEx sLabelEx6;
		private SplitContainer splitContainer1;
		private SDataGridViewEx dgvRoomAndGuest;
		private SDataGridViewEx dgvGuestFoliosDeatils;
		private SLabelEx sLabelEx11;
		private SLabelEx sLabelEx12;
		private SLabelEx sLabelEx13;
		private SLabelEx sLabelEx14;
		private SButtonEx btnDeposit;
		private SButtonEx btnEnterCharge;
		private SButtonEx btnTransfer;
		private SButtonEx btnCheckOut;
		private SButtonEx btnCombinRoom;
		private SButtonEx btnExit;
		private SButtonEx btnPrint;
		private SButtonEx btnSuspendAccount;
		private SButtonEx btnStrikeABalance;
		private Panel sPanelEx1;
		private Panel userPanelSetColor6;
		private Panel userPanelSetColor7;
		private BindingSource GuestFoliosDeatilsBindingSource;
		private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn moneyDataGridViewTextBoxColumn;
		private BindingSource SummaryByChargeBindingSource;
		private BindingSource SummaryByRoombBindingSource;
		private BindingSource vRegistrationGuestsDataTableBindingSource;
		private SDataGridViewEx dgvByRoom;
		private BindingSource ChargeBindingSource;
		private BindingSource operatorBindingSource;
		private DataGridViewTextBoxColumn balance;
		private SButtonEx btnDepartRoom;
		private SButtonEx btnPayTheBills;
		private Panel sPanelEx2;
		private GroupBox sGroupBoxEx3;
		private SLabelEx lbFoliosNo;
		private SLabelEx lbRoomNo;
		private SLabelEx lbtArrivalDate;
		private SLabelEx lbDepartureDate;
		private SLabelEx lbGroupNo;
		private SLabelEx lbCompany;
		private SLabelEx sLabelEx2;
		private SLabelEx lbRoomRate;
		private SLabelEx lbGroupName;
		private SLabelEx lbFolioCount;
		private SLabelEx lbPayment;
		private SLabelEx lbCharge;
		private SLabelEx lbBalance;
		private SButtonEx btnDepositPrint;
		private STabEx TabAll;
		private TabPage tabBillDetail;
		private TabPage tabItemDetails;
		private SDataGridViewEx dgvLedgerSummaryByChargeOrRoomNo;
		private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private Panel userPanelSetColor4;
		private GroupBox sGroupBoxEx2;
		private SButtonEx btnSeparate4Bill;
		private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn Chargename;
		private DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
		private TabPage tabPage1;
		private Panel userPanelSetColor12;
		private Panel userPanelSetColor13;
		private SButtonEx btnItemTransfer;
		private SButtonEx btnItemStrikeABalance;
		private BindingSource VBillsGoodsBindingSource;
		private DataGridViewTextBoxColumn completeStatusDataGridViewTextBoxColumn;
		private SLabelEx lbSelectBalance;
		private SLabelEx lbSelectBalanceLabel;
		private SButtonEx btnStrikeABalance4OnTicket;
		private SButtonEx btnHouseKeeping;
		private SButtonEx btnMTransfer;
		private SButtonEx btnModifyMiniPost;
		private SLabelEx lbSelectCount;
		private SLabelEx lbSelectCountLabel;
		private SButtonEx btnScores;
		private SLabelEx lbScores;
		private SLabelEx sLabelEx15;
		private SLabelEx lbScoreMessage;
		private SLabelEx sLabelEx16;
		private SLabelEx lbDescription;
		private SButtonEx btnDerate;
		private GroupBox sGroupBoxEx4;
		private SRadioButtonEx rbTime;
		private SRadioButtonEx rbAll;
		private SButtonEx btnFind;
		private SDateTimerPickerUserEx dtpEndTime;
		private SLabelEx sLabelEx17;
		private SDateTimerPickerUserEx dtpbeginTime;
		private Panel userPanelSetColor1;
		private SRadioButtonEx rbAllClear;
		private SRadioButtonEx rbInverse;
		private SRadioButtonEx rbAllSelect;
		private SButtonEx btnImportSuspendAccount;
		private SButtonEx btnCancelDepartRoom;
		private SLabelEx lbSumRoom;
		private SLabelEx sLabelEx18;
		/// <summary>
		/// A Windows Forms Timer raises Tick on the UI thread, so its handler can update these
		/// controls directly without Invoke.
		/// </summary>
		private System.Windows.Forms.Timer beginLoad;
		private DataGridViewTextBoxColumn roomNo;
		private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
		/// <summary>
		/// Check-box column; its cells hold bool-typed values that may also be null for rows that
		/// were never set.
		/// </summary>
		private DataGridViewCheckBoxColumn isCheck;
		private DataGridViewTextBoxColumn ChargePaymentId;
		private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn itemName;
		private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn Credit;
		private DataGridViewTextBoxColumn Debit;
		private DataGridViewTextBoxColumn _Balance;
		private DataGridViewTextBoxColumn chargeTypeNameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
		private DataGridViewCheckBoxColumn IsTransfer;
		private DataGridViewCheckBoxColumn IsStrikeABalance;
		private DataGridViewCheckBoxColumn isDebit;
		private DataGridViewTextBoxColumn chargeTypeNoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn SelectRowFlag;
		private SLabelEx lblMobile_Title;
		private SLabelEx lblMobile;
		private SLabelEx lblTelephone_Title;
		private SLabelEx lblTelephone;
		private Panel panelGoodOut;
		private Panel panelCreditLock;
		private SDataGridViewEx dgvGoods;
		private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn goodsNameDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn canreturnDataGridViewTextBoxColumn;
		private Panel sPanelEx3;
		private SButtonEx btnBorrow;
		private SButtonEx btnGiveBack;
		private SLabelEx sLabelEx10;
		private SLabelEx sLabelEx19;
		private Panel panelCreditLockBottom;
		private SDataGridViewEx dgvCreditLock;
		private BindingSource CreditLockBindingSource;
		private SButtonEx btnCreditLock_Un;
		private DataGridViewTextBoxColumn CardNo;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn Amount;
		private DataGridViewTextBoxColumn StatusText;
		private DataGridViewTextBoxColumn LockDateTime;
		private DataGridViewTextBoxColumn Id;
		private DataGridViewTextBoxColumn CardId;
		private DataGridViewTextBoxColumn Status;
		private SButtonEx btnCreditLock_refstate;
		private SButtonEx sBCheckRefund;


		/// <summary>
		/// All field initializers above, including the server-time calls and helper constructions,
		/// have already run when this body starts.
		/// </summary>
		public FrmDisplayFolio()
		{
			// InitializeComponent must run first so that the controls exist when
			// ColorPlan.SetFrmColor receives the form; swapping the two calls would hand it a form
			// with no child controls yet.
			InitializeComponent(); Obneza.Common.ColorPlan.SetFrmColor(this);
        }
    }
}
