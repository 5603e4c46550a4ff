/*
 * Runs guest and group checkout at the cashier. It loads a folio and runs the pre-checkout checks:
 * room-card cancel, unreturned goods, late room or meeting charges and pre-authorisation. It then
 * settles any surplus or shortfall through a deposit refund, a sign bill or a payment-way dialog,
 * closes the folio in full or for the selected ChargeList, and shows the bill in a grproLib print
 * viewer. The form opens transparent, and Load either clicks the checkout button itself or, for a
 * reprint, only shows the existing bill. m_VGuestFoliosRow is the shared state every step reads,
 * reloaded from the database after each money-changing step. After a full checkout, related
 * reservation and group rooms are uploaded to a central service when the chain settings allow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using Microsoft.Reporting.WinForms;

using Obneza.Generic;
using grproLib;
using Obneza.CRM;
using Obneza.Hotel.Cashier;
using Obneza.Common;

using System.Data;
using System.Collections;

using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

using Obneza.HsHotelDAL.HotelDAL.ReserveDataSetTableAdapters;
using System.Configuration;

namespace Obneza.Hotel
{
    /// <summary>
    /// 退房结算实现
    /// </summary>
    public class FrmCheckOutRL : Form
    {

        #region 一本账打印
        /// <summary>
        /// Report currently bound to the viewer. open4Report sets an empty one at construction,
        /// SelectReportingService replaces it for every layout change, and btnPrint_Click writes
        /// the print-count parameter into it just before printing.
        /// </summary>
        grproLib.GridppReport Report = new grproLib.GridppReportClass();

        private ConnectionStringSettings conSet = XmlConfigurationFileRW.HsHotelDALConnectionString;

        private Obneza.Common.GRReportDesign reportDesign = new Obneza.Common.GRReportDesign();
        private GRReportDesignDataSet.BillsRLDataTable dtblBillsRL = new GRReportDesignDataSet.BillsRLDataTable();
        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

        /// <summary>
        /// Every success or failure of checkout, partial settlement, derate and deposit refund is
        /// written through this logger, with room number, guest name and, on failure, the exception
        /// message and stack trace.
        /// </summary>
        private OperateLog opLog = new OperateLog();
        #endregion

        #region 一本账打印 xml
        /// <summary>
        /// Business settings read for the card-cancel-before-checkout switch and for the room lock
        /// port and type. CloseRoomCardResult writes the lock values back through the indexer and
        /// then re-reads this reference.
        /// </summary>
        private Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        #endregion


        /// <summary>
        /// Supplies the room-card counts checked before checkout, and the cards that get a
        /// CheckOutTime stamp after a full checkout succeeds.
        /// </summary>
        RoomCard roomCard = new RoomCard();
        private Obneza.CRM.Customer customer = new Obneza.CRM.Customer();
        private List<Bitmap> MyBitmaps = new List<Bitmap>();
        /// <summary>
        /// Returns the print count for a balance ticket, which btnPrint_Click puts into the
        /// report's print-count parameter after a checkout.
        /// </summary>
        ReceiptPrintTime mReceiptPrintTime = new ReceiptPrintTime();
        /// <summary>
        /// Used in the sign-bill failure path to delete the sign-bill record by charge-payment
        /// number on a "Complete" chain.
        /// </summary>
        private OnTicks mOnTicks = new OnTicks();
        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        private string cReportPath = "/" + Obneza.Common.HsHotelEnvironment.ReportsPath + "/";
        private ReportParameter[] mParam = new ReportParameter[13];
        /// <summary>
        /// Comma-separated ChargePaymentIds of the charges settled in partial mode, handed to the
        /// report builder so the bill lists only those rows. For example, two selected charges give
        /// "id1,id2" once the trailing comma is trimmed.
        /// </summary>
        private string paramString = "";

        #region 新一本账方法使用的变量

        private Group m_Group = new Group();
        /// <summary>
        /// Folio business object behind most reads and writes here: folio reload, charge lists,
        /// payments, derates, sign bills, partial settlement and balance tickets.
        /// </summary>
        private GuestFolio m_GuestFolio = new GuestFolio();
        private PaymentMethod m_paymentmethod = new PaymentMethod();
        /// <summary>
        /// Scratch table for folio reloads. Refresh methods check its row count before replacing
        /// m_VGuestFoliosRow, so a folio that no longer exists leaves the old row in place.
        /// </summary>
        private AccountDataSet.V_GuestFoliosDataTable m_VGuestFoliosDT = new AccountDataSet.V_GuestFoliosDataTable();
        private string m_RoomNo = "";
        /// <summary>
        /// Provides IsDayBreakByRoomNo, which decides from the night-audit window and arrival date
        /// whether a non-hour room has stayed past the night audit.
        /// </summary>
        private Charge mCharge = new Charge();

        private string m_InvoiceNo = "";//新添加电子发票号码
        #endregion

        #region 变量定义
        /// <summary>
        /// Registration lookups: rooms of a folio, all registrations of a folio or group, and
        /// club-card and guest details used by the rate and deposit steps.
        /// </summary>
        private Reception.RegistrationForm m_RegistrationForm = new Reception.RegistrationForm();
        private string mReportPath;
        private CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDataTable;
        private CheckInDataSet.V_RegistrationGuestsRow drowVRegistrationGuest;
        private CustomersRelationsDataSet.ContractsRow mDrowContracts;

        public string ReportPath
        {
            get { return mReportPath; }
            set { mReportPath = value; }
        }
        /// <summary>
        /// Invoice choice set by btnInvoice_Click and passed, with m_InvoiceNo and m_InvoiceValue,
        /// into every full-checkout and partial-settlement call.
        /// </summary>
        private bool m_InvoiceFlag;
        private decimal m_InvoiceValue;
        /// <summary>
        /// Charge rows that getWHYBalance sums for the member-online pay amount; the opener of the
        /// form supplies them through WHYChargePaymentsDT.
        /// </summary>
        private AccountDataSet.V_ChargePaymentsDataTable m_WHYChargePaymentsDT = new AccountDataSet.V_ChargePaymentsDataTable();

        public AccountDataSet.V_ChargePaymentsDataTable WHYChargePaymentsDT
        {
            get { return m_WHYChargePaymentsDT; }
            set { m_WHYChargePaymentsDT = value; }
        }

        private bool isWhyCard = false;
        private string whyCardId = string.Empty;

        /// <summary>
        /// When true, a guest-folio checkout initialises and uploads the member-online bill with
        /// whyCardId, and partial settlement goes through PayTheBills_MemberOnLine instead of
        /// PayTheBills.
        /// </summary>
        public bool IsWhyCard
        {
            get { return isWhyCard; }
            set { isWhyCard = value; }
        }


        public string WhyCardId
        {
            get { return whyCardId; }
            set { whyCardId = value; }
        }

        /// <summary>
        /// Member-online checkout helper. Load initialises it with the folio and getWHYBalance;
        /// btnPayOk_Click reads IsCheckOutWHY to skip the confirmation; its bill data holds the pay
        /// amount IsPreAuthOut compares against.
        /// </summary>
        public MemberOnLine_Business_Checkout MemberOnLine_Checkout = new MemberOnLine_Business_Checkout();
        /// <summary>
        /// Member-online helper for partial settlement, used only when isWhyCard is set.
        /// </summary>
        private MemberOnLine_Business_Part business_Part = new MemberOnLine_Business_Part();

        private bool isUpdScoreValue = false;
        /// <summary>
        /// Passed unchanged into both member-online upload calls.
        /// </summary>
        public bool IsUpdScoreValue
        {
            get { return isUpdScoreValue; }
            set { isUpdScoreValue = value; }
        }

        private decimal balance;

        /// <summary>
        /// Member balance handed to InitMemberOnLineCheckIn_Class when a guest folio is checked out
        /// with isWhyCard set.
        /// </summary>
        public decimal Balance//会员余额
        {
            get { return balance; }
            set { balance = value; }
        }

        #endregion

        /// <summary>
        /// 预授权付款方式
        /// </summary>
        private HotelBaseInfoDataSet.PaymentMethodsRow m_DrowPreAuthorization4PaymentMethods;

        /// <summary>
        /// Each payment-creating step keeps its returned rows here, and createPayTheBillsString and
        /// the central upload read row 0, so these calls are expected to return at least one row.
        /// </summary>
        private AccountDataSet.V_ChargePaymentsDataTable m_ChargePaymentsDT = new AccountDataSet.V_ChargePaymentsDataTable();//收款返回数据集，用于处理部分结账打印
        /// <summary>
        /// Club card found for a group folio in FunReturnDeposit. It is read again for the card
        /// number, so it keeps its value between refunds.
        /// </summary>
        private CRMBLLDataSet.V_ClubCardsRow m_vclubcardsrow;
        private CRMBLLDataSet.V_ClubCardsRow m_vclubCardRow;
        private Obneza.CRM.ClubCard clubcard = new Obneza.CRM.ClubCard();
        /// <summary>
        /// Status number passed to payment calls. LoadThread and the sign-bill route set it to 2
        /// and FunReturnDeposit sets it to 4; later sign bills inherit whichever value was set
        /// last.
        /// </summary>
        private int ChargePaymentStatus;

        /// <summary>
        /// Switches the whole flow to partial settlement of m_chargeList. btnPayOk_Click also
        /// forces it true when card cancel fails, which skips the goods check before the form
        /// closes.
        /// </summary>
        private bool m_PayTheBills;

        public bool PayTheBills
        {
            get { return m_PayTheBills; }
            set { m_PayTheBills = value; }
        }
        /// <summary>
        /// Set when the form opens for a reprint. CheckOutFun4RoomRateOrMeetingRate then adds no
        /// room or meeting rates.
        /// </summary>
        private bool isReVerseFolio = false;

        public bool IsReVerseFolio
        {
            get { return isReVerseFolio; }
            set { isReVerseFolio = value; }
        }

        /// <summary>
        /// Charges selected for partial settlement. createPayTheBillsString appends payments
        /// created here, so balances and the printed bill include them.
        /// </summary>
        private IList<Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow> m_chargeList = new List<AccountDataSet.V_ChargePaymentsRow>();


        public IList<Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow> ChargeList
        {
            get { return m_chargeList; }
            set { m_chargeList = value; }
        }

        /// <summary>
        /// Rooms offered to FrmDailyRate: rooms needing a normal day rate, with the hour-room and
        /// same-day lists below appended just before the dialog opens.
        /// </summary>
        private IList<String> roomNoList = new List<String>();
        private IList<String> roomNoHourList = new List<String>();
        private IList<String> roomNoCurList = new List<String>();

        /// <summary>
        /// Rooms of the folio, loaded by CheckOutFun4RoomRateOrMeetingRate; each is checked for a
        /// missing day, hour or same-day rate.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable mVREgistrationGuestsDT4RoomNo = new CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// Scratch table for the rate lookups. Each room overwrites it, so it holds only the last
        /// lookup.
        /// </summary>
        private AccountDataSet.V_ChargePaymentsDataTable m_VChargePaymentsDT = new AccountDataSet.V_ChargePaymentsDataTable();
        /// <summary>
        /// Passed to the report builder as the suspend time. It is overwritten from the first
        /// suspend record of the folio whenever one exists.
        /// </summary>
        private DateTime m_SuspendTime = Convert.ToDateTime("1977-10-19 07:00:00");


        private CheckInDataSet.SuspendFoliosDataTable m_SuspendFoliosDT = new CheckInDataSet.SuspendFoliosDataTable();

        /// <summary>
        /// Balance tickets of the folio after settlement. The last row supplies the bill number,
        /// ticket id and member-online payment id, and row 0 keys the hand-pen signature.
        /// </summary>
        private AccountDataSet.V_BalanceTicketsDataTable m_BalanceTIcketsDT = new AccountDataSet.V_BalanceTicketsDataTable();

        /// <summary>
        /// Bill number from the balance ticket, passed to the report builder so a printed bill
        /// carries it.
        /// </summary>
        private string m_billsNo = "";//结账单号

        /// <summary>
        /// Starts as a fresh Guid and is replaced by the real balance ticket id after checkout. The
        /// print count, invoice re-update and report builder use it.
        /// </summary>
        private Guid m_BalanceTicket = Guid.NewGuid();

        /// <summary>
        /// Read from the balance ticket. When that column is null, the typed row property throws
        /// and the catch keeps Guid.Empty.
        /// </summary>
        private Guid m_WhyCardPaymentsId = Guid.Empty;//好会员交易Id
        private bool m_HourRoomCheckOutFlag;

        public bool HourRoomCheckOutFlag
        {
            get { return m_HourRoomCheckOutFlag; }
            set { m_HourRoomCheckOutFlag = value; }
        }
        /// <summary>
        /// 存储团体会员卡
        /// </summary>
        private string m_GroupClubCard = "";
        /// <summary>
        /// 存储团体会员卡类型
        /// </summary>
        private string m_GroupClubCardType = "";

        /// <summary>
        /// Charge rows FunReturnDeposit scans for a club card number when the refund goes back to a
        /// membership card.
        /// </summary>
        private AccountDataSet.V_ChargePaymentsDataTable m_vChargePaymentsDT = new AccountDataSet.V_ChargePaymentsDataTable();

        /// <summary>
        /// Second folio object, used for resident checkout and for the per-guest day and hour rate
        /// lookups.
        /// </summary>
        private GuestFolio m_GuestFolios = new GuestFolio();
        /// <summary>
        /// Loaded from the IsGivebackGoods setting. When true, unreturned goods block checkout;
        /// otherwise the operator chooses whether to return them all.
        /// </summary>
        private bool isGoodsBack = true;//是否打印物品归还单
        public delegate void getReportingService(string SearchString);
        /// <summary>
        /// Auto-print switch. When true, RefurbishReport uses the configured layout instead of the
        /// radio buttons, no print prompt appears, and the bill prints and the form closes right
        /// after settlement.
        /// </summary>
        private bool IsCheckOutPrint = true;
        private VGoods mGoods = new VGoods();
        private CommonInfo4HotelDataSet.V_BillsGoodsDataTable mDtBillsGoods = new CommonInfo4HotelDataSet.V_BillsGoodsDataTable();

        /// <summary>
        /// Builds the grproLib reports: an empty one at construction and the checkout bill for each
        /// layout.
        /// </summary>
        private HotelBusinessLocalRL mHotelBusinessLocalRL = new HotelBusinessLocalRL();
        /// <summary>
        /// The operator's answer to the unreturned-goods prompt, passed into the checkout call so
        /// the goods are returned along with the checkout.
        /// </summary>
        private bool isGoodsBack4CheckOut = false;//是否打印物品归还单

        /// <summary>
        /// Payment methods loaded in LoadThread. Only the sign-bill method's IsInActive flag is
        /// checked, to hide the sign-bill button.
        /// </summary>
        private HotelBaseInfoDataSet.PaymentMethodsDataTable dtPaymentMethods = new HotelBaseInfoDataSet.PaymentMethodsDataTable();


        private bool AddItionalRateFlag = true;//协议公司或者会员每天自动加房费

        /// <summary>
        /// Result of the last sign-bill attempt. CheckOutFun4FolioBill reads it right after
        /// clicking the sign-bill button.
        /// </summary>
        private bool isOnTickOk = true;//是否签单成功

        private MeetingDataSet.V_ReserveMeetingDataTable dtVReserveMeeting = new MeetingDataSet.V_ReserveMeetingDataTable();
        private Meeting.Meeting mMeeting = new Meeting.Meeting();
        private MeetingDataSet.ReserveMeetingDataTable dtReserveMeeting = new MeetingDataSet.ReserveMeetingDataTable();

        private CheckOutReportLocal checkOutReportLocal = new CheckOutReportLocal();

        /// <summary>
        /// 延时加房价的分钟数
        /// </summary>
        private int RelayTime;

        /// <summary>
        /// 结账完成后强制打印
        /// </summary>
        private bool isPrintTime;

        /// <summary>
        /// Way the operator picked in FrmSelectCheckOutWay. The member-online route rewrites it to
        /// the transfer value when the member form reports back text.
        /// </summary>
        public EnumCheckOutWay EnumCheckOutWay;

        private System.Threading.Thread t1;

        #region 短信通知
        private Obneza.Hotel.Properties.Settings m_setting = HotelBuisnessSettings.BuisnessSettings;
        private SendSMSLogs mSendSms = new SendSMSLogs();
        /// <summary>
        /// Template and message tables for SMS notices. CreateNewRow rebuilds dtSendMessage with
        /// one row, which UpDateSendMessage then saves.
        /// </summary>
        private SendSMSDataSet.SendMessageDataTable dtSendMessage = new SendSMSDataSet.SendMessageDataTable();
        private SendSMSDataSet.TemplateDataTable dtTemplate = new SendSMSDataSet.TemplateDataTable();
        private string mTemplate = "";
        private SendSMSDataSet.SendMessageRow drowSendMessage;
        private SendSMSDataSet.TemplateRow drowTemplate;
        #endregion

        /// <summary>
        /// Sign-bill amount: first the current balance, then whatever the operator confirmed in the
        /// sign-bill dialog.
        /// </summary>
        private decimal returnmoney = 0;

        private HandPenSign mHandPenSign = new HandPenSign();
        private HandPen mHandPen = new HandPen();
        /// <summary>
        /// Hand-pen signature rows. SelectReportingService loads them to show an existing
        /// signature; btnHandPen_Click adds a new row and saves it.
        /// </summary>
        private AccountDataSet.HandPensDataTable dtHandPens = new AccountDataSet.HandPensDataTable();
        private AccountDataSet.HandPensRow drowHandPens;

        //签单记录客人Id
        private Guid OnTicketCustomerId;

        //打印次数
        private int iPrintTimes = 0;


        #region 最总要的变量
        /// <summary>
        /// Current registration group. CreateDictionary sets it, the upload block and group rate
        /// checks reuse it, and later steps such as the group-folio upload read its Id.
        /// </summary>
        private GroupDataSet.V_RegistrationGroupsDataTable m_VRegistrationGroupsDT = new GroupDataSet.V_RegistrationGroupsDataTable();

        private GroupDataSet.V_RegistrationGroupsRow m_RegistrationGroupsRow;

        /// <summary>
        /// Group members loaded for the group room-rate check: all members for a member folio, host
        /// members for the group account.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable m_vRegistrationFormsDT4Group = new CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// Non-empty when the group pays charges including the day room rate. The rate lookup then
        /// searches the group's folio rather than the room's own.
        /// </summary>
        private AccountDataSet.ChargesPaidByGroupDataTable m_chargesPaidByGroupDT = new AccountDataSet.ChargesPaidByGroupDataTable();

        /// <summary>
        /// Registrations of the folio or group being checked out. It feeds CreateDictionary and the
        /// central upload after checkout.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable dtVRegistrationGuestsTemp = new CheckInDataSet.V_RegistrationGuestsDataTable();

        #endregion


        #region 预订接口
        /// <summary>
        /// Reservation lookups by number or id, blocked-room queries for reservations and groups,
        /// and the status-64 blocked-room cleanup.
        /// </summary>
        private Reservation.Reserve mReserve = new Reservation.Reserve();
        private ReserveDataSet.ReservationFormsDataTable dtReservationFormsFor = new ReserveDataSet.ReservationFormsDataTable();
        /// <summary>
        /// Reservation form matched to a registration by FolioId. It is a field, so the upload
        /// block can still see the match made by an earlier lookup.
        /// </summary>
        private ReserveDataSet.ReservationFormsRow drowReserveationForms;
        #endregion

        /// <summary>
        /// Blocked-room rows sent to UpLoad4RoomStatus4BlockRoom or UpLoad4BlockRoomStatus64; it is
        /// cleared before each batch is built.
        /// </summary>
        private IList<Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow> listBlockRoom = new List<ReserveDataSet.BlockedRoomsRow>();

        private ReserveDataSet.BlockedRoomsDataTable dtBlockedRoomstemp = new ReserveDataSet.BlockedRoomsDataTable();

        #region AIPay接口调用
        /// <summary>
        /// Mobile-payment logs and the refund parameters used by the original-route refund in
        /// FunReturnDeposit.
        /// </summary>
        private MobilePayments mMobilePayments = new MobilePayments();
        private MobilePaymentDataSet.MobilePaymentLogsDataTable dtMobilePaymentLogs = new MobilePaymentDataSet.MobilePaymentLogsDataTable();
        private MobilePaymentDataSet.MobilePaymentLogsRow drowMobilePaymentLogs;
        private MovePayParamClass mppc = new MovePayParamClass();
        #endregion


        #region 获取RoomId

        /// <summary>
        /// Room table loaded in LoadThread. CreateDictionary looks room ids up in it by room
        /// number.
        /// </summary>
        private Room mRoom = new Room();
        /// <summary>
        /// Id of the last room matched by number. Each blocked-room row written in CreateDictionary
        /// copies the current value.
        /// </summary>
        private string roomId = "";
        private CommonInfo4HotelDataSet.RoomsDataTable dtRooms = new CommonInfo4HotelDataSet.RoomsDataTable();
        #endregion

        #region 报表打印预览设计

        /// <summary>
        /// The folio being settled and the state every step shares. The opener must set it before
        /// Load; RefurbishReport, Refurbish4m_VGuestFoliosRow and the post-checkout reload replace
        /// it with fresh database rows.
        /// </summary>
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;

        public Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow VGuestFoliosRow
        {
            set { m_VGuestFoliosRow = value; }
            get { return m_VGuestFoliosRow; }
        }


        public string RoomNo
        {
            set { m_RoomNo = value; }
            get { return m_RoomNo; }
        }

        /// <summary>
        /// 构造方法，实例化控件
        /// </summary>
        public FrmCheckOutRL()
        {
            // The designer layout must exist before open4Report, because open4Report binds a
            // report to the viewer control it creates.
            InitializeComponent();
            // Hidden until the flow decides to show it: a normal checkout runs from Load while
            // invisible, and the form appears only when a step needs the operator or the bill.
            Opacity = 0;//设置窗体透明度
            open4Report();
            Obneza.Common.ColorPlan.SetFrmColor(this);

        }
        #endregion

        /// <summary>
        /// One-time setup run from Load. It reads rooms, payment methods and the pre-auth method,
        /// applies the auto-print and layout settings, and only then wires the layout radio
        /// handlers, so the initial selection does not build a report.
        /// </summary>
        private void LoadThread()
        {
            //查询所有的房间
            dtRooms = mRoom.GetRooms();

            // Read before any settlement because btnPayOk_Click and RefurbishReport branch on it.
            IsCheckOutPrint = HotelEnvironmentSetting.IsCheckOutPrint;
            Obneza.Generic.clsIme.SetIme(this);
            //KeyPress一定要让窗体获得此事件


            this.KeyPreview = true;
            // KeyPreview lets the form see '+', '-' and '*' before the focused control;
            // CancelButton makes Esc act like Exit.
            this.CancelButton = btnExit;

            // A failure here is only logged. The log line reads m_VGuestFoliosRow, so the opener
            // must have set it before Load.
            try
            {
                //获取预授权
                m_DrowPreAuthorization4PaymentMethods = HotelEnvironmentSetting.GetPreAuthorization();

                //获取收款方式
                dtPaymentMethods = m_paymentmethod.GetPaymentMethods();

                //判断是否启用签单方式
                for (int i = 0; i < dtPaymentMethods.Rows.Count; i++)
                {
                    HotelBaseInfoDataSet.PaymentMethodsRow pmr = dtPaymentMethods[i];
                    Obneza.Common.EnumPaymentMethods payementMethod = (Obneza.Common.EnumPaymentMethods)pmr.Id;
                    // The sign-bill button is hidden when the sign-bill method exists and is
                    // inactive. CheckOutFun4FolioBill passes the button's visibility on as
                    // IsSignBill.
                    if (payementMethod == Obneza.Common.EnumPaymentMethods.OnTicket && pmr.IsInActive == true)
                    {
                        btnOnTick.Visible = false;
                    }

                }
                #region 获取app.config中结账单的结账方式

                // Preselects the layout from the auto-print setting. Unknown values leave the
                // designer default, "by item", checked.
                switch (m_setting.CheckOutPrintAuto)
                {
                    case "Item":
                        rbItems.Checked = true;
                        break;
                    case "Room":
                        rbRoom.Checked = true;
                        break;
                    case "Detail":
                        rbDetails.Checked = true;
                        break;
                    default:
                        break;
                }

                #endregion


                // Attached after the preselection above, so setting Checked there does not fire a
                // report build before the folio is ready.
                rbItems.CheckedChanged += new EventHandler(rbItems_CheckedChanged);
                rbRoom.CheckedChanged += new EventHandler(rbRoom_CheckedChanged);
                rbDetails.CheckedChanged += new EventHandler(rbDetails_CheckedChanged);



            }
            catch (Exception ex)
            {
                opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "异步加载预授权失败" + m_VGuestFoliosRow.RoomNo + "注册客人Id" + m_VGuestFoliosRow.RegistrationGuestId + "主单Id" + m_VGuestFoliosRow.FolioId + "。错误消息：" + ex.Message + "。错误跟踪:" + ex.StackTrace);
            }

            // Default payment status for a sign bill made from the button before any deposit
            // refund.
            ChargePaymentStatus = 2;
        }

        private void FrmCheckOutRL_Load(object sender, EventArgs e)
        {
            // LoadThread must run first, since the checkout it may start uses the payment methods
            // and pre-auth method it loads.
            LoadThread();
            // A normal open starts checkout at once while the form is still transparent; a reprint
            // skips checkout and shows the stored bill.
            if (!IsReVerseFolioPrint)
            {

                try
                {
                    // The third argument is true when FlagCheckOut is 1. A failure is logged and
                    // checkout continues without member-online data.
                    MemberOnLine_Checkout.InitMemberOnLine_Class(m_VGuestFoliosRow, getWHYBalance(), nFlagCheckOut == 1);
                }
                catch (System.Exception Ex)
                {
                    opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "初始化好会员单据失败。房间号：" + m_VGuestFoliosRow.RoomNo + "注册客人Id" + m_VGuestFoliosRow.RegistrationGuestId + "主单Id" + m_VGuestFoliosRow.FolioId + "。错误消息：" + Ex.Message + "。错误跟踪:" + Ex.StackTrace);
                }
                // Starts the checkout flow without user input; btnPayOk_Click shows the form only
                // when a step needs the operator.
                btnPayOk.PerformClick();
                return;
            }

            // Form opacity runs from 0 to 1, so 100 shows the form fully opaque.
            this.Opacity = 100;
            // A reprint offers no settlement actions, only printing, invoice re-update is hidden
            // too, and layout switching stays.
            btnPayOk.Visible = false;
            btnOnTick.Visible = false;
            btnDerate.Visible = false;
            btnInvoice.Visible = false;

            IsReVerseFolio = true;

            // For a reprint of a partial settlement, the ids of the selected charges are joined,
            // for example "id1,id2", so the bill covers only those charges.
            if (PayTheBills)
            {
                foreach (AccountDataSet.V_ChargePaymentsRow charge in m_chargeList)
                {
                    paramString += charge.ChargePaymentId.ToString() + ",";
                }

                paramString = paramString.TrimEnd(new char[] { ',' });
            }

            RefurbishReport();//刷新参数
        }


        //原退房
        public bool openDeposit
        { get { return mopenDeposit; } }

        /// <summary>
        /// Set when the operator must take more money before checkout. The opener reads it through
        /// openDeposit to start receiving.
        /// </summary>
        private bool mopenDeposit;

        private bool mIsReVerseFolioPrint;
        /// <summary>
        /// Opens the form as a reprint. Load then skips checkout, and the report builder and
        /// hand-pen logic choose the suspended or settled bill.
        /// </summary>
        public bool IsReVerseFolioPrint
        {
            set { mIsReVerseFolioPrint = value; }
            get { return mIsReVerseFolioPrint; }
        }
        private bool mIsSuspendAccount;
        /// <summary>
        /// Together with IsReVerseFolioPrint, keys the hand-pen signature by folio id and type
        /// "tfgz" instead of the balance ticket.
        /// </summary>
        public bool IsSuspendAccount
        {
            set { mIsSuspendAccount = value; }
            get { return mIsSuspendAccount; }
        }
        /// <summary>
        /// 储存本次操作的团队,个人，还是样板
        /// 团队=0，个人=1
        /// </summary>
        private int nFlagCheckOut;
        /// <summary>
        /// In the code, 0 uses the folio's own room cards and the individual card-cancel mode. 1
        /// uses the group's room cards and the member-account mode, and marks the guest as group in
        /// the payment-way dialog.
        /// </summary>
        public int FlagCheckOut
        {
            set { nFlagCheckOut = value; }
            get { return nFlagCheckOut; }
        }

        /// <summary>
        /// 是否关闭结账流程
        /// </summary>
        private bool isClose;

        #region 变量声明
        /// <summary>
        /// 一次批量添加房间，批量刷新信息所需对象
        /// </summary>
        private HotelDataSynchronism.BlockedRooms dtBlockedRooms4Status1 = new HotelDataSynchronism.BlockedRooms();
        #endregion

        /// <summary>
        /// 结账字典
        /// </summary>
        private Dictionary<Guid, string> blookRoomList = new Dictionary<Guid, string>();

        /// <summary>
        /// 创建结账字典
        /// </summary>
        private void CreateDictionary(CheckInDataSet.V_RegistrationGuestsDataTable dtVRFGuest)
        {

            //清空字典
            blookRoomList.Clear();

            // CreateDictionary clears blookRoomList and rebuilds this table. For each reservation
            // or group of the checked-out registrations, it records the rooms still blocked with
            // Status 1 under that reservation or group id, semicolon-joined, for the central
            // upload after checkout.
            dtBlockedRooms4Status1 = new HotelDataSynchronism.BlockedRooms();
            ReserveDataSet.BlockedRoomsDataTable dtBlockRooms = new ReserveDataSet.BlockedRoomsDataTable();
            foreach (CheckInDataSet.V_RegistrationGuestsRow Row in dtVRFGuest)
            {
                // Reservation path: registrations with a reserve number are matched to the
                // reservation form whose FolioId equals theirs.
                if (!Row.IsReserveNoNull() && Row.ReserveNo != "")
                {
                    //查找预订单
                    dtReservationFormsFor = mReserve.GetReservationFormsDT(Row.ReserveNo);
                    // Cleared for every registration so a row without a matching form cannot reuse
                    // the previous row's reservation.
                    drowReserveationForms = null;
                    if (dtReservationFormsFor.Count > 0)
                    {
                        // DataTable.Select with an equality filter on the FolioId column; the
                        // first match is taken when several forms share the folio.
                        DataRow[] rowTemps = dtReservationFormsFor.Select("FolioId ='" + Row.FolioId + "'");
                        if (rowTemps.Length > 0)
                        {
                            drowReserveationForms = (ReserveDataSet.ReservationFormsRow)rowTemps[0];
                        }
                    }

                    if (drowReserveationForms != null)
                    {

                        // Several rooms of one reservation map to the same form, so each form id
                        // is processed once; this also keeps the dictionary Add below from meeting
                        // a duplicate key.
                        if (blookRoomList.ContainsKey(drowReserveationForms.Id))
                        {
                            continue;
                        }



                        // The blocked-room lookup by id feeds both the room-number string and the
                        // blocked-room rows; only rows with Status 1 are used.
                        dtBlockRooms = mReserve.GetBlockedRoomsStatus1ById(drowReserveationForms.Id);
                        if (dtBlockRooms.Rows.Count > 0)
                        {
                            string madkRoomNo = "";
                            foreach (ReserveDataSet.BlockedRoomsRow rowBR in dtBlockRooms)
                            {
                                if (rowBR.Status == 1)
                                {
                                    // Room numbers are joined with trailing semicolons, for
                                    // example "101;102;", and the Trim below turns this into
                                    // "101;102".
                                    madkRoomNo += rowBR.RoomNo + ";";

                                    // Linear search of all rooms for the room id matching this
                                    // blocked room's number.
                                    foreach (CommonInfo4HotelDataSet.RoomsRow romRow in dtRooms)
                                    {
                                        if (romRow.No == rowBR.RoomNo)
                                        {
                                            roomId = romRow.Id.ToString();
                                            break;
                                        }
                                    }

                                    // Writes a row per still-blocked room with Status "4", the
                                    // server time as OccurDate and ReservationType 1, linked to
                                    // the reservation form.
                                    DataRow row = dtBlockedRooms4Status1.NewRow();
                                    row["Id"] = rowBR.Id.ToString();
                                    row["RoomId"] = roomId;
                                    row["ArrivalDate"] = rowBR.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
                                    row["DepartureDate"] = rowBR.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
                                    row["OccurDate"] = Obneza.Common.HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss");
                                    row["Status"] = "4";
                                    row["ReservationType"] = 1;
                                    row["ReservationId"] = rowBR.ReservationFormId;
                                    dtBlockedRooms4Status1.Rows.Add(row);

                                }
                            }
                            madkRoomNo = madkRoomNo.Trim(new char[] { ';' });
                            // A reservation with no Status-1 rooms gets no dictionary entry, so
                            // later merges find nothing for it.
                            if (madkRoomNo != "")
                            {
                                blookRoomList.Add(drowReserveationForms.Id, madkRoomNo);
                            }
                        }

                    }
                }

                // Group path: the same collection keyed by the registration group id, with
                // ReservationType 2 and the group id as ReservationId.
                if (!Row.IsRegistrationGroupIdNull())
                {
                    m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(Row.RegistrationGroupId);
                    if (m_VRegistrationGroupsDT.Rows.Count > 0)
                    {
                        m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];
                        // Skips groups already collected when several members belong to one group.
                        if (!blookRoomList.ContainsKey(m_RegistrationGroupsRow.Id))
                        {
                            dtBlockRooms = mReserve.GetBlockedRoomsStatus1ById(m_RegistrationGroupsRow.Id);
                            if (dtBlockRooms.Rows.Count > 0)
                            {
                                string madkRoomNo = "";
                                foreach (ReserveDataSet.BlockedRoomsRow rowBR in dtBlockRooms)
                                {
                                    if (rowBR.Status == 1)
                                    {
                                        madkRoomNo += rowBR.RoomNo + ";";

                                        foreach (CommonInfo4HotelDataSet.RoomsRow romRow in dtRooms)
                                        {
                                            if (romRow.No == rowBR.RoomNo)
                                            {
                                                roomId = romRow.Id.ToString();
                                                break;
                                            }
                                        }

                                        DataRow row = dtBlockedRooms4Status1.NewRow();
                                        row["Id"] = rowBR.Id.ToString();
                                        row["RoomId"] = roomId;
                                        row["ArrivalDate"] = rowBR.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
                                        row["DepartureDate"] = rowBR.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
                                        row["OccurDate"] = Obneza.Common.HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss");
                                        row["Status"] = "4";
                                        row["ReservationType"] = 2;
                                        row["ReservationId"] = rowBR.RegistrationGroupId;
                                        dtBlockedRooms4Status1.Rows.Add(row);

                                    }
                                }
                                madkRoomNo = madkRoomNo.Trim(new char[] { ';' });
                                if (madkRoomNo != "")
                                {
                                    blookRoomList.Add(m_RegistrationGroupsRow.Id, madkRoomNo);
                                }
                            }
                        }
                    }
                }
            }

            // A group folio with no registrations left still collects its group's blocked rooms.
            // It uses GetBlockRooms rather than the Status-1 query, but keeps only Status 1 rows.
            if (dtVRFGuest.Rows.Count == 0 && m_VGuestFoliosRow.FolioType == "GroupFolio" && !m_VGuestFoliosRow.IsRegistrationGroupIdNull())
            {
                m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGroupId);
                if (m_VRegistrationGroupsDT.Rows.Count > 0)
                {
                    m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];
                    // The dictionary was just cleared and the loop above added nothing, so the Add
                    // below cannot collide.
                    dtBlockRooms = mReserve.GetBlockRooms(m_RegistrationGroupsRow.Id);
                    if (dtBlockRooms.Rows.Count > 0)
                    {
                        string madkRoomNo = "";
                        foreach (ReserveDataSet.BlockedRoomsRow rowBR in dtBlockRooms)
                        {
                            if (rowBR.Status == 1)
                            {
                                madkRoomNo += rowBR.RoomNo + ";";

                                foreach (CommonInfo4HotelDataSet.RoomsRow romRow in dtRooms)
                                {
                                    if (romRow.No == rowBR.RoomNo)
                                    {
                                        roomId = romRow.Id.ToString();
                                        break;
                                    }
                                }

                                DataRow row = dtBlockedRooms4Status1.NewRow();
                                row["Id"] = rowBR.Id.ToString();
                                row["RoomId"] = roomId;
                                row["ArrivalDate"] = rowBR.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
                                row["DepartureDate"] = rowBR.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
                                row["OccurDate"] = Obneza.Common.HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss");
                                row["Status"] = "4";
                                row["ReservationType"] = 2;
                                row["ReservationId"] = rowBR.RegistrationGroupId;
                                dtBlockedRooms4Status1.Rows.Add(row);

                            }
                        }
                        madkRoomNo = madkRoomNo.Trim(new char[] { ';' });
                        if (madkRoomNo != "")
                        {
                            blookRoomList.Add(m_RegistrationGroupsRow.Id, madkRoomNo);
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Returns true when the pre-authorisation no longer matches the member-online pay amount,
        /// in which case the member-online route is refused. It checks only in full checkout, when
        /// the folio's Status is not 清账 and a pre-auth method is configured.
        /// </summary>
        private bool IsPreAuthOut()
        {
            // Status 清账 skips the check and returns false.
            bool isStatus = m_VGuestFoliosRow.Status == Convert.ToInt32(EnumRegistrationGuestStatus.清账) ? true : false;


            if (!PayTheBills && !isStatus && m_DrowPreAuthorization4PaymentMethods != null)
            {
                AccountDataSet.V_ChargePaymentsDataTable dtVChargePayments = m_GuestFolio.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);

                // A folio without charge rows has nothing to compare and returns false.
                if (dtVChargePayments.Rows.Count <= 0)
                {
                    return false;
                }


                if (dtVChargePayments.Rows.Count > 0)
                {
                    // Net total built from debits minus credits, computed the way getWHYBalance
                    // computes it but with the opposite sign.
                    decimal lcwz = new decimal(0);
                    foreach (AccountDataSet.V_ChargePaymentsRow cpr in dtVChargePayments.Rows)
                    {
                        if (!cpr.IsCreditNull())
                        {
                            // Credits already tied to a balance ticket always count.
                            if (!cpr.IsBalanceTicketIdNull())
                            {
                                lcwz = lcwz - cpr.Credit;
                            }
                            else
                            {
                                // Member stored-value, score and coupon credits not yet on a
                                // balance ticket are left out, since they are not settled money
                                // yet.
                                if (cpr.ItemName == "会员储值" || cpr.ItemName == "会员积分" || cpr.ItemName == "会员卡券")
                                { }
                                else
                                {
                                    lcwz = lcwz - cpr.Credit;
                                }
                            }
                        }
                        if (!cpr.IsDebitNull())
                        {
                            lcwz = lcwz + cpr.Debit;
                        }
                    }

                    // Example: debits 500 and a 200 cash credit give 300. If the member-online pay
                    // amount is also 300, this returns false and member-online payment may go
                    // ahead.
                    if (lcwz != MemberOnLine_Checkout.MemberOnLine_BillData.PayAmount)
                    {
                        return true;
                    }
                }


            }
            return false;
        }

        /// <summary>
        /// Main checkout flow. It confirms with the operator, then runs room-card cancel, the goods
        /// check, late room or meeting rates, pre-auth handling and balance settlement. It then
        /// performs a full checkout or partial settlement, uploads room states, loads the balance
        /// ticket and shows or prints the bill. Any step can end it early through isClose.
        /// </summary>
        private void btnPayOk_Click(object sender, EventArgs e)
        {
            string strReferent = "";

            // Partial settlement retitles the form and rebuilds paramString from the selected
            // charges for the report.
            if (PayTheBills)
            {
                strReferent = "确实要部分结账吗？";
                this.Text = "部分结账";
                foreach (AccountDataSet.V_ChargePaymentsRow charge in m_chargeList)
                {
                    paramString += charge.ChargePaymentId.ToString() + ",";
                }

                paramString = paramString.TrimEnd(new char[] { ',' });
            }
            else
            {
                strReferent = "确实要退房结账吗？";
            }
            bool flag = false;
            // A checkout already paid by member-online goes ahead without asking again.
            if (MemberOnLine_Checkout.IsCheckOutWHY)
            {
                flag = true;//好会员退房
            }
            else
            {
                flag = HshotelMessage.DeleteQueryMessage(strReferent, MessageBoxDefaultButton.Button1);
            }

            if (!flag)
            {
                // When Load started the flow the form is still transparent, so declining closes
                // it; once visible, declining keeps it open.
                if (Opacity > 0)
                    return;
                Close();
                return;
            }
            bool isFolioBillOk = false;

            #region 不是部分结账，注销房卡
            // Full checkout with card cancel switched on. A folio whose cards are not cancelled
            // cannot be checked out, so partial mode is forced and the form closes.
            if (!PayTheBills && mSetting.IsResertCardBeforeCheckOut == "1")
            {
                if (nFlagCheckOut == 0 && !CloseRoomCardResult((int)EnumCLose.散客退房, m_VGuestFoliosRow))
                {
                    // Forcing partial mode here makes the goods check below skip, so no further
                    // dialog appears before the close.
                    m_PayTheBills = true;
                    isClose = true;
                }

                if (nFlagCheckOut == 1 && !CloseRoomCardResult((int)EnumCLose.成员账户退房, m_VGuestFoliosRow))
                {
                    m_PayTheBills = true;
                    isClose = true;
                }
            }
            #endregion


            #region 检查是否有物品没有归还

            // Unreturned goods that must be returned stop checkout. Otherwise the operator's
            // return-all choice is stored for the checkout call.
            if (!m_PayTheBills && !CheckOutFun4Goods())
            {
                isClose = true;
            }

            #endregion

            if (isClose)
            {
                Close();
                return;
            }

            #region 查看能否收到房费

            // May open the daily-rate or meeting-rate dialog; cancelling either clears
            // AddItionalRateFlag, which ends checkout here.
            CheckOutFun4RoomRateOrMeetingRate();
            if (!AddItionalRateFlag)
            {
                Close();
                return;
            }
            #endregion


            #region  检查预授权
            // Full checkout with a pre-auth method configured: sums the credit deposits that are
            // pre-authorisations, whether by method id or by the mobile pre-auth charge type name.
            if (!PayTheBills && m_DrowPreAuthorization4PaymentMethods != null)
            {
                AccountDataSet.V_ChargePaymentsDataTable dtVChargePayments = m_GuestFolio.GetV_ChargePaymentDepositByFolioId(m_VGuestFoliosRow.FolioId);
                decimal djPreAuthorization = 0;


                foreach (AccountDataSet.V_ChargePaymentsRow cpr in dtVChargePayments)
                {
                    // Only credit rows count; debit rows are skipped.
                    if (!cpr.IsDebit)
                    {
                        if (cpr.ItemId == m_DrowPreAuthorization4PaymentMethods.Id || cpr.ChargeTypeName == "手机支付预授权")
                        {
                            djPreAuthorization += cpr.Credit;
                        }

                    }

                }


                // Any open pre-authorisation must be handled in its own dialog first. Cancelling
                // it shows a message and closes the form without checkout.
                if (djPreAuthorization != 0)
                {
                    Cashier.FrmCheckOutRL4PreAuthorization preAuthorizationFRM = new Cashier.FrmCheckOutRL4PreAuthorization();
                    preAuthorizationFRM.DtVChargePayments = dtVChargePayments;
                    preAuthorizationFRM.VGuestFoliosRow = m_VGuestFoliosRow;
                    preAuthorizationFRM.DrowPreAuthorization = m_DrowPreAuthorization4PaymentMethods;
                    preAuthorizationFRM.PreAuthorizationMoney = djPreAuthorization;

                    if (preAuthorizationFRM.ShowDialog() != DialogResult.OK)
                    {
                        HshotelMessage.CheckInformationMessage("未处理预授权，不能结账！");
                        isClose = true;

                    }
                }
            }
            #endregion

            // Covers the pre-auth cancel above.
            if (isClose)
            {
                Close();
                return;
            }

            //开始结账
            isFolioBillOk = CheckOutFun4FolioBill(out isClose);

            // Set by the payment-way routes, such as money to collect, member-online paid or an
            // already settled folio; the form closes so the opener can continue.
            if (isClose)
            {
                Close();
                return;
            }

            // Settlement is not complete, for example the deposit refund did not match the balance
            // or the way dialog gave no usable choice. The bill is refreshed and shown so the
            // operator can act and press checkout again.
            if (!isFolioBillOk)
            {
                RefurbishReport();
                Opacity = 100;
                return;
            }

            // Full checkout from here to the matching else; partial settlement follows in the else
            // branch.
            if (!m_PayTheBills)
            {
                #region  插入结账单数据到数据集中，为打印结账单准备依据
                try
                {
                    // Reloads the folio so the checkout runs on the amounts left by the refund,
                    // sign bill or rate steps.
                    AccountDataSet.V_GuestFoliosDataTable drs = m_GuestFolio.GetFolio(m_VGuestFoliosRow.FolioId);
                    if (drs.Rows.Count > 0)
                    {
                        m_VGuestFoliosRow = drs[0];
                    }
                    else
                    {
                        // The folio row is gone, so the message says it may already be checked
                        // out, and the member-online bill is backed out.
                        HshotelMessage.CheckInformationMessage("此账务可能已经结账");
                        MemberOnLine_Checkout.backout(m_VGuestFoliosRow);
                        Opacity = 100;
                        return;
                    }

                    #region  检查客人有无退会员卡
                    // Only for a non-"Complete" chain with a USB-RF reader and IC-card writing on:
                    // a score card needs the operator to place the card so points can be written;
                    // declining shows the form without checkout.
                    if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel != "Complete" && Obneza.Common.HsHotelEnvironment.IcCardReader == "USB-RF" && Obneza.Common.HsHotelEnvironment.DataWriteInICCard == "1")
                    {
                        CustomersRelationsDataSet.ClubCardsRow clubRow;
                        Obneza.CRM.ClubCard mClubCard = new ClubCard();
                        if (!m_VGuestFoliosRow.IsClubCardNoNull() && m_VGuestFoliosRow.ClubCardNo != "")
                        {
                            clubRow = mClubCard.GetClubCard(m_VGuestFoliosRow.ClubCardNo);
                            if (clubRow != null)
                            {
                                if (clubRow.IsScore)
                                {
                                    if (!HshotelMessage.DeleteQueryMessage("联系人使用过会员卡，结账需要向会员卡中写积分，请放好会员卡！"))
                                    {
                                        Opacity = 100;
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                HshotelMessage.DeleteFaltMessage("获取会员卡信息失败！");
                                Opacity = 100;
                                return;
                            }

                        }

                    }
                    #endregion

                    #region NewCode
                    // Guest folios check out through the resident method with the member-online
                    // bill id; group folios through the group method. Both first collect the
                    // blocked rooms of the related reservations or group.
                    if (m_VGuestFoliosRow.FolioType == "GuestFolio")
                    {
                        #region 赋值会员单据头
                        dtVRegistrationGuestsTemp = m_RegistrationForm.GetRegistrationFormsAllByFolioId(m_VGuestFoliosRow.FolioId);
                        // Must run before checkout: the room-state upload after it reads
                        // blookRoomList and dtBlockedRooms4Status1.
                        CreateDictionary(dtVRegistrationGuestsTemp);
                        if (isWhyCard)
                        {
                            MemberOnLine_Checkout.InitMemberOnLineCheckIn_Class(m_VGuestFoliosRow, balance, false);
                        }
                        // Guid.Empty is passed when there is no member-online bill.
                        Guid cc_MemberOnLineId = Guid.Empty;
                        if (MemberOnLine_Checkout.MemberOnLine_BillData != null)
                        {
                            cc_MemberOnLineId = MemberOnLine_Checkout.MemberOnLine_BillData.MemberOnLineId;
                        }
                        #endregion
                        // Returns the amount paid, which is passed on as the member-online upload
                        // amount.
                        decimal payPrice = m_GuestFolios.Checkout4Resident_MemberOnLine(m_VGuestFoliosRow, m_VGuestFoliosRow.Credit, m_InvoiceFlag, m_InvoiceNo, m_InvoiceValue, isGoodsBack4CheckOut, cc_MemberOnLineId);

                        if (isWhyCard)
                        {
                            MemberOnLine_Checkout.MemberOnLine_UpLoadBill(isWhyCard, whyCardId, payPrice, isUpdScoreValue, m_VGuestFoliosRow);
                        }
                    }
                    else
                    {
                        dtVRegistrationGuestsTemp = m_RegistrationForm.GetRegistrationGuests4GroupId(m_VGuestFoliosRow.RegistrationGroupId);
                        CreateDictionary(dtVRegistrationGuestsTemp);
                        m_GuestFolio.Checkout4GroupGoods(m_VGuestFoliosRow, m_VGuestFoliosRow.Credit, m_InvoiceFlag, m_InvoiceNo, m_InvoiceValue, isGoodsBack4CheckOut);
                    }
                    #endregion



                    // The log names the room when the folio has one, otherwise the guest for a
                    // group folio.
                    if (!m_VGuestFoliosRow.IsRoomNoNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "结账成功。房间号：" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName);

                    }
                    else if (m_VGuestFoliosRow.IsRoomNoNull() && !m_VGuestFoliosRow.IsGroupNameNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "结账成功。。客人姓名：" + m_VGuestFoliosRow.GuestName);
                    }

                    #region 会员积分短信

                    // After checkout, a club card that has score but no stored value gets a "消费"
                    // SMS with name, card, time, balance and current score. The amount placeholder
                    // is left empty and the message is queued through CreateNewRow.
                    if (!m_VGuestFoliosRow.IsClubCardNoNull() && m_VGuestFoliosRow.ClubCardNo != "")
                    {
                        m_vclubCardRow = clubcard.GetAClubCard(m_VGuestFoliosRow.ClubCardNo);
                        // IsSaving and IsScore are read without a null check on the returned card
                        // row, so the card number must resolve to a card.
                        if (Obneza.Common.HsHotelEnvironment.IsUseSMS && !m_vclubCardRow.IsSaving && m_vclubCardRow.IsScore)
                        {
                            dtTemplate = mSendSms.GetTemplateByTemplateTypeAndName("ClubCard", "消费");
                            if (dtTemplate.Rows.Count > 0)
                            {
                                drowTemplate = dtTemplate[0];
                                if (drowTemplate.IsSend)
                                {
                                    mTemplate = drowTemplate.Template;
                                    if (!m_vclubCardRow.IsCustomerNameNull())
                                    {
                                        // A salutation is appended by sex: 先生 for 男, 女士 for 女,
                                        // none otherwise.
                                        if (m_vclubCardRow.Sex == "男")
                                        {
                                            mTemplate = mTemplate.Replace("[客人姓名]", m_vclubCardRow.CustomerName + "先生");
                                        }
                                        else if (m_vclubCardRow.Sex == "女")
                                        {
                                            mTemplate = mTemplate.Replace("[客人姓名]", m_vclubCardRow.CustomerName + "女士");
                                        }
                                        else
                                        {
                                            mTemplate = mTemplate.Replace("[客人姓名]", m_vclubCardRow.CustomerName);
                                        }
                                    }
                                    mTemplate = mTemplate.Replace("[会员卡号]", m_vclubCardRow.ClubCardNo);
                                    mTemplate = mTemplate.Replace("[发生时间]", Obneza.Common.HsHotelEnvironment.GetServerDatetime().ToString());
                                    mTemplate = mTemplate.Replace("[本次消费消费金额]", "");
                                    mTemplate = mTemplate.Replace("[余额]", m_vclubCardRow.Balance.ToString("0.00"));
                                    // The optional score placeholder becomes ", current score 0"
                                    // when score is null, the formatted score when set, or is
                                    // removed for cards without score.
                                    if (m_vclubCardRow.IsScore)
                                    {
                                        if (m_vclubCardRow.IsScoreNull())
                                        {
                                            mTemplate = mTemplate.Replace("[,当前积分]", "，当前积分为0。");
                                        }
                                        else
                                        {
                                            mTemplate = mTemplate.Replace("[,当前积分]", "，当前积分为" + m_vclubCardRow.Score.ToString("0.00"));
                                        }
                                    }
                                    else
                                    {
                                        mTemplate = mTemplate.Replace("[,当前积分]", "");
                                    }
                                    CreateNewRow(mTemplate, m_vclubCardRow.Mobile);
                                    mSendSms.UpDateSendMessage(dtSendMessage);
                                }

                            }
                        }
                    }

                    #endregion


                    // After this, btnPrint_Click fetches the print count and closes the form once
                    // the bill has printed.
                    isPrintTime = true;//更具此标记，强制打印
                }
                catch (Exception ee)
                {
                    // Any failure after the folio reload lands here: the message and log are
                    // written and the bill is refreshed with the folio left open.
                    HshotelMessage.CheckInformationMessage("结账退房失败 " + ee.Message);
                    Opacity = 100;
                    if (!m_VGuestFoliosRow.IsRoomNoNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "结账失败。房间号：" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName + "。错误消息：" + ee.Message + "。错误跟踪:" + ee.StackTrace);

                    }
                    else if (m_VGuestFoliosRow.IsRoomNoNull() && !m_VGuestFoliosRow.IsGroupNameNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "结账失败。团名：" + m_VGuestFoliosRow.GroupName + "。错误消息：" + ee.Message + "。错误跟踪:" + ee.StackTrace);

                    }
                    RefurbishReport();
                    return;
                }
                #endregion

                #region 撤销房卡（如果客人忘还，自动还房卡，设置成开启使用）

                // Stamps checkout time on every room card tied to the folio (FlagCheckOut 0) or to
                // the group (FlagCheckOut 1), then saves the table in one update.
                CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable dtroomCard = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                if (nFlagCheckOut == 0)
                {
                    dtroomCard = roomCard.GetRelatedRoomCardsByFolioId(m_VGuestFoliosRow.FolioId);
                }
                if (nFlagCheckOut == 1)
                {
                    dtroomCard = roomCard.GetGroupRoomCardByRegistrationGroupId(m_VGuestFoliosRow.RegistrationGroupId);
                }
                if (dtroomCard.Count > 0)
                {
                    foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow drowc in dtroomCard)
                    {
                        drowc.CheckOutTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
                    }
                    roomCard.Update(dtroomCard);
                }
                #endregion


                #region 批量审核预订单-Start
                // Room-state upload to the central service, only for chain types "Complete" and
                // "SingleSum" and a GetWeChatMoluar value above 1.
                if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete" || Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                {
                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                    {
                        IList<string> roomList = new List<string>();
                        HotelUpLoad4Center mHotelUpLoad4Center = new HotelUpLoad4Center();
                        int iInUp4Status = 0;

                        // With registrations: each reservation or group is uploaded once with all
                        // its checked-out rooms. Registrations with neither are collected into ls
                        // and uploaded as plain inventory after the loop.
                        if (dtVRegistrationGuestsTemp.Rows.Count > 0)
                        {
                            IList<string> returnedReserve = new List<string>();

                            IList<Guid> returnedGroup = new List<Guid>();

                            IList<string> ls = new List<string>();//合并预订单数据

                            bool isGroupFolio = false;//合并散客与团体预订单

                            foreach (CheckInDataSet.V_RegistrationGuestsRow rowTemp in dtVRegistrationGuestsTemp)
                            {
                                // A registration with no reserve number and no group goes into the
                                // plain list, and skips the per-reservation work.
                                if ((rowTemp.IsReserveNoNull() || rowTemp.ReserveNo == "") && rowTemp.IsRegistrationGroupIdNull())
                                {
                                    ls.Add(rowTemp.RoomNo);
                                    continue;

                                }
                                // Groups win over reservations when both are set; each group id or
                                // reserve number is processed only once.
                                if (!rowTemp.IsRegistrationGroupIdNull())
                                {
                                    isGroupFolio = true;
                                    if (returnedGroup.IndexOf(rowTemp.RegistrationGroupId) != -1)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        returnedGroup.Add(rowTemp.RegistrationGroupId);
                                    }

                                }
                                else
                                {
                                    isGroupFolio = false;
                                    if (returnedReserve.IndexOf(rowTemp.ReserveNo) != -1)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        returnedReserve.Add(rowTemp.ReserveNo);
                                    }

                                }

                                //查找此预订单ID下的房间
                                roomList.Clear();
                                listBlockRoom.Clear();

                                // Collects every checked-out room that shares this group or
                                // reservation.
                                foreach (CheckInDataSet.V_RegistrationGuestsRow rowTemp2 in dtVRegistrationGuestsTemp)
                                {
                                    if (isGroupFolio)
                                    {
                                        if (!rowTemp2.IsRegistrationGroupIdNull() && rowTemp2.RegistrationGroupId == rowTemp.RegistrationGroupId)
                                        {
                                            roomList.Add(rowTemp2.RoomNo);
                                        }
                                    }
                                    else
                                    {
                                        if (!rowTemp2.IsReserveNoNull() && rowTemp2.ReserveNo == rowTemp.ReserveNo)
                                        {
                                            roomList.Add(rowTemp2.RoomNo);
                                        }
                                    }
                                }



                                // Group branch: status 4 merges in the still-blocked rooms from
                                // blookRoomList for the inventory checkout upload; other statuses
                                // upload only the blocked-room rows matching the checked-out
                                // rooms.
                                if (isGroupFolio)
                                {
                                    m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(rowTemp.RegistrationGroupId);


                                    if (m_VRegistrationGroupsDT.Rows.Count > 0)
                                    {
                                        m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];

                                        iInUp4Status = 2;
                                        if (m_RegistrationGroupsRow.Status == 4)
                                        {



                                            // Merges the rooms of this group's dictionary entry,
                                            // for example "101;102" adding 102 when 101 is already
                                            // listed, without duplicates.
                                            foreach (KeyValuePair<Guid, string> item in blookRoomList)
                                            {
                                                if (item.Key == m_RegistrationGroupsRow.Id)
                                                {
                                                    string madkRoomNo = item.Value;
                                                    string[] rooms = madkRoomNo.Split(new char[] { ';' });
                                                    if (rooms.Length > 0)
                                                    {
                                                        for (int i4 = 0; i4 < rooms.Length; i4++)
                                                        {
                                                            if (!roomList.Contains(rooms[i4]))
                                                            {
                                                                roomList.Add(rooms[i4]);
                                                            }
                                                        }
                                                    }
                                                }

                                            }


                                            mHotelUpLoad4Center.UpLoad4ByVRoomInventory4CheckOut(roomList, "", m_RegistrationGroupsRow.Id, iInUp4Status, dtBlockedRooms4Status1);
                                        }
                                        else
                                        {
                                            // Blocked rooms of the group are matched to
                                            // checked-out rooms by room number; the first match
                                            // per room is uploaded.
                                            dtBlockedRoomstemp = mReserve.GetBlockedRoom4GroupId(m_RegistrationGroupsRow.Id);

                                            foreach (string Row in roomList)
                                            {
                                                foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow Row2 in dtBlockedRoomstemp)
                                                {
                                                    if (Row2.RoomNo == Row)
                                                    {
                                                        listBlockRoom.Add(Row2);
                                                        break;
                                                    }
                                                }
                                            }
                                            mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(listBlockRoom, false);
                                        }

                                    }
                                }
                                else
                                {
                                    // Reservation branch: same shape as the group branch, with
                                    // iInUp4Status 1 and the reservation number in place of the
                                    // group id.
                                    dtReservationFormsFor = mReserve.GetReservationFormsDT(rowTemp.ReserveNo);
                                    if (dtReservationFormsFor.Count > 0)
                                    {
                                        DataRow[] rowTemps = dtReservationFormsFor.Select("FolioId ='" + rowTemp.FolioId + "'");
                                        if (rowTemps.Length > 0)
                                        {
                                            drowReserveationForms = (ReserveDataSet.ReservationFormsRow)rowTemps[0];

                                        }
                                    }

                                    if (drowReserveationForms != null)
                                    {
                                        iInUp4Status = 1;
                                        if (drowReserveationForms.Status == 4)
                                        {

                                            foreach (KeyValuePair<Guid, string> item in blookRoomList)
                                            {
                                                if (item.Key == drowReserveationForms.Id)
                                                {
                                                    string madkRoomNo = item.Value;
                                                    string[] rooms = madkRoomNo.Split(new char[] { ';' });
                                                    if (rooms.Length > 0)
                                                    {
                                                        for (int i4 = 0; i4 < rooms.Length; i4++)
                                                        {
                                                            if (!roomList.Contains(rooms[i4]))
                                                            {
                                                                roomList.Add(rooms[i4]);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            // The reservation number goes in the second argument,
                                            // with a null group id.
                                            mHotelUpLoad4Center.UpLoad4ByVRoomInventory4CheckOut(roomList, drowReserveationForms.No, null, iInUp4Status, dtBlockedRooms4Status1);
                                        }
                                        else
                                        {
                                            // Matches each checked-out room to its first
                                            // blocked-room row of the reservation by room number.
                                            dtBlockedRoomstemp = mReserve.GetBlockRoomsByReservationNo(drowReserveationForms.No);
                                            foreach (string Row in roomList)
                                            {
                                                foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow Row2 in dtBlockedRoomstemp)
                                                {
                                                    if (Row2.RoomNo == Row)
                                                    {
                                                        listBlockRoom.Add(Row2);
                                                        break;
                                                    }
                                                }
                                            }
                                            mHotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(listBlockRoom, false);

                                        }
                                    }
                                }

                            }

                            // Rooms without a reservation or group are uploaded together once.
                            if (ls.Count > 0)
                            {
                                mHotelUpLoad4Center.UpLoad4ByVRoomInventory(ls);
                            }
                        }
                        else
                        {
                            //非逐日房价刷新
                            ReserveDataSet.ReservationFormsDataTable dtVReserve = new ReserveDataSet.ReservationFormsDataTable();
                            // No registrations were returned. A guest folio in "预订" state and a
                            // group folio are uploaded from the folio itself; each upload is
                            // wrapped so a failure does not affect the finished checkout.
                            if (m_VGuestFoliosRow.FolioType == "GuestFolio" && m_VGuestFoliosRow.GuestStatus == "预订")
                            {
                                dtVReserve = new ReservationFormsTableAdapter().GetReservationFormsByFolioid(m_VGuestFoliosRow.FolioId);
                                if (dtVReserve.Rows.Count > 0)
                                {
                                    try
                                    {
                                        // Merges rooms from the dictionary entry of the current
                                        // group row into roomList before the upload.
                                        foreach (KeyValuePair<Guid, string> item in blookRoomList)
                                        {
                                            if (item.Key == m_RegistrationGroupsRow.Id)
                                            {
                                                string madkRoomNo = item.Value;
                                                string[] rooms = madkRoomNo.Split(new char[] { ';' });
                                                if (rooms.Length > 0)
                                                {
                                                    for (int i4 = 0; i4 < rooms.Length; i4++)
                                                    {
                                                        if (!roomList.Contains(rooms[i4]))
                                                        {
                                                            roomList.Add(rooms[i4]);

                                                        }
                                                    }
                                                }
                                            }
                                        }




                                        mHotelUpLoad4Center.UpLoad4ByVRoomInventory4CheckOut(roomList, dtVReserve[0].No, null, 1, dtBlockedRooms4Status1);
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }

                            if (m_VGuestFoliosRow.FolioType == "GroupFolio")
                            {
                                try
                                {


                                    // Reuses the group row CreateDictionary set in its group-folio
                                    // fallback, reloads it and merges its blocked rooms when its
                                    // status is 4.
                                    m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(m_RegistrationGroupsRow.Id);
                                    if (m_VRegistrationGroupsDT.Rows.Count > 0)
                                    {
                                        m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];
                                        if (m_RegistrationGroupsRow.Status == 4)
                                        {



                                            foreach (KeyValuePair<Guid, string> item in blookRoomList)
                                            {
                                                if (item.Key == m_RegistrationGroupsRow.Id)
                                                {
                                                    string madkRoomNo = item.Value;
                                                    string[] rooms = madkRoomNo.Split(new char[] { ';' });
                                                    if (rooms.Length > 0)
                                                    {
                                                        for (int i4 = 0; i4 < rooms.Length; i4++)
                                                        {
                                                            if (!roomList.Contains(rooms[i4]))
                                                            {
                                                                roomList.Add(rooms[i4]);


                                                            }
                                                        }
                                                    }
                                                }
                                            }


                                        }
                                    }

                                    mHotelUpLoad4Center.UpLoad4ByVRoomInventory4CheckOut(roomList, "", m_VGuestFoliosRow.RegistrationGroupId, 2, dtBlockedRooms4Status1);
                                }
                                catch (Exception)
                                {

                                }
                            }

                        }
                        #region 刷新预订房状态-64

                        // Blocked rooms in status 64 are uploaded and then deleted locally. A
                        // failure of either is only logged, and the delete happens only after the
                        // upload returns.
                        dtBlockedRoomstemp = mReserve.GetBlockedRooms4Status64();
                        if (dtBlockedRoomstemp.Rows.Count > 0)
                        {
                            listBlockRoom.Clear();
                            foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow Row in dtBlockedRoomstemp)
                            {
                                listBlockRoom.Add(Row);
                            }
                            try
                            {
                                mHotelUpLoad4Center.UpLoad4BlockRoomStatus64(listBlockRoom);
                                mReserve.DeleteBlockedRooms4Status64();
                            }
                            catch (Exception ex)
                            {
                                //删除事件
                                opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(),
                                    "结账IMS传输：删除DeleteBlockedRooms4Status64。错误消息：" + ex.Message + "。错误跟踪:" + ex.StackTrace);

                            }
                        }
                        #endregion
                    }
                }
                #endregion

                // Without auto-print, the operator may skip printing; a DialogResult of OK and
                // isClose then skip the bill refresh below.
                if (!IsCheckOutPrint && !HshotelMessage.DeleteQueryMessage("结账退房成功，是否打印结账单？"))
                {
                    DialogResult = DialogResult.OK;
                    isClose = true;
                }
            }
            else
            {
                #region 插入部分结账数据到数据库
                // Partial settlement of m_chargeList, through the member-online variant when
                // isWhyCard is set, otherwise through PayTheBills.
                try
                {
                    if (isWhyCard)
                    {
                        this.business_Part.InitMemberOnLineCheckIn_Class(m_VGuestFoliosRow, m_VGuestFoliosRow.Credit, false);

                        decimal groupTest = new decimal(0);

                        groupTest = m_GuestFolio.PayTheBills_MemberOnLine(m_chargeList, m_InvoiceFlag, m_InvoiceNo, m_InvoiceValue, m_VGuestFoliosRow.FolioId, MemberOnLine_Checkout.MemberOnLine_BillData.MemberOnLineId);
                        // The amount is truncated toward zero for the upload, so 123.75 becomes
                        // 123.
                        int testNumber = (int)groupTest;

                        business_Part.MemberOnLine_UpLoadBill(isWhyCard, whyCardId, isUpdScoreValue, testNumber, m_VGuestFoliosRow);
                    }
                    else
                    {
                        m_GuestFolio.PayTheBills(m_chargeList, m_InvoiceFlag, m_InvoiceNo, m_InvoiceValue, m_VGuestFoliosRow.FolioId);
                    }

                    string roomNo = m_VGuestFoliosRow.IsRoomNoNull() ? string.Empty : m_VGuestFoliosRow.RoomNo;
                    opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "部分结账成功。房间号：" + roomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName);

                    // Makes btnPrint_Click fetch the print count and close after printing, as for
                    // a full checkout.
                    isPrintTime = true;//更具此标记，强制打印
                }
                catch (Exception ee)
                {
                    HshotelMessage.CheckInformationMessage("部分结账失败 " + ee.Message);
                    Opacity = 100;

                    string roomNo = m_VGuestFoliosRow.IsRoomNoNull() ? string.Empty : m_VGuestFoliosRow.RoomNo;
                    opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "部分结账失败。房间号：" + roomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName + "。错误消息：" + ee.Message + "。错误跟踪：" + ee.StackTrace);
                    //重新刷新函数
                    RefurbishReport();
                    return;

                }
                #endregion


                if (!IsCheckOutPrint && !HshotelMessage.DeleteQueryMessage("部分结账成功，是否打印结账单？"))
                {
                    DialogResult = DialogResult.OK;
                    isClose = true;
                }

            }

            #region 查找结账时里边是否有数据
            // Reads the balance tickets the settlement created. When several exist, the last one
            // read supplies the bill number and ids used by the bill, print count, invoice and
            // signature.
            m_BalanceTIcketsDT = m_GuestFolio.GetBalanceTicketsByFolioid(m_VGuestFoliosRow.FolioId);
            if (m_BalanceTIcketsDT.Rows.Count > 0)
            {
                foreach (AccountDataSet.V_BalanceTicketsRow brow in m_BalanceTIcketsDT)
                {
                    m_billsNo = brow.No;
                    m_BalanceTicket = brow.Id;
                    // A null member-online payment id makes the typed row property throw, so the
                    // catch keeps Guid.Empty.
                    try
                    {
                        m_WhyCardPaymentsId = brow.WhyCardPayMentsId;//好会员交易Id
                    }
                    catch
                    {
                        m_WhyCardPaymentsId = Guid.Empty;
                    }
                }
            }
            #endregion

            // Marks the form as settled: FrmCheckOutRL_FormClosing maps this to an OK result, and
            // the disabled checkout button later tells the invoice and hand-pen logic that a
            // balance ticket exists.
            btnExit.DialogResult = DialogResult.OK;//标记窗口被应用了确定按钮
            btnPayOk.Enabled = false;//已经结账的帐务禁用“结账”按钮
            btnDerate.Visible = false;
            btnOnTick.Visible = false;
            if (!isClose)
            {
                // The hand-pen button is offered only when the UseHandPen setting is "1".
                if (m_setting.UseHandPen == "1")
                {
                    btnHandPen.Visible = true;
                    btnHandPen.Enabled = true;
                }
                else
                {
                    btnHandPen.Visible = false;
                    btnHandPen.Enabled = false;
                }

                // Rebuilds the bill so it shows the balance ticket just created.
                RefurbishReport();
                Opacity = 100;

            }


            // With auto-print on, prints at once; isPrintTime then makes btnPrint_Click close the
            // form.
            if (IsCheckOutPrint)
            {
                btnPrint_Click(sender, e);
                DialogResult = DialogResult.OK;
                return;
            }
        }

        /// <summary>
        /// 签单
        /// </summary>
        private void btnOnTick_Click(object sender, EventArgs e)
        {
            // Sign-bill payment: the dialog picks the customer and amount, starting from the
            // current balance. The payment is entered on the folio, reported to the centre on a
            // "Complete" chain, and added to a partial settlement's list. isOnTickOk tells
            // CheckOutFun4FolioBill whether it worked.
            CustomersRelationsDataSet.CustomersRow drowCustomer;
            Cashier.FrmOnTicket onTicketForm = new Cashier.FrmOnTicket();
            // Preselects the folio guest's customer when the folio has a guest id.
            if (!m_VGuestFoliosRow.IsGuestIdNull())
            {
                drowCustomer = customer.GetACustomer(m_VGuestFoliosRow.GuestId);
                onTicketForm.Customersrow = drowCustomer;
            }
            returnmoney = getBalance();
            onTicketForm.ReturnMoney = returnmoney;
            onTicketForm.FolioId = m_VGuestFoliosRow.FolioId;
            onTicketForm.VGuestFoliosRow = m_VGuestFoliosRow;
            onTicketForm.ShowDialog();
            if (onTicketForm.DialogResult == DialogResult.OK)
            {
                drowCustomer = onTicketForm.Customersrow;
                OnTicketCustomerId = drowCustomer.Id;
                try
                {
                    returnmoney = onTicketForm.ReturnMoney;
                    // Amounts above 9999999 are refused; the operator has to split the folio
                    // first.
                    if (returnmoney > 9999999)
                    {
                        MessageBox.Show("签单金额不能大于9999999，请拆账后再结账", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Uses the current ChargePaymentStatus, which is 2 unless a deposit refund has
                    // set it to 4.
                    m_ChargePaymentsDT = m_GuestFolio.PaymentOnTicket(m_VGuestFoliosRow.RegistrationGuestId, returnmoney, ChargePaymentStatus, OnTicketCustomerId);
                    // On a "Complete" chain, the sign bill is also posted to the centre against
                    // the customer's contract, using the new payment number; no contract means no
                    // posting.
                    if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
                    {
                        UpCenterDataTable upCenter = new UpCenterDataTable();
                        mDrowContracts = customer.GetContract(drowCustomer.Id);
                        if (mDrowContracts != null)
                        {
                            upCenter.PayOntickToCenter(mDrowContracts, drowCustomer.Id, returnmoney, m_ChargePaymentsDT[0].ChargePaymentNo, 16);
                        }
                    }
                    // Must follow the payment so a partial settlement also settles the new
                    // sign-bill payment.
                    createPayTheBillsString(m_ChargePaymentsDT[0]);
                    RefurbishReport();
                    isOnTickOk = true;
                }
                catch (Exception)
                {
                    HshotelMessage.DeleteFaltMessage("签单收款失败！");
                    isOnTickOk = false;
                    // On a "Complete" chain, a sign-bill payment that was already entered is
                    // deleted again, together with its sign-bill record, so the folio does not
                    // keep half a sign bill. The check uses whatever rows m_ChargePaymentsDT holds
                    // at this point.
                    if (m_ChargePaymentsDT.Rows.Count > 0 && Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
                    {
                        m_GuestFolio.DeleteChargePaymentByChargePaymentId(m_ChargePaymentsDT[0].ChargePaymentId);
                        mOnTicks.DeleteOnTicketsByConsumeNo(m_ChargePaymentsDT[0].ChargePaymentNo);
                    }
                }
            }
            else
            {
                isOnTickOk = false;
            }
        }

        /// <summary>
        /// 减免
        /// </summary>
        private void btnDerate_Click(object sender, EventArgs e)
        {
            // Derate: the limit is the folio debit in full checkout or the summed debits of the
            // selected charges in partial mode. The derate is entered against the charge item
            // named in the Derate4Charge setting, and the new row is added to a partial
            // settlement.
            decimal derateMoney = 0;
            string derateReason = "";
            Guid derateApproverId;
            int derateId = 0;
            Cashier.frmDerate derateForm = new Cashier.frmDerate();
            derateForm.DerateReason = derateReason;
            // Stays -1 when no Derate4Charge setting exists.
            int derateChargeItemId = -1;
            if (!m_PayTheBills)
            {
                derateForm.CanDerateMoney = m_VGuestFoliosRow.Debit;
            }
            else
            {
                // Example: selected debits of 300 and 150 allow at most 450 to be derated.
                decimal debitTotal = 0;
                foreach (AccountDataSet.V_ChargePaymentsRow chargerow in m_chargeList)
                {
                    if (!chargerow.IsDebitNull())
                    {
                        debitTotal += chargerow.Debit;
                    }
                }
                derateForm.CanDerateMoney = debitTotal;
            }
            derateForm.ShowDialog();
            if (derateForm.DialogResult == DialogResult.OK)
            {
                try
                {
                    derateMoney = derateForm.ReturnMoney;
                    derateReason = derateForm.DerateReason;
                    derateApproverId = derateForm.DerateApproverId;
                    derateId = derateForm.Derateid;
                    // The same upper limit as for sign bills: the operator must split the folio
                    // above 9999999.
                    if (derateMoney > 9999999)
                    {
                        MessageBox.Show("减免金额不能大于9999999，请拆账后再结账", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
                    foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow settingRow in HotelSettingTable)
                    {
                        if (settingRow.ParamCode == "Derate4Charge")
                        {
                            try
                            {
                                // A non-numeric setting stops the derate with a request to
                                // configure the linked charge item.
                                derateChargeItemId = Convert.ToInt32(settingRow.ParamValue);
                            }
                            catch (Exception)
                            {
                                HshotelMessage.DeleteFaltMessage("请到基本信息模块的“客房设置”中设置“减免关联消费项目”！");
                                return;
                            }
                        }
                    }
                    // The reason is stored with the prefix "减免 ".
                    m_ChargePaymentsDT = m_GuestFolio.EnterDerate(m_VGuestFoliosRow.RegistrationGuestId, m_VGuestFoliosRow.FolioId, derateChargeItemId, derateMoney, "减免 " + derateReason, derateApproverId, derateId);
                    if (!m_VGuestFoliosRow.IsRoomNoNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "减免成功。房间号：" + m_VGuestFoliosRow.RoomNo + "。联系人：" + m_VGuestFoliosRow.GuestName);
                    }
                    else
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "减免成功。联系人：" + m_VGuestFoliosRow.GuestName);
                    }
                    // Keeps a partial settlement's list and paramString in step with the new
                    // derate row before the bill is rebuilt.
                    createPayTheBillsString(m_ChargePaymentsDT[0]);
                    RefurbishReport();
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage("减免失败" + ex.Message);
                    if (!m_VGuestFoliosRow.IsRoomNoNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "减免失败。房间号：" + m_VGuestFoliosRow.RoomNo + "。联系人：" + m_VGuestFoliosRow.GuestName + "。错误消息：" + ex.Message + "/r/n 错误跟踪：" + ex.StackTrace);
                    }
                    else
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "减免失败。联系人：" + m_VGuestFoliosRow.GuestName + "。错误消息：" + ex.Message + "/r/n 错误跟踪：" + ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// 发票
        /// </summary>
        private void btnInvoice_Click(object sender, EventArgs e)
        {
            // Invoice details are edited in FrmInvoice. Once settled, shown by the disabled
            // checkout button, the dialog updates the invoice on the stored balance ticket instead
            // of only keeping values for the coming checkout.
            FrmInvoice invoiceForm = new FrmInvoice();
            invoiceForm.Isinvoice = m_InvoiceFlag;
            invoiceForm.InvoiceNo = m_InvoiceNo;
            invoiceForm.InvoiceAmount = m_InvoiceValue;
            if (!btnPayOk.Enabled)
            {
                invoiceForm.IsReUpdateInvoice = true;
                invoiceForm.BalanceTicketId = m_BalanceTicket;
            }
            invoiceForm.ShowDialog();
            if (invoiceForm.DialogResult == DialogResult.OK)
            {
                m_InvoiceFlag = invoiceForm.Isinvoice;
                m_InvoiceNo = invoiceForm.InvoiceNo;
                m_InvoiceValue = invoiceForm.InvoiceAmount;
                // Marks the button text with a tick while an invoice is requested.
                setbtnInvoiceDisplay(m_InvoiceFlag);
            }
        }

        /// <summary>
        /// 打印结账单
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Before settlement, printing only prints the preview. After a settlement, the print
            // count is fetched for the balance ticket, written into the report, and the form
            // closes once printing is sent.
            if (isPrintTime)
            {
                iPrintTimes = mReceiptPrintTime.GetCheckOutReceiptPrintTime(m_BalanceTicket, true);
                Report.ParameterByName("打印次数").AsString = iPrintTimes.ToString();
            }
            // Print(false) prints without the printer dialog.
            axGRPrintViewerCheckOut.Print(false);
            if (isPrintTime)
            {
                Close();
            }
        }

        /// <summary>
        /// The three radio handlers rebuild the bill only for the button becoming checked, so a
        /// switch builds one report rather than one per button.
        /// </summary>
        private void rbItems_CheckedChanged(object sender, EventArgs e)
        {
            if (rbItems.Checked)
            {
                SelectReportingService("Items");
            }
        }

        private void rbRoom_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRoom.Checked)
            {
                SelectReportingService("RoomNo");
            }
        }

        private void rbDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDetails.Checked)
            {
                SelectReportingService("Details");
            }
        }

        /// <summary>
        /// Toggling fold rebuilds the current layout, since SelectReportingService reads cbFold for
        /// the fold argument.
        /// </summary>
        private void cbFold_CheckedChanged(object sender, EventArgs e)
        {
            if (rbItems.Checked)
            {
                SelectReportingService("Items");
                return;
            }
            if (rbRoom.Checked)
            {
                SelectReportingService("RoomNo");
                return;
            }
            if (rbDetails.Checked)
            {
                SelectReportingService("Details");
            }
        }

        /// <summary>
        /// btnPayOk_Click sets btnExit.DialogResult to OK after a settlement, so the opener gets OK
        /// even when the form closes through Exit or Esc.
        /// </summary>
        private void FrmCheckOutRL_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnExit.DialogResult == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Returns true when no room cards of the folio or group are still active. Otherwise it
        /// opens FrmLogOffRoomCards and returns true only when that dialog ends with OK. For flags
        /// other than 4, 6 and 16, the count stays 0 and no dialog opens.
        /// </summary>
        private bool CloseRoomCardResult(int mFlag, AccountDataSet.V_GuestFoliosRow roomInventoryRow)
        {
            bool result = false;
            int hasRoomCount = 0;
            switch (mFlag)
            {
                //退房结账
                case 4:
                    hasRoomCount = roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(roomInventoryRow.FolioId).Rows.Count;
                    break;
                //续住结账
                case 6:
                    hasRoomCount = roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(roomInventoryRow.FolioId).Rows.Count;
                    break;
                //排房
                case 0:
                    break;
                //延时
                case 1:
                    break;
                //续住
                case 2:
                    break;
                //锁门
                case 3:
                    break;
                //维修
                case 5:
                    break;
                //团队结账
                case 16:
                    hasRoomCount = roomCard.GetGroupRoomCardByRegistrationGroupIdAndStatus0(roomInventoryRow.RegistrationGroupId).Rows.Count;
                    break;
                //提示续住退房
                case 15:
                    break;
            }
            if (hasRoomCount == 0) return true;

            //房间内有房卡，还没有注销
            if (hasRoomCount > 0)
            {
                // Cards are cancelled through the dialog when the folio's Status is 2 or the
                // member-account dirty-room status; member-account mode also passes the group id
                // and name.
                if (roomInventoryRow.Status == 2 || roomInventoryRow.Status == (int)EnumCheckInOut.会员账户脏房)
                {
                    FrmLogOffRoomCards logOffRoomCards = new FrmLogOffRoomCards();

                    if (mFlag == (int)EnumCLose.成员账户退房)
                    {
                        logOffRoomCards.RegistrationGroupId = roomInventoryRow.RegistrationGroupId;
                        logOffRoomCards.RegistrationGroupName = roomInventoryRow.GroupName;

                    }
                    logOffRoomCards.Flag = mFlag;
                    logOffRoomCards.RoomNo = roomInventoryRow.RoomNo;
                    logOffRoomCards.Folioid = roomInventoryRow.FolioId;
                    logOffRoomCards.MRoomStatus = 0;
                    logOffRoomCards.RoomLockPort = mSetting.RoomLockPort;
                    logOffRoomCards.RoomLockType = mSetting.RoomLockType;
                    logOffRoomCards.ShowDialog();

                    // Keeps the lock port and type the operator may have changed in the dialog,
                    // then re-reads the settings object.
                    mSetting["RoomLockPort"] = logOffRoomCards.RoomLockPort;
                    mSetting["RoomLockType"] = logOffRoomCards.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;

                    if (logOffRoomCards.DialogResult == DialogResult.OK)
                    {
                        result = true;
                    }
                }
                else if (mFlag == (int)EnumCLose.散客退房 && roomInventoryRow.Status == 8)
                {
                    // Individual checkout of a folio in status 8 opens the same dialog with
                    // MRoomStatus 1 instead of 0.
                    FrmLogOffRoomCards logOffRoomCards = new FrmLogOffRoomCards();

                    logOffRoomCards.Flag = mFlag;
                    logOffRoomCards.Folioid = roomInventoryRow.FolioId;
                    logOffRoomCards.RoomNo = roomInventoryRow.RoomNo;
                    logOffRoomCards.MRoomStatus = 1;
                    logOffRoomCards.RoomLockPort = mSetting.RoomLockPort;
                    logOffRoomCards.RoomLockType = mSetting.RoomLockType;
                    logOffRoomCards.ShowDialog();

                    mSetting["RoomLockPort"] = logOffRoomCards.RoomLockPort;
                    mSetting["RoomLockType"] = logOffRoomCards.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;

                    if (logOffRoomCards.DialogResult == DialogResult.OK)
                    {
                        result = true;
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// 超过夜审时间，自动加房价或会议室费用
        /// </summary>
        private bool CheckOutFun4RoomRateOrMeetingRate()
        {
            // Decides whether late room or meeting charges must be added before checkout. Rooms
            // past arrival plus RelayTime minutes that lack the needed hour, same-day or day rate
            // go to FrmDailyRate; group accounts may also get FrmMeetingRate. Cancelling a dialog
            // clears AddItionalRateFlag, which the method returns.
            Boolean _true = true;
            //会员自定义加房租后不加房价
            bool isClubCardNoRate = false;
            //协议公司自定义加房租后不加房价
            bool isCompanyNoRate = false;
            //会员延时是否优先于协议公司
            bool isClubCardClubOrCompany = false;
            // Setting deciding whether a club card's delay rule is applied before an agreement
            // company's.
            string clubCardAheadCompany = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ClubCardDelayAheadAgreementCompany");
            if (clubCardAheadCompany.ToUpper() == "TRUE")
            {
                isClubCardClubOrCompany = true;
            }
            else
            {
                isClubCardClubOrCompany = false;
            }

            //逐日房价处理
            if (!m_PayTheBills && !isReVerseFolio)
            {
                // Folios without a registration group take the individual path; group folios take
                // the group path in the else branch.
                if (m_VGuestFoliosRow.IsRegistrationGroupIdNull())
                {
                    // Grace period in minutes. For example, with 30, a room that arrived at 14:00
                    // is considered only after 14:30.
                    RelayTime = HotelEnvironmentSetting.GetCheckInRelay4Rate();
                    roomNoList.Clear();
                    roomNoCurList.Clear();
                    roomNoHourList.Clear();
                    mVREgistrationGuestsDT4RoomNo = m_RegistrationForm.GetRoomsHostByFolio(m_VGuestFoliosRow.FolioId);
                    if (mVREgistrationGuestsDT4RoomNo.Count > 0)
                    {
                        // Passed by reference into the additional-rate lookups, which may set it.
                        bool isNoPaid = false;//没有付款方式，可以不加房价
                        DateTime currentTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();

                        m_RegistrationForm.GetRegistrationForm4ClubCard(m_VGuestFoliosRow.FolioId);
                        // Default additional-rate rule. Rooms with a club card or company may
                        // replace it below, and the value from the last room evaluated is what the
                        // dialog receives.
                        EnumAdditionalRate additionalRate = m_GuestFolio.GetAdditionalRate(ref isNoPaid);
                        //检查未过夜营业房间过夜
                        bool isDayBreak = HotelEnvironmentSetting.IsDayBreak();
                        #region 启用夜审
                        // Night-audit window handed with isDayBreak to IsDayBreakByRoomNo.
                        DateTime beginDate = HotelEnvironmentSetting.GetDayBreakBegin();
                        DateTime endDate = HotelEnvironmentSetting.GetDayBreakEnd();
                        #endregion

                        bool isExist = false;
                        bool isClubCard = false;
                        bool isCompary = false;
                        // Marks whether any room of the folio has a club card and whether any has
                        // a company. These flags, not the room's own data, choose which rule
                        // family applies.
                        foreach (CheckInDataSet.V_RegistrationGuestsRow Row in mVREgistrationGuestsDT4RoomNo)
                        {
                            if (!Row.IsClubCardNoNull() && Row.ClubCardNo.Trim() != "")
                            { isClubCard = true; }
                            if (!Row.IsCompanyIdNull())
                            { isCompary = true; }

                            if (isClubCard == true)
                            {
                                if (isCompary == true) { break; }
                            }

                        }

                        foreach (CheckInDataSet.V_RegistrationGuestsRow rgRow in mVREgistrationGuestsDT4RoomNo)
                        {
                            isExist = false;
                            // Rooms still inside the grace period get no charge.
                            if (currentTime > rgRow.ArrivalDate.AddMinutes(RelayTime))
                            {
                                // Hour rooms need a charge with ItemId 3 that is a debit without
                                // Comment1; without one, the room goes to the hour list. The
                                // lookup is first by room and folio, then by registration.
                                if (rgRow.IsHourRoom)
                                {
                                    m_VChargePaymentsDT = m_GuestFolio.GetHourRoomRateByRoomNo(rgRow.RoomNo, rgRow.FolioId);
                                    if (m_VChargePaymentsDT.Rows.Count == 0)
                                    {
                                        m_VChargePaymentsDT = m_GuestFolios.GetHourRoomRateByRegistrationGuestId(rgRow.Id);
                                        if (m_VChargePaymentsDT.Rows.Count == 0)
                                        {
                                            roomNoHourList.Add(rgRow.RoomNo);
                                        }
                                    }
                                    else
                                    {
                                        bool isNight = false;
                                        foreach (AccountDataSet.V_ChargePaymentsRow vc in m_VChargePaymentsDT)
                                        {
                                            if (vc.RoomNo == rgRow.RoomNo && vc.IsDebit && vc.ItemId == 3 && vc.IsComment1Null())
                                            {
                                                isNight = true;
                                                break;
                                            }

                                        }
                                        if (!isNight)
                                        {
                                            roomNoHourList.Add(rgRow.RoomNo);
                                        }

                                    }
                                }
                                else
                                {

                                    //通过传入当前日期和预到日期的日期，和系统传入的夜审情况比较，判断是否过夜
                                    bool flag = mCharge.IsDayBreakByRoomNo(isDayBreak, beginDate, endDate, rgRow.ArrivalDate);


                                    #region 当天日房价

                                    // With the same-day rate setting on, a room that arrived today
                                    // and has not passed the night audit needs an ItemId 2 debit
                                    // without Comment1. It goes to the same-day list if none
                                    // exists and skips the additional-rate rule below.
                                    if (HotelEnvironmentSetting.IsDayRate4Today())
                                    {
                                        if (currentTime.Date == rgRow.ArrivalDate.Date && !flag)
                                        {
                                            m_VChargePaymentsDT = m_GuestFolio.GetDayRoomRateByRoomNo(rgRow.RoomNo, rgRow.FolioId);
                                            if (m_VChargePaymentsDT.Rows.Count == 0)
                                            {
                                                m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRegistrationGuestId(rgRow.Id);

                                                if (m_VChargePaymentsDT.Rows.Count == 0)
                                                {
                                                    roomNoCurList.Add(rgRow.RoomNo);
                                                    continue;
                                                }
                                                else
                                                {
                                                    foreach (AccountDataSet.V_ChargePaymentsRow vc in m_VChargePaymentsDT)
                                                    {
                                                        if (vc.ItemId == 2 && vc.IsDebit && vc.IsComment1Null())
                                                        {
                                                            isExist = true;
                                                            break;
                                                        }
                                                    }
                                                    if (isExist)
                                                    {
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        roomNoCurList.Add(rgRow.RoomNo);
                                                        continue;
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                foreach (AccountDataSet.V_ChargePaymentsRow vc in m_VChargePaymentsDT)
                                                {
                                                    if (vc.ItemId == 2 && vc.IsDebit && vc.IsComment1Null())
                                                    {
                                                        isExist = true;
                                                        break;
                                                    }
                                                }
                                                if (isExist)
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    roomNoCurList.Add(rgRow.RoomNo);
                                                    continue;
                                                }
                                            }

                                        }
                                    }
                                    #endregion

                                    // Rooms with a club card or company use their own rule,
                                    // ordered by isClubCardClubOrCompany; other rooms use the
                                    // default rule.
                                    if ((!rgRow.IsClubCardNoNull() && rgRow.ClubCardNo.Trim() != "") || !rgRow.IsCompanyIdNull())
                                    {
                                        //中间判断选项默认是false，判断点都是true
                                        if (isClubCardClubOrCompany == false)
                                        {
                                            if (isCompary)
                                            {
                                                if (rgRow.IsCompanyIdNull())
                                                {
                                                    additionalRate = m_GuestFolio.GetAdditionalRate(ref isNoPaid);
                                                }
                                                else
                                                {
                                                    // Company rule. A None result means the company asks
                                                    // for no additional rate, which later may clear the
                                                    // whole list.
                                                    additionalRate = m_GuestFolio.GetAdditionalRateIMS(rgRow.CompanyId, Obneza.Common.HsHotelEnvironment.GetServerDatetime(), ref isNoPaid, true);

                                                    //自定义增加房租代码
                                                    if (additionalRate == EnumAdditionalRate.None)
                                                    {
                                                        isCompanyNoRate = true;
                                                    }
                                                }
                                            }
                                            else if (isClubCard)
                                            {
                                                if (rgRow.IsClubCardNoNull() || rgRow.ClubCardNo.Trim() == "")
                                                {
                                                    additionalRate = m_GuestFolio.GetAdditionalRate(ref isNoPaid);
                                                }
                                                else
                                                {
                                                    // Club-card-type rule; None marks that the card type
                                                    // asks for no additional rate.
                                                    additionalRate = m_GuestFolio.GetAdditionalRate4ClubCardTypeIMS(rgRow.ClubCardNo, ref isNoPaid, rgRow.ClubCardTypeId);
                                                    if (additionalRate == EnumAdditionalRate.None)
                                                    {
                                                        isClubCardNoRate = true;
                                                    }

                                                }
                                            }
                                        }
                                        //判断公司跟会员顺序，先会员，再协议公司
                                        else if (isClubCardClubOrCompany == _true)
                                        {
                                            if (isClubCard)
                                            {
                                                if (rgRow.IsClubCardNoNull() || rgRow.ClubCardNo.Trim() == "")
                                                {
                                                    additionalRate = m_GuestFolio.GetAdditionalRate(ref isNoPaid);
                                                }
                                                else
                                                {
                                                    additionalRate = m_GuestFolio.GetAdditionalRate4ClubCardTypeIMS(rgRow.ClubCardNo, ref isNoPaid, rgRow.ClubCardTypeId);
                                                    if (additionalRate == EnumAdditionalRate.None)
                                                    {
                                                        isClubCardNoRate = true;
                                                    }
                                                }
                                            }
                                            else if (isCompary)
                                            {
                                                if (rgRow.IsCompanyIdNull())
                                                {
                                                    additionalRate = m_GuestFolio.GetAdditionalRate(ref isNoPaid);
                                                }
                                                else
                                                {
                                                    additionalRate = m_GuestFolio.GetAdditionalRateIMS(rgRow.CompanyId, Obneza.Common.HsHotelEnvironment.GetServerDatetime(), ref isNoPaid, true);
                                                    if (additionalRate == EnumAdditionalRate.None)
                                                    {
                                                        isCompanyNoRate = true;
                                                    }
                                                }
                                            }
                                        }


                                    }
                                    else
                                    {
                                        additionalRate = m_GuestFolio.GetAdditionalRate(ref isNoPaid);

                                    }

                                    // A room whose rule is not None needs an ItemId 2 debit
                                    // without Comment1; without one, it goes to roomNoList.
                                    if (additionalRate != EnumAdditionalRate.None)
                                    {
                                        #region
                                        m_VChargePaymentsDT = m_GuestFolio.GetDayRoomRateByRoomNo(rgRow.RoomNo, rgRow.FolioId);
                                        if (m_VChargePaymentsDT.Rows.Count == 0)
                                        {
                                            m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRegistrationGuestId(rgRow.Id);
                                            if (m_VChargePaymentsDT.Rows.Count == 0)
                                            {
                                                roomNoList.Add(rgRow.RoomNo);
                                            }
                                            else
                                            {
                                                foreach (AccountDataSet.V_ChargePaymentsRow vc in m_VChargePaymentsDT)
                                                {
                                                    if (vc.ItemId == 2 && vc.IsDebit && vc.IsComment1Null())
                                                    {
                                                        isExist = true;
                                                        break;
                                                    }
                                                }
                                                if (!isExist)
                                                {
                                                    roomNoList.Add(rgRow.RoomNo);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            foreach (AccountDataSet.V_ChargePaymentsRow vc in m_VChargePaymentsDT)
                                            {
                                                if (vc.ItemId == 2 && vc.IsDebit && vc.IsComment1Null())
                                                {
                                                    isExist = true;
                                                    break;
                                                }
                                            }
                                            if (!isExist)
                                            {
                                                roomNoList.Add(rgRow.RoomNo);
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }

                        //公司自动加房价为XML常量设置
                        Boolean IsCompanyOrClubcardNoTogether = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("AgreementCompanyDelayApplyAllRooms").ToUpper() == "TRUE" ? true : false;



                        // If the club card came first and its type asked for no rate, and the
                        // club-card delay applies to all rooms, the normal list is emptied; the
                        // company case uses the AgreementCompanyDelayApplyAllRooms setting the
                        // same way.
                        if (isClubCardClubOrCompany)
                        {
                            //会员签约公司
                            if (isClubCardNoRate && HotelEnvironmentSetting.GetClubCardDelayApplyAllRooms())
                            {
                                roomNoList.Clear();
                            }
                        }
                        else
                        {
                            //非会员签约公司
                            if (isCompanyNoRate == true)
                            {
                                if (IsCompanyOrClubcardNoTogether)
                                {
                                    roomNoList.Clear();
                                }
                            }
                        }


                        // Hour-room and same-day rooms are appended after the clearing above, so
                        // they are still offered even when the normal list was emptied.
                        if (roomNoHourList.Count > 0)
                        {
                            for (int i = 0; i < roomNoHourList.Count; i++)
                            {
                                roomNoList.Add(roomNoHourList[i]);
                            }
                        }
                        if (roomNoCurList.Count > 0)
                        {
                            for (int i = 0; i < roomNoCurList.Count; i++)
                            {
                                roomNoList.Add(roomNoCurList[i]);
                            }
                        }


                        // The dialog lets the operator post the missing rates; cancelling it stops
                        // checkout.
                        if (roomNoList.Count > 0)
                        {
                            Cashier.FrmDailyRate newFrm = new Cashier.FrmDailyRate();
                            newFrm.VGuestFoliosRow = m_VGuestFoliosRow;

                            newFrm.EnumAdditionalRate = additionalRate;
                            newFrm.RoomNoList = roomNoList;
                            newFrm.ShowDialog();
                            if (newFrm.DialogResult == DialogResult.Cancel)
                            {
                                //要么在退房端取消退房，要么操作结账界面，更改退房方式
                                AddItionalRateFlag = false;
                            }
                        }


                    }
                }
                else
                {
                    #region 协议公司会员团体账户自动加房价

                    // Group path, only when the group room-rate setting is on.
                    if (HotelEnvironmentSetting.isGroupRoomRate())
                    {

                        // Non-empty when the group pays charges including the day rate; the rate
                        // lookup then searches the group folio.
                        m_chargesPaidByGroupDT = m_Group.GetChargesPaidIncludeDayRoomRateByGroupId(m_VGuestFoliosRow.RegistrationGroupId);


                        bool ChargeIncludeRoomRate = false;

                        if (m_chargesPaidByGroupDT.Rows.Count > 0)
                        {

                            ChargeIncludeRoomRate = true;
                        }

                        roomNoList.Clear();
                        RelayTime = HotelEnvironmentSetting.GetCheckInRelay4Rate();
                        bool NoPaid = false;
                        DateTime currentTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
                        EnumAdditionalRate additionalRate = m_GuestFolio.GetAdditionalRate(ref NoPaid);


                        //散客会员上房
                        if (m_VGuestFoliosRow.FolioTypeName == "散客及成员账户")
                        {
                            // Member folio of a group, in status 2: only the member row whose
                            // FolioId matches is checked. If it is past the grace period and lacks
                            // a day rate, it is the one room offered.
                            if (m_VGuestFoliosRow.Status == 2)
                            {
                                m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGroupId);
                                // Row 0 is read without a count check, so the group must exist.
                                m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];
                                m_Group.Registration = m_RegistrationGroupsRow;
                                m_vRegistrationFormsDT4Group = m_Group.GetMember();

                                if (m_vRegistrationFormsDT4Group.Rows.Count > 0)
                                {


                                    foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow Row in m_vRegistrationFormsDT4Group)
                                    {
                                        if (Row.FolioId == m_VGuestFoliosRow.FolioId)
                                        {
                                            if (currentTime > Row.ArrivalDate.AddMinutes(RelayTime) && additionalRate != EnumAdditionalRate.None && Row.Status == 2)
                                            {
                                                if (ChargeIncludeRoomRate)
                                                {
                                                    m_VChargePaymentsDT = m_GuestFolio.GetDayRoomRateByRoomNoFolioid4GroupRoom(Row.RoomNo, m_RegistrationGroupsRow.FolioId, Row.Id);
                                                }
                                                else
                                                {
                                                    m_VChargePaymentsDT = m_GuestFolio.GetDayRoomRateByRoomNo(Row.RoomNo, Row.FolioId);
                                                }

                                                if (m_VChargePaymentsDT.Rows.Count == 0)
                                                {
                                                    roomNoList.Add(Row.RoomNo);
                                                    break;
                                                }
                                                else
                                                {
                                                    break;

                                                }

                                            }
                                            // The loop stops at the matching member whether or not
                                            // a rate was needed.
                                            break;
                                        }
                                    }

                                    if (roomNoList.Count > 0)
                                    {
                                        Cashier.FrmDailyRate newFrm = new Cashier.FrmDailyRate();
                                        newFrm.VGuestFoliosRow = m_VGuestFoliosRow;
                                        newFrm.EnumAdditionalRate = additionalRate;
                                        newFrm.RoomNoList = roomNoList;
                                        // Tells the dialog it is a group member's own room, and
                                        // whether the group pays the room rate.
                                        newFrm.IsGroupOpen = true;
                                        newFrm.IsGroupRoomNoOpen = true;
                                        newFrm.GroupChargeIncludeRoomRate = ChargeIncludeRoomRate;
                                        newFrm.ShowDialog();
                                        if (newFrm.DialogResult == DialogResult.Cancel)
                                        {
                                            AddItionalRateFlag = false;
                                        }
                                    }
                                }
                            }
                        }
                        //会员账户
                        else if (m_VGuestFoliosRow.Status == 2)
                        {
                            //检查未过夜营业房间过夜
                            m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGroupId);
                            // Group account in status 2: every host member past the grace period
                            // and lacking a day rate is offered.
                            m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];
                            m_Group.Registration = m_RegistrationGroupsRow;
                            m_vRegistrationFormsDT4Group = m_Group.GetHostMember();
                            if (m_vRegistrationFormsDT4Group.Rows.Count > 0)
                            {
                                foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow Row in m_vRegistrationFormsDT4Group)
                                {
                                    if (currentTime > Row.ArrivalDate.AddMinutes(RelayTime) && additionalRate != EnumAdditionalRate.None && Row.Status == 2)
                                    {
                                        if (ChargeIncludeRoomRate)
                                        {
                                            m_VChargePaymentsDT = m_GuestFolio.GetDayRoomRateByRoomNoFolioid4GroupRoom(Row.RoomNo, m_VGuestFoliosRow.FolioId, Row.Id);
                                        }
                                        else
                                        {
                                            m_VChargePaymentsDT = m_GuestFolio.GetDayRoomRateByRoomNo(Row.RoomNo, Row.FolioId);
                                        }
                                        if (m_VChargePaymentsDT.Rows.Count == 0)
                                        {
                                            roomNoList.Add(Row.RoomNo);

                                        }
                                    }
                                }

                                if (roomNoList.Count > 0)
                                {
                                    Cashier.FrmDailyRate newFrm = new Cashier.FrmDailyRate();
                                    newFrm.VGuestFoliosRow = m_VGuestFoliosRow;
                                    newFrm.EnumAdditionalRate = additionalRate;
                                    newFrm.RoomNoList = roomNoList;
                                    newFrm.IsGroupOpen = true;
                                    newFrm.GroupChargeIncludeRoomRate = ChargeIncludeRoomRate;
                                    newFrm.ShowDialog();
                                    if (newFrm.DialogResult == DialogResult.Cancel)
                                    {
                                        AddItionalRateFlag = false;
                                    }
                                }

                            }
                        }
                    }
                    #endregion


                    #region 会议室自动加房价
                    // Meeting rooms for group accounts. If any reserved meeting has a non-zero
                    // rate, FrmMeetingRate must be confirmed; otherwise, status 1 meetings with
                    // rate 0 are moved to status 2 and saved.
                    if (m_VGuestFoliosRow.FolioTypeName != "散客及成员账户")
                    {
                        dtVReserveMeeting = mMeeting.GetVReserveMeetingByRegistrationGroupId(m_VGuestFoliosRow.RegistrationGroupId);
                        if (dtVReserveMeeting.Rows.Count > 0)
                        {
                            int meetingRate = 0;
                            foreach (MeetingDataSet.V_ReserveMeetingRow drowRm in dtVReserveMeeting)
                            {
                                // A single non-zero rate is enough to open the dialog.
                                if (drowRm.Rate != 0)
                                {
                                    meetingRate++;
                                    break;
                                }
                            }
                            if (meetingRate > 0)
                            {
                                Cashier.FrmMeetingRate newFrm = new Cashier.FrmMeetingRate();
                                newFrm.VGuestFoliosRow = m_VGuestFoliosRow;

                                newFrm.ShowDialog();

                                if (newFrm.DialogResult == DialogResult.Cancel)
                                {

                                    AddItionalRateFlag = false;
                                }
                                else
                                {
                                    AddItionalRateFlag = true;
                                }
                            }
                            else
                            {
                                try
                                {
                                    dtReserveMeeting = mMeeting.GetReserveMeetingByRegistrationGroupId4Status1(m_VGuestFoliosRow.RegistrationGroupId);

                                    foreach (Obneza.HsHotelDAL.HotelDAL.MeetingDataSet.ReserveMeetingRow Row in dtReserveMeeting)
                                    {
                                        if (Row.Status == 1 && Row.Rate == 0)
                                        {
                                            Row.Status = 2;
                                        }
                                    }

                                    // If saving the meeting statuses fails, the flag is cleared
                                    // and checkout stops.
                                    mMeeting.ModifyReserveMeeting4Group(dtReserveMeeting);
                                    AddItionalRateFlag = true;
                                }
                                catch (Exception)
                                {
                                    AddItionalRateFlag = false;
                                }

                            }
                        }
                    }
                    #endregion
                }
            }

            // Returns the field, so an earlier cancel in the same form stays in effect unless the
            // meeting branch sets it again.
            return AddItionalRateFlag;

        }

        /// <summary>
        /// 检查物品必需归还能不能结账
        /// </summary>
        /// <returns></returns>
        private bool CheckOutFun4Goods()
        {

            //获取基本设置，看看是否是启用点击归还就能结账
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings4ReturnGoods();
            // Applies the IsGivebackGoods setting; when several rows carry it, the last one wins.
            // Returns false only when goods must be returned and some are still out.
            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow Row in HotelSettingTable.Rows)
            {
                if (Row.ParamCode == "IsGivebackGoods")
                {
                    isGoodsBack = Convert.ToBoolean(Row.ParamValue);
                }
            }


            //检查有没有未归还的物品
            mDtBillsGoods = mGoods.GetGoodsRequireReturnByMasterFolioId(m_VGuestFoliosRow.FolioId);
            if (isGoodsBack)
            {
                if (mDtBillsGoods.Rows.Count > 0)
                {
                    HshotelMessage.CheckInformationMessage("物品必需全部归还，才能结账！");
                    return false;
                }
            }
            else
            {
                if (mDtBillsGoods.Rows.Count > 0)
                {
                    // Without the strict setting, the operator chooses: OK returns all goods with
                    // the checkout, Cancel checks out without returning them.
                    if (HshotelMessage.DeleteQueryMessage("有物品没有归还！点“确定”则全部归还，点“取消”则不归还"))
                    {
                        isGoodsBack4CheckOut = true;//用作判断是否退回物品
                    }
                    else
                    {
                        isGoodsBack4CheckOut = false;//用作判断是否退回物品
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// 读取结账后是否自动打印结账单
        /// </summary>
        /// <returns></returns>
        private bool CheckOutFun4IsAutoPrint()
        {

            //以下获取登录入的结账,自动打印结账单
            //结账后打印单据
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            // Reads IsCheckOutPrint from the environment settings; the first matching row wins,
            // and without one the current value is kept.
            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow Row in HotelSettingTable.Rows)
            {
                if (Row.ParamCode == "IsCheckOutPrint")
                {
                    IsCheckOutPrint = Convert.ToBoolean(Row.ParamValue);
                    break;
                }
            }

            return IsCheckOutPrint;

        }
        /// <summary>
        /// 结账后自动打印报表
        /// </summary>
        private void CheckOutFun4AutoPrint()
        {
            // Maps the configured layout "Item", "Room" or "Detail" to a report; any other value
            // falls back to the item layout.
            string type = "";

            #region  新添加xml的结账选项
            type = m_setting.CheckOutPrintAuto;
            #endregion

            switch (type)
            {
                case "Item":
                    SelectReportingService("Items");
                    break;
                case "Room":
                    SelectReportingService("RoomNo");
                    break;
                case "Detail":
                    SelectReportingService("Details");
                    break;
                default:
                    SelectReportingService("Items");
                    break;

            }
        }

        /// <summary>
        /// Reloads the suspend time and the folio row. After a reload it pushes the negated
        /// getWHYBalance into the member-online pay amount, so the member bill follows the folio
        /// after every money step.
        /// </summary>
        private void Refurbish4m_VGuestFoliosRow()
        {
            m_SuspendFoliosDT = m_GuestFolio.GetSuspendFoliosByFolioid(m_VGuestFoliosRow.FolioId);

            if (m_SuspendFoliosDT.Rows.Count > 0)
            {
                m_SuspendTime = m_SuspendFoliosDT[0].SuspendTime;
            }
            m_VGuestFoliosDT = m_GuestFolio.GetFolio(m_VGuestFoliosRow.FolioId);
            if (m_VGuestFoliosDT.Rows.Count > 0)
            {
                m_VGuestFoliosRow = m_GuestFolio.GetFolio(m_VGuestFoliosRow.FolioId)[0];

                // For example, a getWHYBalance of -200 sets the pay amount to 200.
                MemberOnLine_Checkout.UpdateMemberOnLine_PayAmount(-1 * getWHYBalance());
            }
        }

        /// <summary>
        /// 1.刷新账务信息
        /// 2.根据账户打欠款状态1
        /// 3.签单等等操作      
        /// 4.生成结算单
        /// </summary>
        /// <param name="isClose"></param>
        /// <returns></returns>
        private bool CheckOutFun4FolioBill(out bool isClose)
        {
            // Settles the balance before checkout. A positive balance must be refunded in full
            // through FunReturnDeposit. A negative one goes to FrmSelectCheckOutWay for sign bill,
            // collection or member-online payment. Zero needs nothing. True means checkout may go
            // ahead; isClose tells the caller to close.
            isClose = false;
            Refurbish4m_VGuestFoliosRow();
            //结账的创建的单据
            decimal balance = getBalance();
            // FunReturnDeposit runs only when money is to be refunded. For example, a balance of
            // 200 refunded in full gives 200 and checkout goes on; refunding 150 gives false and
            // disables the sign-bill button. Abs accepts the refund either as a positive or a
            // negative amount.
            if (balance > 0 && Math.Abs(FunReturnDeposit(out isClose)) != balance)
            {
                btnOnTick.Enabled = false;
                return false;
            }
            else if (balance < 0)
            {

                // Money is owed; the dialog offers the ways allowed for this guest.
                FrmSelectCheckOutWay selectCheckOutWayForm = new FrmSelectCheckOutWay();

                //判断是否是团体使用第三方会员

                selectCheckOutWayForm.IsGroupGuest = nFlagCheckOut == 1 ? true : false;
                // The sign-bill option follows the button's visibility, which LoadThread hides
                // when sign bills are inactive.
                selectCheckOutWayForm.IsSignBill = btnOnTick.Visible;
                selectCheckOutWayForm.ShowDialog();
                EnumCheckOutWay = selectCheckOutWayForm.EnumCheckOutWay;
                #region 签单
                if (EnumCheckOutWay == EnumCheckOutWay.签单)
                {

                    ChargePaymentStatus = 2;
                    // Runs the sign-bill handler synchronously, so isOnTickOk is already set when
                    // it is read.
                    btnOnTick.PerformClick();

                    if (!isOnTickOk)
                    {
                        HshotelMessage.CheckInformationMessage("金额不足，请收款！");
                        mopenDeposit = true;
                        isClose = true;
                    }
                }
                #endregion
                #region 收款
                else if (EnumCheckOutWay == EnumCheckOutWay.收款)
                {
                    // Collection is left to the opener: openDeposit becomes true and the form
                    // closes.
                    mopenDeposit = true;
                    isClose = true;
                }
                #endregion
                #region 好会员支付
                else if (EnumCheckOutWay == EnumCheckOutWay.好会员)
                {

                    // The member-online route is refused while the pre-auth no longer matches the
                    // member pay amount.
                    if (IsPreAuthOut())
                    {
                        HshotelMessage.CheckInformationMessage("预授权已冲账，请确认后再使用好会员！");
                        mopenDeposit = false;
                        isClose = true;
                        return false;
                    }
                    string infBack = string.Empty;
                    // If the member form returns text, the way becomes transfer and checkout stops
                    // without closing; if it returns nothing, the member paid and the form closes
                    // with openDeposit set.
                    MemberOnLine_Checkout.OpenForm(m_VGuestFoliosRow, ref infBack);
                    if (!string.IsNullOrEmpty(infBack))
                    {
                        EnumCheckOutWay = EnumCheckOutWay.转账;
                        mopenDeposit = false;
                        isClose = false;
                        return false;
                    }
                    else
                    {
                        MemberOnLine_Checkout.IsCheckOutWHY = true;
                        mopenDeposit = true;
                        isClose = true;
                    }
                }
                #endregion
                #region 异常操作
                else
                {
                    // Any other result, such as closing the dialog, stops checkout and leaves the
                    // form open.
                    mopenDeposit = false;
                    isClose = false;
                    return false;
                }
                #endregion
            }

            return true;



        }
        /// <summary>
        /// 刷新账务数据
        /// </summary>
        private void RefurbishReport()
        {
            //innerReceiveForm 构造对象时会回填滞纳金
            m_SuspendFoliosDT = m_GuestFolio.GetSuspendFoliosByFolioid(m_VGuestFoliosRow.FolioId);

            // Keeps the suspend time current for the report builder.
            if (m_SuspendFoliosDT.Rows.Count > 0)
            {
                m_SuspendTime = m_SuspendFoliosDT[0].SuspendTime;
            }

            //设置自动打印
            if (IsCheckOutPrint)
            {
                // Auto-print uses the configured layout; otherwise each checked radio builds its
                // layout, and normally only one is checked.
                CheckOutFun4AutoPrint();
            }
            else
            {
                if (rbDetails.Checked)
                {
                    SelectReportingService("Details");
                }


                if (rbItems.Checked)
                {
                    SelectReportingService("Items");
                }


                if (rbRoom.Checked)
                {
                    SelectReportingService("RoomNo");
                }
            }
            //不知道什么时候签单，应该刷新

            m_VGuestFoliosDT = m_GuestFolio.GetFolio(m_VGuestFoliosRow.FolioId);
            // Reloads the folio so later steps see the balance after any sign bill or payment made
            // while the form was open.
            if (m_VGuestFoliosDT.Rows.Count > 0)
            {
                m_VGuestFoliosRow = m_GuestFolio.GetFolio(m_VGuestFoliosRow.FolioId)[0];
            }


        }

        /// <summary>
        /// Chooses the .grf bill file from the layout flag and the PrintType setting, builds the
        /// report from the folio, balance ticket and partial-settlement state, adds a stored
        /// hand-pen signature, and rebinds the viewer. For example, "Items" with PrintType "58"
        /// loads "结账单（项目）58.grf".
        /// </summary>
        private void SelectReportingService(string FlagString)
        {

            // The viewer is stopped before its report is replaced.
            axGRPrintViewerCheckOut.Stop();

            string PrintType = m_setting.PrintType;

            // Checked means the detail rows are folded on the bill.
            bool IsShow = cbFold.Checked;//选中时为折叠

            switch (FlagString)
            {
                case "Details":


                    switch (PrintType)
                    {
                        case "A4":
                            ReportPath = "结账单（明细）.grf";
                            break;
                        case "58":
                            ReportPath = "结账单（明细）58.grf";
                            break;
                        case "76":
                            ReportPath = "结账单（明细）76.grf";
                            break;
                        case "120":
                            ReportPath = "结账单（明细）120.grf";
                            break;
                        // An unknown PrintType uses the file without a width suffix; an unknown
                        // flag keeps the previous ReportPath.
                        default:
                            ReportPath = "结账单（明细）.grf";
                            break;

                    }

                    break;
                case "RoomNo":

                    switch (PrintType)
                    {
                        case "A4":
                            ReportPath = "结账单（房间）.grf";
                            break;
                        case "58":
                            ReportPath = "结账单（房间）58.grf";
                            break;
                        case "76":
                            ReportPath = "结账单（房间）76.grf";
                            break;
                        case "120":
                            ReportPath = "结账单（房间）120.grf";
                            break;
                        default:
                            ReportPath = "结账单（房间）.grf";
                            break;

                    }
                    break;
                case "Items":

                    switch (PrintType)
                    {
                        case "A4":
                            ReportPath = "结账单（项目）.grf";
                            break;
                        case "58":
                            ReportPath = "结账单（项目）58.grf";
                            break;
                        case "76":
                            ReportPath = "结账单（项目）76.grf";
                            break;
                        case "120":
                            ReportPath = "结账单（项目）120.grf";
                            break;
                        default:
                            ReportPath = "结账单（项目）.grf";
                            break;

                    }

                    break;
                default:
                    break;

            }

            #region  一本账新增的步骤

            // The report is built from all the shared state: folio row, balance ticket,
            // paramString, partial flag, reprint flag, ChargeList, suspend time, bill number, fold
            // flag, suspend flag and member-online payment id.
            Report = mHotelBusinessLocalRL.GetCheckOutReceiptCurrent(ReportPath, FlagString, m_VGuestFoliosRow, m_BalanceTicket, paramString, PayTheBills, IsReVerseFolioPrint, ChargeList, m_SuspendTime, m_billsNo, IsShow, IsSuspendAccount, m_WhyCardPaymentsId);

            #endregion


            panelFillFoodDisplay.Controls.Remove(axGRPrintViewerCheckOut);

            // With no report returned, the viewer is not rebound or restarted.
            if (Report != null)
            {
                #region   手写板签名

                if (m_setting.UseHandPen == "1")
                {
                    // Signature source: the folio id for a reprint of a suspended account, the
                    // first balance ticket once settled (checkout button disabled), otherwise none
                    // yet.
                    if (IsReVerseFolioPrint && IsSuspendAccount)
                    {
                        dtHandPens = mHandPen.GetHandPensByBuesinessId(m_VGuestFoliosRow.FolioId);
                    }
                    else if (!btnPayOk.Enabled)
                    {
                        dtHandPens = mHandPen.GetHandPensByBuesinessId(m_BalanceTIcketsDT[0].Id);
                    }
                    else
                    {
                        dtHandPens = new AccountDataSet.HandPensDataTable();
                    }

                    if (dtHandPens.Rows.Count > 0)
                    {
                        drowHandPens = dtHandPens[0];



                        // The report's image list is replaced by the first stored signature image.
                        Report.ImageList.RemoveAll();

                        Report.ImageList.AddFromMemory(ref drowHandPens.photo[0], drowHandPens.photo.Length);
                    }
                }

                #endregion



                // Docked to fill the group box and brought to the front, then bound to the new
                // report. The print tool is removed from the toolbar so printing goes through
                // btnPrint_Click and its print-count logic.
                gboxFill.Controls.Add(axGRPrintViewerCheckOut);
                axGRPrintViewerCheckOut.Dock = DockStyle.Fill;
                axGRPrintViewerCheckOut.BringToFront();

                axGRPrintViewerCheckOut.Report = Report;
                axGRPrintViewerCheckOut.RemoveToolbarControl(GRToolControlType.gtcPrint);
                axGRPrintViewerCheckOut.UpdateToolbar();
                axGRPrintViewerCheckOut.Start();

            }

        }


        /// <summary>
        /// 读取解决方案中config类型： /Setting/key 类型的属性值。
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string ReadHotelBusinessConfig(string key)
        {
            // Reads a key from HotelBusiness.exe.ini in the application's base directory through
            // IniReadValue.
            string pathname = System.AppDomain.CurrentDomain.BaseDirectory;  //执行文件的路径
            string filepath = pathname + "HotelBusiness.exe.ini";  //ini文件使用相对路径
            return XmlConfigurationFileRW.IniReadValue(key, filepath);

        }


        /// <summary>
        /// 冲销押金，协议公司自动冲账调用
        /// </summary>
        private decimal FunReturnDeposit(out bool isclose)
        {
            // Refunds the positive balance through FrmReturnDeposit with the method the operator
            // picks. It covers membership cards with SMS, sign bills for customers with a
            // sign-bill agreement, original-route mobile refunds and plain refunds. It returns the
            // refunded amount, or 0 when nothing was refunded.
            isclose = false;
            // Status 4 is used for every payment this refund creates, and it stays set for later
            // sign bills too.
            ChargePaymentStatus = 4;
            HotelBaseInfoDataSet.PaymentMethodsRow row;
            string clubCardNo = "";

            #region 计算可以退的押金
            decimal balance = getBalance();
            balance = balance > 0 ? balance : 0;
            // Nothing is refunded when the balance is not positive; for example, -50 becomes 0 and
            // returns at once.
            if (balance == 0) return 0;

            #endregion


            FrmReturnDeposit newFrmForm = new FrmReturnDeposit();

            newFrmForm.VGuestFoliosRow = m_VGuestFoliosRow;
            newFrmForm.ReturnMoney = balance;
            if (newFrmForm.ShowDialog() == DialogResult.OK)
            {

                //取用户输入的数据
                balance = newFrmForm.ReturnMoney;
                row = newFrmForm.PaymentMethodsRow;
                // Refunds above 9999999 are refused.
                if (balance > 9999999)
                {
                    HshotelMessage.CheckInformationMessage("退押金不能大于9999999");
                    return 0;
                }

                try
                {
                    string roomNo = m_VGuestFoliosRow.IsRoomNoNull() ? null : m_VGuestFoliosRow.RoomNo;
                    //发生费用的类型，新增"退押金"
                    char zero = Convert.ToChar("0");

                    // Method numbers are two-digit strings, so the enum value is left-padded with
                    // '0'; for example, 7 becomes "07".
                    if (row.PaymentMethodNo == Convert.ToInt32(Obneza.HsHotelDAL.HotelDAL.EnumPaymentMethods.MembershipCard).ToString().PadLeft(2, zero))
                    {

                        // A group folio refunds to the last active club card found among its
                        // charges; the card is kept in m_GroupClubCard for later calls.
                        if (m_VGuestFoliosRow.FolioType == "GroupFolio")
                        {
                            m_vChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);

                            if (m_vChargePaymentsDT.Rows.Count > 0)
                            {
                                foreach (AccountDataSet.V_ChargePaymentsRow vc in m_vChargePaymentsDT)
                                {
                                    if (!vc.IsCardNoNull())
                                    {
                                        m_vclubCardRow = clubcard.GetAClubCard(vc.CardNo);
                                        if (m_vclubCardRow != null)
                                        {
                                            if (m_vclubCardRow.Status == ((int)EnumClubCardsStatus.Active).ToString())
                                            {
                                                m_GroupClubCard = vc.CardNo;
                                                m_GroupClubCardType = m_vclubCardRow.ClubCardTypeName;
                                            }
                                        }
                                    }

                                }
                            }
                            if (m_GroupClubCard != "")
                            {
                                m_vclubcardsrow = clubcard.GetAClubCard(m_GroupClubCard);
                            }
                        }
                        if (m_VGuestFoliosRow.FolioType == "GroupFolio")
                        {
                            clubCardNo = m_vclubcardsrow.ClubCardNo;
                        }
                        else
                        {
                            // A guest folio refunds to the last active card number among its
                            // charges. An empty card number passes an empty string and sends no
                            // SMS.
                            m_vChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
                            if (m_vChargePaymentsDT.Rows.Count > 0)
                            {
                                foreach (AccountDataSet.V_ChargePaymentsRow vc in m_vChargePaymentsDT)
                                {
                                    if (!vc.IsCardNoNull() && vc.CardNo != "")
                                    {
                                        m_vclubCardRow = clubcard.GetAClubCard(vc.CardNo);
                                        if (m_vclubCardRow != null)
                                        {
                                            if (m_vclubCardRow.Status == ((int)EnumClubCardsStatus.Active).ToString())
                                            {
                                                clubCardNo = m_vclubCardRow.ClubCardNo;
                                            }
                                        }
                                    }

                                }
                            }
                        }


                        // The card payment is entered with the operator id, the card number and
                        // status 4.
                        m_ChargePaymentsDT = m_GuestFolio.EnterPayment(roomNo, m_VGuestFoliosRow.RegistrationGuestId, m_VGuestFoliosRow.FolioId, row.Id, balance, "退押金", HsHotelEnvironment.CurrentOperator.Id, null, clubCardNo, ChargePaymentStatus, "", true);
                        if (HsHotelEnvironment.IsUseSMS && clubCardNo != "")
                        {
                            dtTemplate = mSendSms.GetTemplateByTemplateTypeAndName("ClubCard", "消费");
                            if (dtTemplate.Rows.Count > 0)
                            {
                                drowTemplate = dtTemplate[0];
                                if (drowTemplate.IsSend)
                                {
                                    mTemplate = drowTemplate.Template;

                                    m_vclubCardRow = clubcard.GetAClubCard(clubCardNo);
                                    if (!m_vclubCardRow.IsCustomerNameNull())
                                    {

                                        mTemplate = mTemplate.Replace("[客人姓名]", m_vclubCardRow.CustomerName);
                                    }
                                    mTemplate = mTemplate.Replace("[会员卡号]", m_vclubCardRow.ClubCardNo);
                                    mTemplate = mTemplate.Replace("[发生时间]", HsHotelEnvironment.GetServerDatetime().ToString());
                                    // The SMS shows the refund as a positive amount, since the
                                    // balance here is negated.
                                    mTemplate = mTemplate.Replace("[本次消费消费金额]", "本次退押金" + (balance * -1).ToString("0.00"));
                                    mTemplate = mTemplate.Replace("[余额]", m_vclubCardRow.Balance.ToString("0.00"));
                                    if (m_vclubCardRow.IsScore)
                                    {
                                        if (m_vclubCardRow.IsScoreNull())
                                        {
                                            mTemplate = mTemplate.Replace("[,当前积分]", "，当前积分为0。");
                                        }
                                        else
                                        {
                                            mTemplate = mTemplate.Replace("[,当前积分]", "，当前积分为" + m_vclubCardRow.Score.ToString("0.00"));
                                        }
                                    }
                                    else
                                    {
                                        mTemplate = mTemplate.Replace("[,当前积分]", "");
                                    }

                                    CreateNewRow(mTemplate, m_vclubCardRow.Mobile);
                                    mSendSms.UpDateSendMessage(dtSendMessage);
                                }
                            }
                        }
                    }
                    else if (row.PaymentMethodNo == Convert.ToInt32(Obneza.Common.EnumPaymentMethods.OnTicket).ToString().PadLeft(2, zero))
                    {
                        //签单
                        Guest mGuest = new Guest();
                        CheckInDataSet.GuestsDataTable dtGuests = new CheckInDataSet.GuestsDataTable();

                        // Sign bill: the customer comes from the folio guest, or from the guest
                        // record's customer when one exists. A missing customer or one without
                        // EnableTick stops the refund with 0.
                        CustomersRelationsDataSet.CustomersRow drowGuestCustomers = customer.GetACustomer(m_VGuestFoliosRow.GuestId);
                        //---------签单客户处理-----
                        V_RegistrationGuestsDataTable = m_RegistrationForm.GetVRegistrationGuestByRegistrationGuestId(m_VGuestFoliosRow.RegistrationGuestId);
                        if (V_RegistrationGuestsDataTable.Rows.Count > 0)
                        {
                            drowVRegistrationGuest = V_RegistrationGuestsDataTable[0];
                            if (!drowVRegistrationGuest.IsGuestIdNull())
                            {
                                dtGuests = mGuest.GetGuestsByGuestId(drowVRegistrationGuest.GuestId);
                                if (dtGuests.Rows.Count > 0)
                                {
                                    CheckInDataSet.GuestsRow grow = dtGuests[0];
                                    if (!grow.IsCustomerIdNull())
                                    {
                                        drowGuestCustomers = customer.GetACustomer(grow.CustomerId);
                                    }
                                }
                            }
                        }
                        if (drowGuestCustomers == null)
                        {
                            HshotelMessage.CheckInformationMessage("当前联系人没有签单协议，不能签单！");
                            return 0;
                        }
                        if (!drowGuestCustomers.EnableTick)
                        {
                            HshotelMessage.CheckInformationMessage("当前联系人没有签单协议，不能签单！");
                            return 0;
                        }

                        m_ChargePaymentsDT = m_GuestFolio.PaymentOnTicket(m_VGuestFoliosRow.RegistrationGuestId, balance, ChargePaymentStatus, drowGuestCustomers.Id);

                    }
                    else if (row.PaymentMethodName == "支付宝支付" || row.PaymentMethodName == "支付宝刷卡" || row.PaymentMethodName == "微信支付" || row.PaymentMethodName == "微信刷卡" || row.PaymentMethodName == "手机支付")
                    {
                        #region 手机支付原路退款
                        // Original-route mobile refund: paid mobile-payment logs of the folio are
                        // refunded one by one until returnAmount reaches zero. A missing log, a
                        // log outside a partial settlement's selection or a failed refund throws
                        // to the catch below.
                        bool isInChargeList = false;
                        MobilePaymentDataSet.MobilePaymentLogsRow drowReturnLog = null;
                        // The loop runs only when the dialog returned a negative amount; for
                        // example, -300 gives 300 to send back.
                        decimal returnAmount = 0 - balance;
                        while (returnAmount > 0)
                        {
                            if (row.PaymentMethodName == "支付宝支付" || row.PaymentMethodName == "支付宝刷卡" || row.PaymentMethodName == "手机支付")
                            {
                                // Logs are filtered by the method name as a prefix pattern; WeChat
                                // payment matches any "微信" log, and WeChat card matches only
                                // "微信刷卡".
                                dtMobilePaymentLogs = mMobilePayments.GetMobilePaymentLogsByStatus100AndFolioid(m_VGuestFoliosRow.FolioId, row.PaymentMethodName + "%");
                            }
                            else if (row.PaymentMethodName == "微信支付")
                            {
                                dtMobilePaymentLogs = mMobilePayments.GetMobilePaymentLogsByStatus100AndFolioid(m_VGuestFoliosRow.FolioId, "微信%");
                            }
                            else
                            {
                                dtMobilePaymentLogs = mMobilePayments.GetMobilePaymentLogsByStatus100AndFolioid(m_VGuestFoliosRow.FolioId, "微信刷卡");
                            }

                            if (dtMobilePaymentLogs.Rows.Count > 0)
                            {
                                // After each refunded log the loop breaks, and the while loop
                                // queries the logs again from the start.
                                for (int i = 0; i < dtMobilePaymentLogs.Rows.Count; i++)
                                {
                                    // Partial settlement refunds only logs whose BillId is one of
                                    // the selected charges.
                                    if (PayTheBills)
                                    {
                                        //部分结账只退选中的收款
                                        isInChargeList = false;
                                        foreach (AccountDataSet.V_ChargePaymentsRow chargeRow in ChargeList)
                                        {
                                            if (chargeRow.ChargePaymentId == dtMobilePaymentLogs[i].BillId)
                                            {
                                                isInChargeList = true;
                                                break;
                                            }
                                        }
                                        if (!isInChargeList)
                                        {
                                            continue;
                                        }
                                    }
                                    drowMobilePaymentLogs = dtMobilePaymentLogs[i];
                                    // This log alone covers the rest. For example, 100 left to
                                    // refund and a log with PayAmount 500 and ReturnPayAmount 300
                                    // still holds 200, so 100 is refunded from it.
                                    if (drowMobilePaymentLogs.PayAmount - drowMobilePaymentLogs.ReturnPayAmount >= returnAmount)
                                    {
                                        //本笔支付足够退款
                                        mppc.MobilePaymentId = drowMobilePaymentLogs.BillNo;
                                        mppc.PayType = drowMobilePaymentLogs.PayType;
                                        mppc.PayAmount = returnAmount;
                                        mppc.ErrCode = "";
                                        mppc.ErrText = "";
                                        try
                                        {
                                            // A refund log row with status 0 is added before
                                            // calling the payment service and becomes 101 on
                                            // success; the finally saves it in both cases.
                                            drowReturnLog = dtMobilePaymentLogs.NewMobilePaymentLogsRow();
                                            drowReturnLog.AiliPayDateTime = HsHotelEnvironment.GetServerDatetime();
                                            drowReturnLog.BillId = drowMobilePaymentLogs.BillId;
                                            drowReturnLog.BillNo = drowMobilePaymentLogs.BillNo;
                                            drowReturnLog.BusinessType = drowMobilePaymentLogs.BusinessType;
                                            drowReturnLog.OperateDatetime = HsHotelEnvironment.GetServerDatetime();
                                            drowReturnLog.OperatorId = HsHotelEnvironment.CurrentOperator.Id;
                                            drowReturnLog.PayAmount = returnAmount;
                                            drowReturnLog.PayText = "退款";
                                            drowReturnLog.PayType = drowMobilePaymentLogs.PayType;
                                            drowReturnLog.ReturnPayAmount = 0;
                                            drowReturnLog.Status = 0;
                                            drowReturnLog.TelCreateNo = drowMobilePaymentLogs.TelCreateNo;
                                            dtMobilePaymentLogs.AddMobilePaymentLogsRow(drowReturnLog);

                                            bool isReturned = false;
                                            // ZFVersion "V1" refunds through MobilePayments; any
                                            // other version posts a refund request to the V2 pay
                                            // address, and response code 0 counts as success.
                                            if (HsHotelEnvironment.ZFVersion == "V1")
                                            {
                                                isReturned = mMobilePayments.ReturnAliPayBill(mppc);
                                            }
                                            else
                                            {
                                                string payUrl = new CommonPay.PayUrlV2().getPayUrl(CommonPay.EnumPayFlag.Refund, HsHotelEnvironment.ZFServerAddressV2);
                                                CommonPay.RequestPayCommonBean refundRequest = new CommonPay.RequestPayCommonBean();
                                                refundRequest.id = HsHotelEnvironment.CloudBranchId;
                                                refundRequest.outTradeNo = drowMobilePaymentLogs.BillNo;
                                                refundRequest.refundAmount = returnAmount;
                                                CommonPay.ResponsePayCommonBean refundResponse = CommonPay.PayHelper.PayCancelRefundRequest(payUrl, refundRequest);
                                                if (refundResponse.code == 0)
                                                {
                                                    isReturned = true;
                                                }
                                            }

                                            if (isReturned)
                                            {
                                                // The original log is marked -100 when this refund
                                                // uses up its last amount, and its returned total
                                                // grows by the refund.
                                                if (drowMobilePaymentLogs.PayAmount - drowMobilePaymentLogs.ReturnPayAmount == returnAmount)
                                                {
                                                    drowMobilePaymentLogs.Status = -100;
                                                }
                                                drowMobilePaymentLogs.ReturnPayAmount = drowMobilePaymentLogs.ReturnPayAmount + returnAmount;
                                                drowReturnLog.Status = 101;
                                                // The refund is also booked on the folio as a
                                                // negative "退押金" payment; returnAmount reaching 0
                                                // ends the while loop.
                                                m_ChargePaymentsDT = m_GuestFolio.EnterPayment(roomNo, m_VGuestFoliosRow.RegistrationGuestId, m_VGuestFoliosRow.FolioId, row.Id, 0 - returnAmount, "退押金", ChargePaymentStatus, "");
                                                returnAmount = 0;
                                                break;
                                            }
                                            // Reached only when the refund was not confirmed; the
                                            // finally still saves the log changes.
                                            throw new Exception(drowMobilePaymentLogs.PayType + "网上退款失败");
                                        }
                                        finally
                                        {
                                            mMobilePayments.UpdataMobilePayments(dtMobilePaymentLogs);
                                        }
                                    }

                                    //本笔支付全部退回
                                    mppc.MobilePaymentId = drowMobilePaymentLogs.BillNo;
                                    // This log does not cover the rest, so all that remains on it
                                    // is refunded. For example, 300 to refund and 200 left on the
                                    // log: 200 is refunded and 100 remains for the next pass.
                                    mppc.PayType = drowMobilePaymentLogs.PayType;
                                    mppc.PayAmount = drowMobilePaymentLogs.PayAmount - drowMobilePaymentLogs.ReturnPayAmount;
                                    mppc.ErrText = "";
                                    mppc.ErrCode = "";
                                    try
                                    {
                                        drowReturnLog = dtMobilePaymentLogs.NewMobilePaymentLogsRow();
                                        drowReturnLog.AiliPayDateTime = HsHotelEnvironment.GetServerDatetime();
                                        drowReturnLog.BillId = drowMobilePaymentLogs.BillId;
                                        drowReturnLog.BillNo = drowMobilePaymentLogs.BillNo;
                                        drowReturnLog.BusinessType = drowMobilePaymentLogs.BusinessType;
                                        drowReturnLog.OperateDatetime = HsHotelEnvironment.GetServerDatetime();
                                        drowReturnLog.OperatorId = HsHotelEnvironment.CurrentOperator.Id;
                                        drowReturnLog.PayAmount = drowMobilePaymentLogs.PayAmount - drowMobilePaymentLogs.ReturnPayAmount;
                                        drowReturnLog.PayText = "退款";
                                        drowReturnLog.PayType = drowMobilePaymentLogs.PayType;
                                        drowReturnLog.ReturnPayAmount = 0;
                                        drowReturnLog.Status = 0;
                                        drowReturnLog.TelCreateNo = drowMobilePaymentLogs.TelCreateNo;
                                        dtMobilePaymentLogs.AddMobilePaymentLogsRow(drowReturnLog);

                                        bool isAllReturned = false;
                                        if (HsHotelEnvironment.ZFVersion == "V1")
                                        {
                                            isAllReturned = mMobilePayments.ReturnAliPayBill(mppc);
                                        }
                                        else
                                        {
                                            string payUrl = new CommonPay.PayUrlV2().getPayUrl(CommonPay.EnumPayFlag.Refund, HsHotelEnvironment.ZFServerAddressV2);
                                            CommonPay.RequestPayCommonBean refundRequest = new CommonPay.RequestPayCommonBean();
                                            refundRequest.id = HsHotelEnvironment.CloudBranchId;
                                            refundRequest.outTradeNo = drowMobilePaymentLogs.BillNo;
                                            refundRequest.refundAmount = drowReturnLog.PayAmount;
                                            CommonPay.ResponsePayCommonBean refundResponse = CommonPay.PayHelper.PayCancelRefundRequest(payUrl, refundRequest);
                                            if (refundResponse.code == 0)
                                            {
                                                isAllReturned = true;
                                            }
                                        }

                                        if (isAllReturned)
                                        {
                                            // The log is marked -100 and fully returned, the folio
                                            // gets the negative payment, and the for loop breaks
                                            // so the while loop queries again.
                                            returnAmount -= drowReturnLog.PayAmount;
                                            drowMobilePaymentLogs.Status = -100;
                                            drowMobilePaymentLogs.ReturnPayAmount = drowMobilePaymentLogs.PayAmount;
                                            drowReturnLog.Status = 101;
                                            m_ChargePaymentsDT = m_GuestFolio.EnterPayment(roomNo, m_VGuestFoliosRow.RegistrationGuestId, m_VGuestFoliosRow.FolioId, row.Id, 0 - drowReturnLog.PayAmount, "退押金", ChargePaymentStatus, "");
                                            break;
                                        }
                                        throw new Exception(drowMobilePaymentLogs.PayType + "网上退款失败");
                                    }
                                    finally
                                    {
                                        mMobilePayments.UpdataMobilePayments(dtMobilePaymentLogs);
                                    }
                                }
                                // In a partial settlement every log may lie outside the selected
                                // charges. Nothing was refunded then, so it throws as when no logs
                                // are found, instead of querying the same logs again forever.
                                if (PayTheBills && !isInChargeList)
                                {
                                    throw new Exception(row.PaymentMethodName + "获取支付宝，微信记录失败");
                                }
                            }
                            else
                            {
                                // No paid logs were found for this method, so the refund fails
                                // through the catch.
                                throw new Exception(drowMobilePaymentLogs.PayType + "获取支付宝，微信记录失败");
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Any other method is entered as a plain refund payment of the dialog
                        // amount.
                        m_ChargePaymentsDT = m_GuestFolio.EnterPayment(roomNo, m_VGuestFoliosRow.RegistrationGuestId, m_VGuestFoliosRow.FolioId, row.Id, balance, "退押金", ChargePaymentStatus, "");
                    }

                    if (!m_VGuestFoliosRow.IsRoomNoNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "退押金成功。房间号：" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName + "。退款金额：" + balance.ToString());

                    }
                    else if (m_VGuestFoliosRow.IsRoomNoNull() && !m_VGuestFoliosRow.IsGroupNameNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "退押金成功。客人姓名：" + m_VGuestFoliosRow.GuestName + "。退款金额：" + balance.ToString());
                    }


                }
                catch (Exception e)
                {
                    HshotelMessage.CheckInformationMessage("退押金失败！");
                    // A message containing "已结账" means the folio is already settled; isclose makes
                    // the caller close the form.
                    if (e.Message.Contains("已结账"))
                    {
                        isclose = true;
                    }
                    if (!m_VGuestFoliosRow.IsRoomNoNull())
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "退押金失败。房间号：" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName + "。退款金额：" + balance.ToString() + "。错误消息：" + e.Message + "/r/n 错误跟踪：" + e.StackTrace);
                    }
                    else
                    {
                        opLog.Log(EnumHotel.AMIT.ToString(), EnumHotelMenuModule.HotelCashieringMenu.ToString(), "退押金失败。客人姓名：" + m_VGuestFoliosRow.GuestName + "。退款金额：" + balance.ToString() + "。错误消息：" + e.Message + "/r/n 错误跟踪：" + e.StackTrace);

                    }
                    return 0;
                }
                // Adds the refund to a partial settlement's list and reloads the folio so the
                // caller's comparison and later steps see the new balance.
                createPayTheBillsString(m_ChargePaymentsDT[0]);
                Refurbish4m_VGuestFoliosRow();
                return balance;

            }
            else
            {
                // A cancelled dialog refreshes the bill and returns 0, which makes
                // CheckOutFun4FolioBill stop without checkout.
                RefurbishReport();
                return 0;
            }
        }

        /// <summary>
        /// 获取余额
        /// </summary> 
        /// <returns></returns>
        private decimal getWHYBalance()
        {
            // Partial mode: credits minus debits of the selected charges. For example, a 1000
            // deposit and an 800 debit give 200.
            if (PayTheBills)
            {
                decimal balance = new decimal(0);
                foreach (Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow chargerow in m_chargeList)
                {

                    if (!chargerow.IsCreditNull())
                    {
                        balance += chargerow.Credit;
                    }
                    if (!chargerow.IsDebitNull())
                        balance -= chargerow.Debit;
                }
                return balance;
            }

            // Full checkout: starts from the negated folio debit and adds credits from
            // m_WHYChargePaymentsDT.
            bool flag = (m_VGuestFoliosRow.Status == Convert.ToInt32(EnumRegistrationGuestStatus.清账) ? true : false);

            // For example, a debit of 500, a 300 cash credit and 100 of unticketed member stored
            // value give -500 + 300 = -200 when the folio is not in status 清账; in status 清账 the
            // 100 counts too, giving -100.
            decimal balance_c = new decimal(-1) * m_VGuestFoliosRow.Debit;

            if (flag)
            {
                foreach (AccountDataSet.V_ChargePaymentsRow chargerow in m_WHYChargePaymentsDT)
                {

                    if (!chargerow.IsCreditNull())
                    {
                        balance_c += chargerow.Credit;
                    }
                }
            }
            else
            {
                foreach (AccountDataSet.V_ChargePaymentsRow chargerow in m_WHYChargePaymentsDT)
                {

                    if (!chargerow.IsCreditNull())
                    {
                        if (!chargerow.IsBalanceTicketIdNull())
                        {
                            balance_c += chargerow.Credit;
                        }
                        else
                        {
                            if (chargerow.ItemName == "会员储值" || chargerow.ItemName == "会员积分" || chargerow.ItemName == "会员卡券")
                            { }
                            else
                            {
                                balance_c += chargerow.Credit;
                            }
                        }
                    }

                }
            }

            return balance_c;



        }

        /// <summary>
        /// Positive means money to refund, negative means money owed. Partial mode sums the
        /// selected charges as credits minus debits; full checkout uses the folio's own Balance.
        /// </summary>
        private decimal getBalance()
        {
            if (PayTheBills)
            {
                decimal balance = new decimal(0);
                foreach (Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow chargerow in m_chargeList)
                {
                    if (!chargerow.IsCreditNull())
                    {
                        balance += chargerow.Credit;
                    }
                    if (!chargerow.IsDebitNull())
                        balance -= chargerow.Debit;
                }
                return balance;
            }


            return m_VGuestFoliosRow.Balance;

        }



        /// <summary>
        /// 部分结账时把新产生的收款加入结账列表
        /// </summary>
        /// <param name="row"></param>
        private void createPayTheBillsString(AccountDataSet.V_ChargePaymentsRow row)
        {
            // Only in partial mode, and only for a row on this folio: the new payment's id is
            // appended to paramString and the row to ChargeList, so it is settled and printed with
            // the selection.
            if (m_PayTheBills && row.MasterFolioId == m_VGuestFoliosRow.FolioId)
            {
                paramString += "," + row.ChargePaymentId.ToString();
                ChargeList.Add(row);
            }

        }

        private void OnTicketClick(HotelBaseInfoDataSet.PaymentMethodsRow Row)
        {

        }


        /// <summary>
        /// Truncates a string to count bytes of its GB2312 encoding and decodes the bytes with the
        /// system default encoding. For example, "减免" plus 26 spaces is 30 bytes, which 14 cuts to
        /// "减免" plus 10 spaces.
        /// </summary>
        private string getDerateCountStr(string str, int count)
        {
            //在套打中，占位符需要用中文空格，英文不行
            byte[] bytes = Encoding.GetEncoding("GB2312").GetBytes(str.ToCharArray());
            if (bytes.Length >= count)//如果截位大于原段，则截尾
                return Encoding.Default.GetString(bytes, 0, count);
            else
                return Encoding.Default.GetString(bytes);//全部默认输出

        }

        /// <summary>
        /// （用好快捷操作结账）组织自己的自键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckOutRL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keyboard shortcuts matching the button captions: '*' invoice, '-' print, '+'
            // checkout. ',', '.' and '/' are listed but do nothing.
            switch (e.KeyChar)
            {
                case '*':
                    btnInvoice.PerformClick();
                    break;
                case '-':
                    btnPrint.PerformClick();
                    break;
                case ',':
                case '.':
                case '/':
                    break;
                case '+':
                    btnPayOk.PerformClick();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// 设置Btn发票的显示文本
        /// </summary>
        private void setbtnInvoiceDisplay(bool invoicebool)
        {
            // The tick in the caption shows that an invoice will be issued with the checkout.
            if (invoicebool)
                btnInvoice.Text = "发票(*)√";
            else
                btnInvoice.Text = "发票(*)";
        }

        /// <summary>
        /// 设置Btn减免的显示文本
        /// </summary>
        /// <param name="buttontext"></param>
        /// <param name="smoney"></param>
        /// <returns></returns>
        public string BtnDerateText(string buttontext, string smoney)
        {
            // Builds a fixed-width line: the label cut or padded to 14 bytes, then the amount
            // formatted to two decimals and left-padded to 8 characters.
            string buffTemp = buttontext + "                          ";
            buffTemp = getDerateCountStr(buffTemp, 14);
            // Positive amounts get exactly two decimals: "12" becomes "12.00", "12.5" becomes
            // "12.50", and "12.345" is cut to "12.34". Zero or negative amounts are kept as given,
            // except "0", which becomes "0.00".
            if ((smoney != "") && (Convert.ToDecimal(smoney) > 0))
            {
                //Get the last found index.
                if (smoney.LastIndexOf('.') < 0)
                {
                    smoney = smoney + ".00";
                }
                else
                {
                    int count = 0;
                    count = smoney.LastIndexOf('.') + 1;
                    string smoneyhead = smoney.Substring(count);
                    if (smoneyhead.Length < 2)
                    {
                        smoney = smoney + "0";
                    }
                    else
                    {
                        smoney = smoney.Substring(0, count + 2);
                    }
                }

            }
            if (smoney == "0")
            {
                smoney = "0.00";
            }
            buffTemp = buffTemp + smoney.PadLeft(8, ' ');
            return buffTemp;
        }


        /// <summary>
        /// 捕获报表Esc按键按下后关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void axGRPrintViewerCheckOut_KeyDownEvent(object sender, AxgrproLib._IGRPrintViewerEvents_KeyDownEvent e)
        {
            // Key code 27 is Esc, so Esc inside the viewer closes the form as Exit does.
            if (e.key == 27)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Rebuilds the message table with a single row in status 1, carrying the server time, so
        /// the UpDateSendMessage call that follows saves exactly this message.
        /// </summary>
        private void CreateNewRow(string Message, string Tel)
        {
            dtSendMessage = new SendSMSDataSet.SendMessageDataTable();
            drowSendMessage = dtSendMessage.NewSendMessageRow();
            drowSendMessage.Id = Guid.NewGuid();
            drowSendMessage.Message = Message;
            drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
            drowSendMessage.Status = 1;
            drowSendMessage.Tel = Tel;
            dtSendMessage.AddSendMessageRow(drowSendMessage);
        }

        /// <summary>
        /// Captures a signature from the hand pen. It saves the image keyed to the suspended folio
        /// ("tfgz") or to the balance ticket or partial folio ("jz"), and swaps it into the shown
        /// report.
        /// </summary>
        private void btnHandPen_Click(object sender, EventArgs e)
        {


            #region  新添加手写板设计

            // If the capture is not saved to a JPG, the picture box is hidden and nothing is
            // stored.
            if (mHandPenSign.SaveToJPGFile(this))
            {
                pbHandPen.Image = mHandPenSign.GetImgFromJPGFile();

                if (pbHandPen.Image == null)
                {
                    pbHandPen.Visible = false;
                    return;
                }
                #region 保存手写版
                try
                {
                    drowHandPens = dtHandPens.NewHandPensRow();
                    // The key follows the same order SelectReportingService uses to load it back,
                    // so the stored signature reappears on later builds of the same bill.
                    if (IsReVerseFolioPrint && IsSuspendAccount)
                    {
                        drowHandPens.BusinessId = m_VGuestFoliosRow.FolioId;
                        drowHandPens.BusinessType = "tfgz";
                    }
                    else if (m_BalanceTIcketsDT.Rows.Count > 0)
                    {
                        drowHandPens.BusinessId = m_BalanceTIcketsDT[0].Id;
                        drowHandPens.BusinessType = "jz";
                    }
                    else if (IsReVerseFolioPrint && PayTheBills)
                    {
                        drowHandPens.BusinessId = this.VGuestFoliosRow.FolioId;
                        drowHandPens.BusinessType = "jz";
                    }

                    // The image is stored as bytes; the same bytes replace the report's image list
                    // so the viewer shows the signature at once.
                    drowHandPens.photo = Image2Bytes.GetImageBytes(pbHandPen.Image);
                    dtHandPens.AddHandPensRow(drowHandPens);
                    mHandPen.UpdateHandPen(dtHandPens);

                    axGRPrintViewerCheckOut.Report.ImageList.RemoveAll();
                    axGRPrintViewerCheckOut.Report.ImageList.AddFromMemory(ref drowHandPens.photo[0], drowHandPens.photo.Length);
                    axGRPrintViewerCheckOut.Refresh();


                }
                catch (Exception ex)
                {

                    HshotelMessage.CheckInformationMessage("手写板信息获取失败" + ex.Message);
                    return;

                }


                #endregion
            }
            else
            {
                pbHandPen.Visible = false;
            }

            #endregion

        }

        /// <summary>
        /// 新方法
        /// </summary>
        private void open4Report()
        {
            // Binds an empty report at construction so the viewer has something to show while the
            // form is still transparent and checkout runs.
            axGRPrintViewerCheckOut.Stop();


            Report = mHotelBusinessLocalRL.GetNullReport();


            panelFillFoodDisplay.Controls.Remove(axGRPrintViewerCheckOut);

            if (Report != null)
            {


                gboxFill.Controls.Add(axGRPrintViewerCheckOut);
                axGRPrintViewerCheckOut.Dock = DockStyle.Fill;
                axGRPrintViewerCheckOut.BringToFront();

                axGRPrintViewerCheckOut.Report = Report;
                axGRPrintViewerCheckOut.RemoveToolbarControl(GRToolControlType.gtcPrint);
                axGRPrintViewerCheckOut.UpdateToolbar();
                axGRPrintViewerCheckOut.Start();

            }

        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components such as the binding source; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: the component container is released only when disposing from
        /// code, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The action buttons flow bottom-up, so Exit sits lowest and Checkout
        /// highest. Exit defaults to a Cancel result, and "by item" is checked. The radio handlers
        /// are wired in LoadThread, while the fold box, the viewer's Esc key and the form's Load,
        /// KeyPress and FormClosing are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckOutRL));
            this.flpRight = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnInvoice = new Obneza.Generic.SButtonEx();
            this.btnDerate = new Obneza.Generic.SButtonEx();
            this.btnOnTick = new Obneza.Generic.SButtonEx();
            this.btnPayOk = new Obneza.Generic.SButtonEx();
            this.gboxRight = new System.Windows.Forms.GroupBox();
            this.panelRightContent = new System.Windows.Forms.Panel();
            this.panelLeft2 = new System.Windows.Forms.Panel();
            this.vRegistrationGuestsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panelFillFoodDisplay = new System.Windows.Forms.Panel();
            this.gboxFill = new System.Windows.Forms.GroupBox();
            this.axGRPrintViewerCheckOut = new AxgrproLib.AxGRPrintViewer();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.pbHandPen = new System.Windows.Forms.PictureBox();
            this.btnHandPen = new Obneza.Generic.SButtonEx();
            this.cbFold = new Obneza.Generic.SCheckBoxEx();
            this.rbDetails = new Obneza.Generic.SRadioButtonEx();
            this.rbItems = new Obneza.Generic.SRadioButtonEx();
            this.rbRoom = new Obneza.Generic.SRadioButtonEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flpRight.SuspendLayout();
            this.gboxRight.SuspendLayout();
            this.panelRightContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vRegistrationGuestsDataTableBindingSource)).BeginInit();
            this.panelFillFoodDisplay.SuspendLayout();
            this.gboxFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRPrintViewerCheckOut)).BeginInit();
            this.userPanelSetColor4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHandPen)).BeginInit();
            this.SuspendLayout();
            // 
            // flpRight
            // 
            this.flpRight.Controls.Add(this.btnExit);
            this.flpRight.Controls.Add(this.btnPrint);
            this.flpRight.Controls.Add(this.btnInvoice);
            this.flpRight.Controls.Add(this.btnDerate);
            this.flpRight.Controls.Add(this.btnOnTick);
            this.flpRight.Controls.Add(this.btnPayOk);
            this.flpRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpRight.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flpRight.Location = new System.Drawing.Point(3, 17);
            this.flpRight.Name = "flpRight";
            this.flpRight.Size = new System.Drawing.Size(207, 628);
            this.flpRight.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 15.75F);
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(3, 569);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(201, 56);
            this.btnExit.TabIndex = 9;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(3, 507);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(201, 56);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Tabno1 = null;
            this.btnPrint.Text = "打印(-)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnInvoice
            // 
            this.btnInvoice.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnInvoice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInvoice.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnInvoice.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnInvoice.GlowColor = System.Drawing.Color.Empty;
            this.btnInvoice.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnInvoice.LeftOrRight = false;
            this.btnInvoice.Location = new System.Drawing.Point(3, 445);
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnInvoice.PaintImg = false;
            this.btnInvoice.Selected = false;
            this.btnInvoice.ShineColor = System.Drawing.Color.Empty;
            this.btnInvoice.Size = new System.Drawing.Size(201, 56);
            this.btnInvoice.TabIndex = 3;
            this.btnInvoice.Tabno1 = null;
            this.btnInvoice.Text = "发票(*)";
            this.btnInvoice.UseVisualStyleBackColor = false;
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // btnDerate
            // 
            this.btnDerate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDerate.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDerate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDerate.GlowColor = System.Drawing.Color.Empty;
            this.btnDerate.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDerate.LeftOrRight = false;
            this.btnDerate.Location = new System.Drawing.Point(3, 383);
            this.btnDerate.Name = "btnDerate";
            this.btnDerate.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDerate.PaintImg = false;
            this.btnDerate.Selected = false;
            this.btnDerate.ShineColor = System.Drawing.Color.Empty;
            this.btnDerate.Size = new System.Drawing.Size(201, 56);
            this.btnDerate.TabIndex = 2;
            this.btnDerate.Tabno1 = null;
            this.btnDerate.Text = "减免";
            this.btnDerate.UseVisualStyleBackColor = false;
            this.btnDerate.Click += new System.EventHandler(this.btnDerate_Click);
            // 
            // btnOnTick
            // 
            this.btnOnTick.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOnTick.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOnTick.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOnTick.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOnTick.GlowColor = System.Drawing.Color.Empty;
            this.btnOnTick.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOnTick.LeftOrRight = false;
            this.btnOnTick.Location = new System.Drawing.Point(3, 321);
            this.btnOnTick.Name = "btnOnTick";
            this.btnOnTick.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOnTick.PaintImg = false;
            this.btnOnTick.Selected = false;
            this.btnOnTick.ShineColor = System.Drawing.Color.Empty;
            this.btnOnTick.Size = new System.Drawing.Size(201, 56);
            this.btnOnTick.TabIndex = 10;
            this.btnOnTick.Tabno1 = null;
            this.btnOnTick.Text = "签单";
            this.btnOnTick.UseVisualStyleBackColor = false;
            this.btnOnTick.Click += new System.EventHandler(this.btnOnTick_Click);
            // 
            // btnPayOk
            // 
            this.btnPayOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPayOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPayOk.Font = new System.Drawing.Font("宋体", 15.75F);
            this.btnPayOk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnPayOk.GlowColor = System.Drawing.Color.Empty;
            this.btnPayOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPayOk.LeftOrRight = false;
            this.btnPayOk.Location = new System.Drawing.Point(3, 259);
            this.btnPayOk.Name = "btnPayOk";
            this.btnPayOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPayOk.PaintImg = false;
            this.btnPayOk.Selected = false;
            this.btnPayOk.ShineColor = System.Drawing.Color.Empty;
            this.btnPayOk.Size = new System.Drawing.Size(201, 56);
            this.btnPayOk.TabIndex = 0;
            this.btnPayOk.Tabno1 = null;
            this.btnPayOk.Text = "结账(+)";
            this.btnPayOk.UseVisualStyleBackColor = false;
            this.btnPayOk.Click += new System.EventHandler(this.btnPayOk_Click);
            // 
            // gboxRight
            // 
            this.gboxRight.Controls.Add(this.flpRight);
            this.gboxRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxRight.Location = new System.Drawing.Point(3, 3);
            this.gboxRight.Name = "gboxRight";
            this.gboxRight.Size = new System.Drawing.Size(213, 648);
            this.gboxRight.TabIndex = 1;
            this.gboxRight.TabStop = false;
            this.gboxRight.Text = "操作区";
            // 
            // panelRightContent
            // 
            this.panelRightContent.Controls.Add(this.gboxRight);
            this.panelRightContent.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRightContent.Location = new System.Drawing.Point(654, 0);
            this.panelRightContent.Name = "panelRightContent";
            this.panelRightContent.Padding = new System.Windows.Forms.Padding(3);
            this.panelRightContent.Size = new System.Drawing.Size(219, 654);
            this.panelRightContent.TabIndex = 80;
            // 
            // panelLeft2
            // 
            this.panelLeft2.BackColor = System.Drawing.Color.FromArgb(197, 218, 237);
            this.panelLeft2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft2.Location = new System.Drawing.Point(0, 0);
            this.panelLeft2.Name = "panelLeft2";
            this.panelLeft2.Size = new System.Drawing.Size(1, 654);
            this.panelLeft2.TabIndex = 81;
            // 
            // vRegistrationGuestsDataTableBindingSource
            // 
            this.vRegistrationGuestsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // panelFillFoodDisplay
            // 
            this.panelFillFoodDisplay.BackColor = System.Drawing.Color.White;
            this.panelFillFoodDisplay.Controls.Add(this.gboxFill);
            this.panelFillFoodDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFillFoodDisplay.Location = new System.Drawing.Point(1, 0);
            this.panelFillFoodDisplay.Name = "panelFillFoodDisplay";
            this.panelFillFoodDisplay.Size = new System.Drawing.Size(653, 654);
            this.panelFillFoodDisplay.TabIndex = 82;
            // 
            // gboxFill
            // 
            this.gboxFill.Controls.Add(this.axGRPrintViewerCheckOut);
            this.gboxFill.Controls.Add(this.userPanelSetColor4);
            this.gboxFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxFill.Location = new System.Drawing.Point(0, 0);
            this.gboxFill.Name = "gboxFill";
            this.gboxFill.Size = new System.Drawing.Size(653, 654);
            this.gboxFill.TabIndex = 81;
            this.gboxFill.TabStop = false;
            this.gboxFill.Text = "结账单显示";
            // 
            // axGRPrintViewerCheckOut
            // 
            this.axGRPrintViewerCheckOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axGRPrintViewerCheckOut.Enabled = true;
            this.axGRPrintViewerCheckOut.Location = new System.Drawing.Point(3, 17);
            this.axGRPrintViewerCheckOut.Name = "axGRPrintViewerCheckOut";
            this.axGRPrintViewerCheckOut.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGRPrintViewerCheckOut.OcxState")));
            this.axGRPrintViewerCheckOut.Size = new System.Drawing.Size(647, 597);
            this.axGRPrintViewerCheckOut.TabIndex = 82;
            this.axGRPrintViewerCheckOut.KeyDownEvent += new AxgrproLib._IGRPrintViewerEvents_KeyDownEventHandler(this.axGRPrintViewerCheckOut_KeyDownEvent);
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.pbHandPen);
            this.userPanelSetColor4.Controls.Add(this.btnHandPen);
            this.userPanelSetColor4.Controls.Add(this.cbFold);
            this.userPanelSetColor4.Controls.Add(this.rbDetails);
            this.userPanelSetColor4.Controls.Add(this.rbItems);
            this.userPanelSetColor4.Controls.Add(this.rbRoom);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor4.Location = new System.Drawing.Point(3, 614);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(647, 37);
            this.userPanelSetColor4.TabIndex = 81;
            // 
            // pbHandPen
            // 
            this.pbHandPen.Location = new System.Drawing.Point(452, -16);
            this.pbHandPen.Name = "pbHandPen";
            this.pbHandPen.Size = new System.Drawing.Size(100, 50);
            this.pbHandPen.TabIndex = 83;
            this.pbHandPen.TabStop = false;
            this.pbHandPen.Visible = false;
            // 
            // btnHandPen
            // 
            this.btnHandPen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHandPen.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHandPen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHandPen.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnHandPen.GlowColor = System.Drawing.Color.Empty;
            this.btnHandPen.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHandPen.LeftOrRight = false;
            this.btnHandPen.Location = new System.Drawing.Point(558, 8);
            this.btnHandPen.Name = "btnHandPen";
            this.btnHandPen.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHandPen.PaintImg = false;
            this.btnHandPen.Selected = false;
            this.btnHandPen.ShineColor = System.Drawing.Color.Empty;
            this.btnHandPen.Size = new System.Drawing.Size(75, 23);
            this.btnHandPen.TabIndex = 87;
            this.btnHandPen.Tabno1 = null;
            this.btnHandPen.Text = "手写板";
            this.btnHandPen.UseVisualStyleBackColor = false;
            this.btnHandPen.Click += new System.EventHandler(this.btnHandPen_Click);
            // 
            // cbFold
            // 
            this.cbFold.AutoSize = true;
            this.cbFold.BackColor = System.Drawing.Color.Transparent;
            this.cbFold.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFold.Location = new System.Drawing.Point(264, 11);
            this.cbFold.Name = "cbFold";
            this.cbFold.Size = new System.Drawing.Size(105, 16);
            this.cbFold.TabIndex = 86;
            this.cbFold.Text = "结账单明细折叠";
            this.cbFold.UseVisualStyleBackColor = true;
            this.cbFold.CheckedChanged += new System.EventHandler(this.cbFold_CheckedChanged);
            // 
            // rbDetails
            // 
            this.rbDetails.AutoSize = true;
            this.rbDetails.BackColor = System.Drawing.Color.Transparent;
            this.rbDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDetails.Location = new System.Drawing.Point(188, 11);
            this.rbDetails.Name = "rbDetails";
            this.rbDetails.Size = new System.Drawing.Size(70, 16);
            this.rbDetails.TabIndex = 81;
            this.rbDetails.Text = "显示明细";
            this.rbDetails.UseVisualStyleBackColor = true;
            // 
            // rbItems
            // 
            this.rbItems.AutoSize = true;
            this.rbItems.BackColor = System.Drawing.Color.Transparent;
            this.rbItems.Checked = true;
            this.rbItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbItems.Location = new System.Drawing.Point(12, 11);
            this.rbItems.Name = "rbItems";
            this.rbItems.Size = new System.Drawing.Size(82, 16);
            this.rbItems.TabIndex = 80;
            this.rbItems.TabStop = true;
            this.rbItems.Text = "按项目汇总";
            this.rbItems.UseVisualStyleBackColor = true;
            // 
            // rbRoom
            // 
            this.rbRoom.AutoSize = true;
            this.rbRoom.BackColor = System.Drawing.Color.Transparent;
            this.rbRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRoom.Location = new System.Drawing.Point(100, 11);
            this.rbRoom.Name = "rbRoom";
            this.rbRoom.Size = new System.Drawing.Size(82, 16);
            this.rbRoom.TabIndex = 80;
            this.rbRoom.Text = "按房间汇总";
            this.rbRoom.UseVisualStyleBackColor = true;
            // 
            // Column1
            // 
            this.Column1.Name = "Column1";
            // 
            // Column5
            // 
            this.Column5.Name = "Column5";
            // 
            // Column2
            // 
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.Name = "Column4";
            // 
            // FrmCheckOutRL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(873, 654);
            this.Controls.Add(this.panelFillFoodDisplay);
            this.Controls.Add(this.panelRightContent);
            this.Controls.Add(this.panelLeft2);
            this.MinimizeBox = false;
            this.Name = "FrmCheckOutRL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结账退房";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCheckOutRL_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCheckOutRL_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCheckOutRL_FormClosing);
            this.flpRight.ResumeLayout(false);
            this.gboxRight.ResumeLayout(false);
            this.panelRightContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vRegistrationGuestsDataTableBindingSource)).EndInit();
            this.panelFillFoodDisplay.ResumeLayout(false);
            this.gboxFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axGRPrintViewerCheckOut)).EndInit();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHandPen)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flpRight;
        /// <summary>
        /// Its DialogResult starts as Cancel; btnPayOk_Click changes it to OK after a settlement,
        /// and FormClosing copies it to the form.
        /// </summary>
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnInvoice;
        private Obneza.Generic.SButtonEx btnDerate;
        private Obneza.Generic.SButtonEx btnOnTick;
        /// <summary>
        /// Disabled after a settlement. The invoice and signature code read this as "a balance
        /// ticket exists", so the Enabled state carries meaning beyond the UI.
        /// </summary>
        private Obneza.Generic.SButtonEx btnPayOk;
        private System.Windows.Forms.GroupBox gboxRight;
        private System.Windows.Forms.Panel panelRightContent;
        private System.Windows.Forms.Panel panelLeft2;
        private System.Windows.Forms.BindingSource vRegistrationGuestsDataTableBindingSource;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel panelFillFoodDisplay;
        private System.Windows.Forms.GroupBox gboxFill;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private Obneza.Generic.SRadioButtonEx rbDetails;
        private Obneza.Generic.SRadioButtonEx rbItems;
        private Obneza.Generic.SRadioButtonEx rbRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        /// <summary>
        /// Shows the bill built by SelectReportingService or the empty report from open4Report; its
        /// print tool is removed so printing goes through btnPrint_Click.
        /// </summary>
        private AxgrproLib.AxGRPrintViewer axGRPrintViewerCheckOut;
        /// <summary>
        /// When checked, the bill is built with its detail rows folded.
        /// </summary>
        private Obneza.Generic.SCheckBoxEx cbFold;
        private Obneza.Generic.SButtonEx btnHandPen;
        /// <summary>
        /// Holds the captured signature image; it is hidden when a capture fails.
        /// </summary>
        private System.Windows.Forms.PictureBox pbHandPen;

        #endregion
    }
}
