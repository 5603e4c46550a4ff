/*
 * Holds one part of the front-desk room-status form: the native entry points of PRoomLock.dll for
 * the card-lock device, the form's state and control fields, and two helpers. getBeginData loads
 * the reserve center types, remembers the row flagged as building and fills centerDictionary with
 * each type's picture path. getImage turns a file path into a Bitmap held fully in memory. The
 * many row fields hold the currently selected room, registration, reservation, group and folio,
 * which other handlers of the class read and write as shared state. centerDictionary stays null
 * until getBeginData has run, so any code that reads it depends on that call coming first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;

using Obneza.Generic;
using Obneza.Hotel.HouseKeeping;

using Obneza.Hotel;
using System.Threading;
using System.Runtime.InteropServices;
using System.Text;
using HotelDAL = Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 前厅房态 
    /// </summary>
    public partial class FrmRoomsStatus4Panel : Form
    {

        //////////////////////////口令锁 winapi声明///////////////////////////////////////////////////////////////////////////////////

        //参数注册
        [DllImport("PRoomLock.dll")]
        public static extern void RegeditDB(string lockname);

        //参数取消注册
        [DllImport("PRoomLock.dll")]
        public static extern void closeConnect(string lockname);

        //初始化 netdvr连接一连锁
        [DllImport("PRoomLock.dll")]
        public static extern bool ConnectNewDB(string lockname, IntPtr FrmDll, string connevtstr, string port);

        //取状态
        [DllImport("PRoomLock.dll")]
        public static extern int getNewcontent([MarshalAs(UnmanagedType.LPStr)] StringBuilder str);

        //身份验证
        [DllImport("PRoomLock.dll")]
        public static extern int getpower(string Content_parm);

        

        /// <summary>
        /// 读房卡
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern TparmApp ReadRoomCardcs(int Content_parm);

        //读房卡
        [DllImport("PRoomLock.dll")]
        public static extern string ReadRoomCardcsEx(int Content_parm);

        /// <summary>
        /// 写房卡
        /// </summary>
        /// <param name="Content_parm">写卡参数</param>
        /// <param name="tparmApp">卡信息</param>
        /// <returns></returns>
        [DllImport("PRoomLock.dll")]
        public static extern int WriteRoomCardcs(string Content_parm, TparmApp tparmApp);

        //写卡
        [DllImport("PRoomLock.dll")]
        public static extern int WriteRoomCardcsEx(string Content_parm, int DllPort, int DllBuildNo, int DllFloorNo, int DllRoomNo, DateTime DllStime, DateTime DllEtime);

        /// <summary>
        /// Like the other imports from PRoomLock.dll, the string argument is marshalled with the
        /// default ANSI character set, and the native int result comes back unchanged for the
        /// caller to interpret.
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern int logOut(string Content_parm);


        #region 字段与属性

        private const string USESMS = "UseSMS";
        #region private

        /// <summary>
        /// Only wraps the isRunSms field with no side effects, so setting it starts or stops
        /// nothing by itself; any effect depends on code that reads the flag.
        /// </summary>
        public bool IsRunSms
        {
            get { return isRunSms; }
            set { isRunSms = value; }
        }
        /// <summary>
        /// A worker thread, not the UI thread, so code running on it must marshal back through
        /// Invoke or BeginInvoke before touching any control of this form.
        /// </summary>
        private Thread threadReSmallPicture;

        /// <summary>
        /// The list elements are bytes, so each stored value must lie in the range 0 to 255.
        /// </summary>
        private HotelDAL.CommonInfo4HotelDataSet.BuildingsRow m_BuildingsRow;
        private IList<byte> m_BulidIngOnFloor;
        /// <summary>
        /// These row fields start as null and hold whichever rows the current operation has
        /// selected; handlers that read them need a null check unless a selection has surely been
        /// made first.
        /// </summary>
        private HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRow;
        private HotelDAL.CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;
        private HotelDAL.CheckInDataSet.RegistrationFormsRow m_registrationFormsRow;

        private HotelDAL.HouseKeepingDataSet.RepairFormsRow m_RepairFOrmsRow;
   
        private HotelDAL.ReserveDataSet.BlockedRoomsRow m_BlockedRoomsRow;

        private HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable m_registrationGroupDT;
        private HotelDAL.GroupDataSet.V_RegistrationGroupsRow m_registrationGroupsRow;
        
        /// <summary>
        /// Holds a whole reservation table, while the two row fields below hold single rows of that
        /// type, which may or may not come from this table.
        /// </summary>
        private HotelDAL.ReserveDataSet.ReservationFormsDataTable mdtblReservationForms;
        private HotelDAL.ReserveDataSet.ReservationFormsRow mdrowReservationForms;
        private HotelDAL.ReserveDataSet.ReservationFormsRow ReservationFormsRow;
        
        private HotelDAL.AccountDataSet.V_GuestFoliosRow m_vGuestFoliosRow;

        /// <summary>
        /// The bool fields here default to false until a handler sets them.
        /// </summary>
        private bool mopenDeposit;
        private string mRoomTypeSMS;
        private string mRoomTypeMES;

        /// <summary>
        /// Together with mMouseDown, records keyboard and mouse state between separate input
        /// events, because a single event does not carry the state of the ones before it.
        /// </summary>
        private bool mIsKeyDownCtrl;
        private bool mMouseDown;

        //绑定指定房型下的房间，做详细房间状态修改时使用
        private HotelDAL.ReserveDataSet.V_BlockedRoomsRow mdrowVBlockedRooms;
        #endregion

        /// <summary>
        /// 显示房间状态横良
        /// </summary>
        private int MouseX;
        /// <summary>
        /// Like MouseX, these coordinates are plain ints that start at zero, so code reading them
        /// before any mouse event sees the origin.
        /// </summary>
        private int MouseY;
        /// <summary>
        /// BeginX/BeginY and EndX/EndY form two separate point pairs, each set independently of the
        /// MouseX/MouseY pair.
        /// </summary>
        private int BeginX;
        private int BeginY;
        private int EndX;
        private int EndY;

        /// <summary>
        /// A room inventory table separate from the single m_vRoomInventoryRow, so it can hold a
        /// set of rooms at once.
        /// </summary>
        private HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable resRooms;

        /// <summary>
        /// Both panel fields are null until a panel is found or selected; isResetPanelControl is a
        /// plain flag that defaults to false.
        /// </summary>
        private RoomStatusPanel foundItem;
        private bool isResetPanelControl;
        private RoomStatusPanel SelectRoomStatusPanel;

        #region  挂牌叫醒

        /// <summary>
        /// Rows of the 挂牌叫醒 region; each is null until the matching record is loaded.
        /// </summary>
        private HotelDAL.RoundRoomsDataSet.Hotel_RoundsRow m_Hotel_RoundsRow;
        private HotelDAL.RoundRoomsDataSet.Hotel_RoundsLogsRow m_Hotel_RoundsLogsRow;
        private HotelDAL.RoundRoomsDataSet.Hotel_RegistrationFormsRow m_Hotel_RegistrationFormsRow;

        #endregion 挂牌叫醒

        #endregion
        /// <summary>
        /// Single message row; null until a message row is created or loaded.
        /// </summary>
        private SendSMSDataSet.SendMessageRow drowSendMessage;
        private HotelDAL.ReserveDataSet.ReservationFormsRow dRowReservationFormsTemp4Tip;//双屏显示提示信息
        private CRMBLLDataSet.V_ClubCardsRow mCCRow4Tip;//双屏显示提示信息

        private bool m_printDeposit;
        /// <summary>
        /// Keeps one reference to the room-type screen form so the same instance can be reused
        /// instead of opening a new one each time.
        /// </summary>
        private FrmRoomTypeScreen frmRoomTypeScreen;
        /// <summary>
        /// Set by getBeginData to the row whose IsBuilding flag is true; if several rows carry the
        /// flag, the last one in table order wins, and if none does it stays null.
        /// </summary>
        private HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow drowReserveCenterTypeIsBuilding;
        /// <summary>
        /// Keyed by reserve center type Id; the value is the picture path, or an empty string when
        /// the row has no path, so every loaded Id has an entry.
        /// </summary>
        private Dictionary<Guid, string> centerDictionary;

        #region 增加会员验证
        private CRMBLLDataSet.V_ClubCardsRow mCCRow;
        #endregion
        /// <summary>
        /// A public delegate field rather than an event, so any holder of the form can replace or
        /// invoke it; it is null until assigned, and invoking it then throws.
        /// </summary>
        public DoubleScreenChangedHandler DoubleScreenChange;
        private bool isRunSms;
        /// <summary>
        /// Public delegate field supplied from outside the form; like DoubleScreenChange it is null
        /// until someone assigns it.
        /// </summary>
        public FrmHotelBusinessMain.GetRoomStatusPermit GetRoomStatusPermit;
        /// <summary>
        /// Maps a string key to a true/false permission flag; looking up a missing key with the
        /// indexer throws KeyNotFoundException, so TryGetValue or ContainsKey is needed for keys
        /// that may be absent.
        /// </summary>
        private IDictionary<string, bool> dicRoomStatusPerimt;

        /// <summary>
        /// Second worker thread; the same rule applies, so no control may be touched from it
        /// without Invoke.
        /// </summary>
        private Thread beginThread;
        private HotelDAL.ReserveDataSet.V_ReservationFormsRow dRowVReservationFormTemp;
        private FrmKeyBoardOpen4Hotel frmKeyBoardOpen4Hotel;
        private PassDataParentFromHandler aa;
        private System.Windows.Forms.Form form;
        private bool isfindhour;


        #region 构造方法

        /// <summary>
        /// 加载预订中心类型
        /// </summary>
        private void getBeginData()
        {

            // Runs before the data load so the form is set up before the center types are read.
            clsIme.SetIme(this);

            
            dtReserveCenterType = mReserveCenterType.GetReserveCenterType();
            // The capacity equals the row count because exactly one entry is added per row.
            centerDictionary = new Dictionary<Guid, string>(dtReserveCenterType.Rows.Count);
            foreach (HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow drow in dtReserveCenterType)
            {
                // Not an else-if with the path check, so a building row still gets its dictionary
                // entry below.
                if (drow.IsBuilding)
                {
                    drowReserveCenterTypeIsBuilding = drow;
                }
                if (!drow.IsPicturePathNull())
                {
                    // Dictionary.Add throws ArgumentException on a duplicate key, so two rows with
                    // the same Id would stop the loop.
                    centerDictionary.Add(drow.Id, drow.PicturePath);
                }
                else
                {
                    // Stores an empty string instead of null so callers can test the path with a
                    // length or empty check without first catching a null.
                    centerDictionary.Add(drow.Id, "");
                }
            }
        }

        /// <summary>
        /// Returns null only when the file cannot be opened; an image error inside the Bitmap
        /// constructor is not caught and reaches the caller. For example, a missing path raises
        /// FileNotFoundException, which is caught here, shows the message and yields null.
        /// </summary>
        private System.Drawing.Image getImage(string path)
        {
            System.Drawing.Bitmap bitmap = null;
            FileStream fs = null;
            string img2View = path;
            try
            {
                // FileMode.Open requires the file to exist and throws for a missing file, a bad
                // path or denied access, all of which land in the catch below.
                fs = new FileStream(img2View, FileMode.Open);
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("打开文件失败" + ex.Message);
                return null;
            }

            // ReadBytes returns a new array that replaces this one; Convert.ToInt32 throws
            // OverflowException for a file longer than int.MaxValue bytes.
            byte[] picData = new byte[fs.Length];
            BinaryReader bReader = new BinaryReader(fs);
            picData = bReader.ReadBytes(Convert.ToInt32(fs.Length));

            // GDI+ needs the source stream to stay open for the Bitmap's whole lifetime, so the
            // image is built over this in-memory copy and the MemoryStream is not closed here.
            MemoryStream picStream = new MemoryStream(picData);
            bitmap = new System.Drawing.Bitmap(picStream);

            // The file handle is released straight after reading, so the file is no longer locked
            // while the returned Bitmap is in use, since the bitmap reads from memory instead of
            // disk.
            fs.Dispose();
            return bitmap;
        }


         

        /// <summary>
        /// These row fields are null until a handler assigns them.
        /// </summary>
        private HotelDAL.ReserveDataSet.V_BlockedRoomsRow VBlockedroomsRow;
        private HotelDAL.ReserveDataSet.Hotel_ReservationFormsRow ReserveRow;
        private HotelDAL.ReserveDataSet.Hotel_RegistrationGroupsRow RegisGroupRow;
        /// <summary>
        /// Defaults to false; this flag chooses between lock API variants, but only the code that
        /// reads it decides which calls follow.
        /// </summary>
        private bool isNewLockAPI;

        /// <summary>
        /// The fields from here on are controls, timers, menus and image lists of the form; each is
        /// null until the form's initialisation code creates it, so nothing may use them before
        /// that has run.
        /// </summary>
        private System.Windows.Forms.Panel panelRight1;
        private Obneza.Generic.SButtonEx btnLock;
        private Obneza.Generic.STabEx tabLay;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panelRight;
        private Obneza.Generic.SButtonEx btnBorrow;
        private Obneza.Generic.SButtonEx btnReturnGoods;
        private Obneza.Generic.SButtonEx btnWakeUp;
        private Obneza.Generic.SButtonEx btnTurnClearRoom;
        private Obneza.Generic.SButtonEx btnNoGuest;
        private Obneza.Generic.SButtonEx btnRepairBill;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SButtonEx btnGuestFolios;
        private Obneza.Generic.SButtonEx btnGroupFolios;
        private Obneza.Generic.SButtonEx btnCheckOutList;
        private Obneza.Generic.SButtonEx btnDepositReminder;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SButtonEx btnCheckBaggage;
        private Obneza.Generic.SButtonEx btnHourRoom2Resident;
        private Obneza.Generic.SButtonEx btnResident2HourRoom;
        private Obneza.Generic.SButtonEx btnWalkInByReserve;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private Obneza.Generic.SButtonEx btnReserve;
        private Obneza.Generic.SButtonEx btnNewGroup;
        private Obneza.Generic.SButtonEx btnDelReserve;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panelRight2;
        private Obneza.Generic.SLabelEx sLabelEx17;
        private System.Windows.Forms.Panel panelFullTop;
        private Obneza.Generic.SButtonEx btnSearch;
        private Obneza.Generic.SComboBoxEx cbRoomStatus;
        private Obneza.Generic.SComboBoxEx cbRoomType;
        private Obneza.Generic.SComboBoxEx cbByFloor;
        private Obneza.Generic.SRadioButtonEx rbOnFloor;
        private Obneza.Generic.SRadioButtonEx rbRoomType;
        private Obneza.Generic.SRadioButtonEx rbRoomStatus;
        private Obneza.Generic.SRadioButtonEx rbRoomTypeRoomStatus;
        private System.Windows.Forms.Panel panelFullFull;
        /// <summary>
        /// Tab control for the rooms, separate from tabLay, which holds the side panel pages.
        /// </summary>
        private Obneza.Generic.STabEx TabBuildIngRoom;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton tsbTakeOut;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton tsbSet;
        private System.Windows.Forms.ToolStripButton btnRefurbish;
        private System.Windows.Forms.ToolStripButton btnExit;
        /// <summary>
        /// Public, so code outside the form can set this label's text directly.
        /// </summary>
        public System.Windows.Forms.ToolStripLabel tsLable;
        /// <summary>
        /// One ContextMenuStrip is declared per name below (MenuOCOD, DisplayStyleMenu,
        /// mulItemMenu, MenuVC, MenuVD, MenuOO, MenuBLO); which one is shown depends on the code
        /// that opens it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuOCOD;
        private System.Windows.Forms.ToolStripMenuItem mnuDeposit;
        private System.Windows.Forms.ToolStripMenuItem mnuCharge;
        private System.Windows.Forms.ToolStripMenuItem GuestFoliosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GroupFoliosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuMini;
        private System.Windows.Forms.ToolStripMenuItem mnuCheckout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiReserve4MenuOCOD;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeRoom;
        private System.Windows.Forms.ToolStripMenuItem tsmiRelet;
        private System.Windows.Forms.ToolStripMenuItem tsmiCombRoomNo;
        private System.Windows.Forms.ToolStripMenuItem tsmiDiscountBill;
        private System.Windows.Forms.ToolStripMenuItem turnOC;
        private System.Windows.Forms.ToolStripMenuItem mnuTurnVD;
        private System.Windows.Forms.ToolStripMenuItem HourRoom2RoomMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiCcreateNewGuest;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmiborrowGoods;
        private System.Windows.Forms.ToolStripMenuItem tsmiReturnGoods;
        private System.Windows.Forms.ToolStripMenuItem tsmiCheckBaggageBill;
        private System.Windows.Forms.ToolStripMenuItem tsmiWakeUp;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 房卡ToolStripMenuItem;
        /// <summary>
        /// Public image list, so other classes such as room panels can read its images;
        /// RoomStatusImg2 below is a separate, private list.
        /// </summary>
        public System.Windows.Forms.ImageList RoomStatusImg;
        private System.Windows.Forms.ToolStripMenuItem mnuAddRoom;
        private System.Windows.Forms.ToolStripMenuItem 房卡ToolStripMenuItem1;
        private Obneza.Generic.SButtonEx btnSpellRoom;
        private System.Windows.Forms.Label lbTime;
        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread, so their handlers may update controls
        /// directly, but a long handler blocks the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer lbTimer;
        private Obneza.Generic.SLabelEx lbCustomerName;
        private Obneza.Generic.SLabelEx lbDep;
        private Obneza.Generic.SLabelEx lbRemark;
        private Obneza.Generic.SLabelEx lbOutTel;
        private Obneza.Generic.SLabelEx lbInterTel;
        private Obneza.Generic.SLabelEx lbbedcount;
        private Obneza.Generic.SLabelEx lbBedtype;
        private Obneza.Generic.SLabelEx lbRoomRate;
        private Obneza.Generic.SLabelEx lbRoomRateType;
        private Obneza.Generic.SLabelEx lbOnFloor;
        private Obneza.Generic.SLabelEx lbRoomType;
        private Obneza.Generic.SLabelEx lbRoomNo;
        private System.Windows.Forms.ContextMenuStrip DisplayStyleMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItemBigImg;
        private System.Windows.Forms.ToolStripMenuItem menuItemList;
        private Obneza.Generic.SButtonEx btnViewPicture;
        private System.Windows.Forms.ImageList RoomStatusImg2;
        private System.Windows.Forms.ToolStripMenuItem ModifyRepairRoomMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuTurnRoom2RepairRoom;
        private System.Windows.Forms.ToolStripMenuItem mnuGoRoom2ClearRoom;
        private System.Windows.Forms.ToolStripMenuItem tsmTrunAllVD;
        private System.Windows.Forms.ToolStripMenuItem mnuGoRoom2RepairRoom;
        private System.Windows.Forms.ToolStripMenuItem reserveCheckInTSMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiReserveDeposit;
        private System.Windows.Forms.ToolStripMenuItem MenuBLOMenuTurnVD;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem reserveNoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EscReserveRoomToolStripMenuItem;
        private System.Windows.Forms.Panel pRoomMessage;
        private Obneza.Generic.SLabelEx lbRoomStatusMessage;
        private Obneza.Generic.SLabelEx lbGuestUpDown;
        private Obneza.Generic.SLabelEx lbRoomUpDown;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsmiSendMessage;
        /// <summary>
        /// Context menu whose items are named for multiple selected items, separate from the
        /// single-room menus.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mulItemMenu;
        private System.Windows.Forms.ToolStripMenuItem menuReserve4MulItem;
        private System.Windows.Forms.ToolStripMenuItem MeunTurnVC4MulItem;
        private System.Windows.Forms.ToolStripMenuItem MeunTurnVD4MulItem;
        private System.Windows.Forms.ContextMenuStrip MenuVC;
        private System.Windows.Forms.ToolStripMenuItem tsmiReserve;
        private System.Windows.Forms.ToolStripMenuItem menuCheckIn;
        private System.Windows.Forms.ContextMenuStrip MenuVD;
        private System.Windows.Forms.ToolStripMenuItem tsmi4Reserve;
        private System.Windows.Forms.ToolStripMenuItem mnuTurn2VD;
        private System.Windows.Forms.ContextMenuStrip MenuOO;
        private System.Windows.Forms.ToolStripMenuItem RepairRoomMenuItem;
        private System.Windows.Forms.ContextMenuStrip MenuBLO;
        private System.Windows.Forms.ToolStripMenuItem MenuCancleReserRoom;
        private System.Windows.Forms.ToolStripMenuItem MenuCancleReserveBill;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiRoundRoom;
        /// <summary>
        /// timerSMS, timerHourRoom, timer4LbMessage and the timers further down each tick on their
        /// own interval, independently of the others.
        /// </summary>
        private System.Windows.Forms.Timer timerSMS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timerHourRoom;
        private Obneza.Generic.SLabelEx sLabelEx18;
        private Obneza.Generic.SLabelEx sLabelEx16;
        private Obneza.Generic.SLabelEx lbODGO;
        private Obneza.Generic.SLabelEx lbOCGO;
        private System.Windows.Forms.PictureBox pbOCGO;
        private System.Windows.Forms.PictureBox pbODGO;
        private Obneza.Generic.SLabelEx lbVDBLO;
        private Obneza.Generic.SLabelEx sLabelEx15;
        private System.Windows.Forms.PictureBox pbBLOVD;
        private Obneza.Generic.SLabelEx lbRate;
        private Obneza.Generic.SLabelEx lbHour;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private System.Windows.Forms.PictureBox pbH;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private System.Windows.Forms.PictureBox pbVC;
        private Obneza.Generic.SLabelEx lbVD;
        private Obneza.Generic.SLabelEx lbRoomCount;
        private System.Windows.Forms.PictureBox pbVD;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lbVCCount;
        private Obneza.Generic.SLabelEx lbOO;
        private System.Windows.Forms.PictureBox pbOC;
        private System.Windows.Forms.PictureBox pbOO;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx lbGuestCount;
        private Obneza.Generic.SLabelEx lbOC;
        private Obneza.Generic.SLabelEx lbBLO;
        private System.Windows.Forms.PictureBox pbOD;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private System.Windows.Forms.PictureBox pbBLO;
        private Obneza.Generic.SLabelEx lbOD;
        private Obneza.Generic.SLabelEx lbMessage;
        private System.Windows.Forms.Timer timer4LbMessage;
        private System.Windows.Forms.Panel userPanelSetColor10;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private System.Windows.Forms.Panel userPanelSetColor12;
        private System.Windows.Forms.Panel userPanelSetColor11;
        /// <summary>
        /// rbSingle and rbAll are radio buttons, so within one container checking one clears the
        /// other.
        /// </summary>
        private Obneza.Generic.SButtonEx btnReadRoomCard;
        private Obneza.Generic.SRadioButtonEx rbSingle;
        private Obneza.Generic.SRadioButtonEx rbAll;
        private System.Windows.Forms.ToolStripMenuItem menuPrintCheckIn;
        private System.Windows.Forms.ToolStripMenuItem menuModifyCheckIn;
        private System.Windows.Forms.ToolStripMenuItem menuModifyGuest;
        private System.Windows.Forms.ToolStripMenuItem menuReClubcardCheckIn;
        private System.Windows.Forms.Timer loadTimer;
        private Obneza.Generic.SComboBoxEx cmbRoomLockType;
        /// <summary>
        /// Public timer, so code outside the form can start, stop or change its interval.
        /// </summary>
        public System.Windows.Forms.Timer timerefurbish;
        private System.Windows.Forms.Timer timerRoundServiceUp;
        private System.Windows.Forms.Timer timerRoundStageUp;
        /// <summary>
        /// Free-text search box, apart from the combo-box filters above.
        /// </summary>
        private Obneza.Generic.STextBoxEx txtSearch;
        private System.Windows.Forms.ToolStripMenuItem rightButton_ReWHYClubcardCheckIn;
        /// <summary>
        /// Plain label next to lbTime; its text is set wherever the form fills in the hotel
        /// business date.
        /// </summary>
        private System.Windows.Forms.Label lbHotelBuessDate;
    }
        #endregion
}
