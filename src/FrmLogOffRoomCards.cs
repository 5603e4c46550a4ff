/*
 * Lets an operator cancel hotel room key cards, either by reading the physical card through a lock
 * encoder or, after approval, without the card. Load takes the lock model list from the native
 * PRoomLock.dll and then opens one of two channels: a TCP connection to a local lock service with
 * a background receive thread (model "KRTCP"), or a native connection for every other model. It
 * also fills the card grid from the RoomCard query chosen by Flag. Reading a card selects the
 * matching room through SetSelectRoomNo. Cancelling marks the selected grid row in roomCardDT,
 * saves it, reloads the grid and, for most flags, closes the form with OK once no active card of
 * the current scope remains. Load reads Flag, Folioid, RoomNo, RoomNoList, RegistrationGroupId,
 * SelGroupMemberList and MRoomStatus, so callers set them before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.IO;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;
using System.Data;
using System.Configuration;
using Obneza.HsHotelDAL;


namespace Obneza.Hotel
{
    public partial class FrmLogOffRoomCards : Form
    {
        #region DLL

        /// <summary>
        /// Passed to and returned from the native DLL by value. With the default sequential struct
        /// layout, each Int32 is marshaled as a 4-byte integer in declaration order, so fields must
        /// not be reordered, removed or retyped.
        /// </summary>
        public struct TparmApp                             //读卡，写卡结构体
        {
            [MarshalAs(UnmanagedType.I4)]
            public Int32 Port;                              //串口/网口号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BuildNo;                           //楼栋编号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 FloorNo;                           //楼层号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 RoomNo;                            //房间号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 CardNo;                            //卡号                       
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginY;                            //开始时间"年"，用Convert.ToDateTime().Year
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginM;                            //开始时间"月"，用Convert.ToDateTime().Month
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginD;                            //开始时间"日"，用Convert.ToDateTime().Day
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginH;                            //开始时间"时"，用Convert.ToDateTime().Hour
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginMi;                           //开始时间"分"，用Convert.ToDateTime().Minute
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginS;                            //开始时间"秒"，用Convert.ToDateTime().Second                         
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndY;                              //结束时间
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndM;
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndD;
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndH;
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndMi;
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndS;

        }
        /// <summary>
        /// Native lock API. String parameters use DllImport's default ANSI marshaling. Every call
        /// this form makes sits inside a try block, because a missing library or entry point only
        /// raises an exception when the call is first made.
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern void RegeditDB(string lockname);
        [DllImport("PRoomLock.dll")]
        public static extern bool ConnectNewDB(string lockname, IntPtr FrmDll, string connevtstr, string port);
        /// <summary>
        /// Load passes a builder with capacity 8000 and treats the text written into it as a
        /// ';'-separated list of lock models for cmbRoomLockType.
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern Int32 getNewcontent([MarshalAs(UnmanagedType.LPStr)] StringBuilder str);
        /// <summary>
        /// Returns a bit mask for a lock model. SetButtonEnabledByRoomLockType tests bit 1 to
        /// enable reading and bit 2 to enable cancelling.
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern Int32 getpower(string Content_parm);
        [DllImport("PRoomLock.dll")]
        public static extern Int32 WriteRoomCardcs(string Content_parm, TparmApp tparmApp);

        [DllImport("PRoomLock.dll")]
        public static extern Int32 WriteRoomCardcsEx(string Content_parm, int DllPort, int DllBuildNo, int DllFloorNo, int DllRoomNo, DateTime DllStime, DateTime DllEtime);

        /// <summary>
        /// Old-API read. The argument is the 1-based position of the chosen model in
        /// cmbRoomLockType (SelectedIndex + 1), and the card data comes back in the struct fields.
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern TparmApp ReadRoomCardcs(Int32 Content_parm);

        /// <summary>
        /// New-API read, used when the isNewLockAPI setting is true. btnReadCard_Click splits the
        /// result on '^' and reads fields 1 to 5, so the result needs at least six fields.
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern string ReadRoomCardcsEx(Int32 Content_parm);

        /// <summary>
        /// btnResetCard_Click treats a return of 0 as success. Any other value skips
        /// ResetCardHandle, so the card row in the database stays active.
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern Int32 logOut(string Content_parm);
        /// <summary>
        /// Called from FrmLogOffRoomCard_FormClosed for every model except "KRTCP", with the model
        /// name still shown in the combo.
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern void closeConnect(string lockname);
        #endregion
        #region 属性
        /// <summary>
        /// Keyed by folio id. With Flag 16, SetRommCardDataBindingSource keeps only those group
        /// cards whose FolioId is a key. When this is null, every card the group query returns is
        /// shown.
        /// </summary>
        private Dictionary<Guid, string> selGroupMemberList = null;

        public Dictionary<Guid, string> SelGroupMemberList
        {
            get { return selGroupMemberList; }
            set { selGroupMemberList = value; }
        }
        public string RoomNo
        {
            get { return m_roomNo; }
            set { m_roomNo = value; }
        }

        /// <summary>
        /// Room numbers used only by Flag 7 and 8. They filter both the loaded cards and the
        /// completion check in RoomCardAllResetOfThisTime.
        /// </summary>
        public List<string> RoomNoList
        {
            get { return lRoomNoList; }
            set { lRoomNoList = value; }
        }

        /// <summary>
        /// Folio whose cards are loaded for Flag 1 to 7, and whose active cards Flag 7 checks
        /// before closing. It is read from Load onward, so set it before the form is shown.
        /// </summary>
        public Guid Folioid
        {
            get { return mFolioid; }
            set { mFolioid = value; }
        }
        /// <summary>
        /// Holds the remembered lock model and port that Load uses to preselect cmbRoomLockType and
        /// cmbRoomLockPort.
        /// </summary>
        private Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// Chooses which RoomCard query fills the grid, which Comment a cancelled card gets, and
        /// which completion check closes the form. A value outside 0 to 8, 15 and 16 leaves the
        /// grid on the empty table the field starts with.
        /// </summary>
        public int Flag
        {
            get { return mflag; }
            set { mflag = value; }
        }
        /// <summary>
        /// Group whose cards are loaded and checked for Flag 8, 15 and 16.
        /// </summary>
        public Guid RegistrationGroupId
        {
            get { return mRegistrationGroupId; }
            set { mRegistrationGroupId = value; }
        }
        public string RegistrationGroupName
        {
            get { return mRegistrationGroupName; }
            set { mRegistrationGroupName = value; }
        }

        /// <summary>
        /// Filter given to txtListRoomNo when MRoomStatus is 0. It is the same text as the
        /// designer's default filter.
        /// </summary>
        public string BingSourceFilter
        {
            get { return bingSourceOCFilter; }
            set { bingSourceOCFilter = value; }
        }

        /// <summary>
        /// Inventory row of the room currently shown. SetSelectRoomNo and
        /// txtListRoomNo_ValueChanged set it. RoomCardAllResetOfThisTime reads its FolioId and
        /// RoomNo for Flag 1 to 6, so a room must have been selected before a cancel in those
        /// modes.
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRow;
        /// <summary>
        /// Room inventory searched by SetSelectRoomNo and bound to RoomNoBindingSource. Load
        /// replaces it with the query that MRoomStatus picks.
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable m_vRoomDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable();

        private string bingSourceOCFilter = "Status=2 or Status=16";
        /// <summary>
        /// Filter given to txtListRoomNo when MRoomStatus is not 0.
        /// </summary>
        private string bingSourceBLOFilter = "Status=8";
        private Room m_Room = new Room();
        private List<string> LName = new List<string>();

        /// <summary>
        /// True only from approval in btnNoCardReset_Click until roomCard.Update succeeds in
        /// ResetCardHandle. While true, the cancelled row gets approver fields and a no-card
        /// Comment.
        /// </summary>
        private bool noRoomCardReset = false;
        private string mApproverNo = string.Empty;
        private string mApproverName = string.Empty;

        private DateTime mFindBeginDate = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
        private DateTime mFindEndDate = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
        private RoomCard roomCard = new RoomCard();

        /// <summary>
        /// Table bound to the grid through RoomCardBindingSource. ResetCardHandle edits one of its
        /// rows and saves the whole table with roomCard.Update.
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable roomCardDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();


        /// <summary>
        /// For rooms whose inventory Status is 1, SetSelectRoomNo shows Begintime and EndTime as
        /// the arrival and departure instead of the inventory dates. Both default to the server
        /// time at construction.
        /// </summary>
        private DateTime m_begintime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();

        public DateTime Begintime
        {
            get { return m_begintime; }
            set { m_begintime = value; }
        }
        private DateTime m_endTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();

        public DateTime EndTime
        {
            get { return m_endTime; }
            set { m_endTime = value; }
        }

        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsRow roomCardRow;
        private Guid rommCardId;

        private RegistrationForm m_RegistrationForm = new RegistrationForm();

        private CheckInDataSet.RegistrationFormsDataTable dtRegistrationForm = new CheckInDataSet.RegistrationFormsDataTable();
        private CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDataTable = new CheckInDataSet.V_RegistrationGuestsDataTable();

        private string m_roomNo = "";
        /// <summary>
        /// Defaults to 4 when the caller never sets Flag.
        /// </summary>
        private int mflag = 4;//0为退房注销，1为换房注销，2为联房退房注销，3为退房挂账注销，4为结账退房注销，5为取消单房预订注销，6为取消联房预订注销，7为取消订房清单预订联房注销,8为团体预订取消注销

        /// <summary>
        /// Holds the struct returned by the last old-API read. btnReadCard_Click builds its text
        /// from these fields.
        /// </summary>
        private TparmApp ReadTparmApp = new TparmApp();
        private TparmApp WriteTparmApp = new TparmApp();

        private CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable mDTHotelRoomCards = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
        private AccountDataSet.V_DepositReminderDataTable vDepositReminderDT = new AccountDataSet.V_DepositReminderDataTable();

        private bool isCanMadeRoomCard = true;

        private AccountDataSet.V_DepositReminderRow ROW;
        private GuestFolio mGuestFolio = new GuestFolio();

        //房间号列表,用于联房注销
        private List<string> lRoomNoList = new List<string>();
        private Guid mFolioid;

        //房间号列表,用于注销团体房卡
        private Guid mRegistrationGroupId;
        private string mRegistrationGroupName;




        /// <summary>
        /// Set by cmbRoomLockType_SelectedIndexChanged. Load, reading, cancelling and closing
        /// compare it with "KRTCP" to choose between the TCP service and the native DLL.
        /// </summary>
        private string m_RoomLockType = "";

        public string RoomLockType
        {
            get { return m_RoomLockType; }
            set { m_RoomLockType = value; }
        }
        /// <summary>
        /// Port number as text without the "Com" prefix, as stored by
        /// cmbRoomLockPort_SelectedIndexChanged, and passed to ConnectNewDB.
        /// </summary>
        private string m_RoomLockPort = "1";

        public string RoomLockPort
        {
            get { return m_RoomLockPort; }
            set { m_RoomLockPort = value; }
        }
        private int mRoomStatus;//状态 =0是预订退房注销房卡 =1是预定取消预定注销房卡

        /// <summary>
        /// Load chooses the inventory source from this value: 0 uses GetRoomInventoryRoomNo with
        /// bingSourceOCFilter, and any other value uses GetRoomInventory with bingSourceBLOFilter.
        /// </summary>
        public int MRoomStatus
        {
            get { return mRoomStatus; }
            set { mRoomStatus = value; }
        }
        #endregion
        /// <summary>
        /// Read in Load from the hotel environment setting. When true, the native read goes through
        /// ReadRoomCardcsEx and its '^'-separated text instead of the struct-returning
        /// ReadRoomCardcs.
        /// </summary>
        bool isNewLockAPI;
        int DllPort;
        int DllBuildNo;
        int DllFloorNo;
        int DllRoomNo;
        DateTime DllStime;
        DateTime DllEtime;
        /// <summary>
        /// Created in Load only for the "KRTCP" model. It is shared by the Recive thread, the read
        /// and cancel handlers, and FormClosed, which closes it.
        /// </summary>
        Socket socketClient;
        #region 方法
        /// <summary>
        /// The color plan is applied after InitializeComponent because it works on controls that
        /// method creates.
        /// </summary>
        public FrmLogOffRoomCards()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// The order here matters. Inventory and cards are loaded first, then the room is
        /// preselected. After that the lock models are listed, which sets m_RoomLockType through
        /// the combo's change event, and only then does the switch open the matching connection.
        /// </summary>
        private void FrmLogOffRoomCard_Load(object sender, EventArgs e)
        {
            KeyPreview = true;
            this.CancelButton = this.btnClose;

            this.txtMessage1.BackColor = Color.White;
            this.txtMessage1.ForeColor = Color.Black;

            // Loaded once per form, whatever Flag is.
            vDepositReminderDT = mGuestFolio.GetDepositReminder();
            isNewLockAPI = Convert.ToBoolean(HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("isNewLockAPI"));

            if (mflag == 0)
            {
                this.Text = "房卡管理";//"退房注销房卡";
            }

            // Binding the inventory table here replaces the designer's typed empty source. The
            // filter string then limits which inventory rows txtListRoomNo offers.
            if (mRoomStatus == 0)
            {
                m_vRoomDT = m_Room.GetRoomInventoryRoomNo();
                this.RoomNoBindingSource.DataSource = m_vRoomDT;

                txtListRoomNo.BindingSourceFilterString = bingSourceOCFilter;
            }
            else
            {
                m_vRoomDT = m_Room.GetRoomInventory();
                RoomNoBindingSource.DataSource = m_vRoomDT;
                txtListRoomNo.BindingSourceFilterString = bingSourceBLOFilter;
            }

            // Cards must be loaded before the room is chosen, because Flag 0 and 16 take RoomNo
            // from the first loaded card.
            SetRommCardDataBindingSource();


            // For Flag 0 and 16, RoomNo comes from the first card row. If the table is empty,
            // RoomNo keeps whatever the caller set.
            if (mflag == 0 || mflag == 16)
            {
                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow row in roomCardDT)
                {
                    this.RoomNo = row.RoomNo;
                    break;

                }
                SetSelectRoomNo(RoomNo);
            }
            else
            {
                SetSelectRoomNo(RoomNo);
            }

            // Fills the unbound status and reason columns for the rows just bound.
            SetStatusAndReasonShow();
            string connevtstr = "";


            StringBuilder lockchar = new StringBuilder(8000);

            string allLock = "";
            try
            {
                getNewcontent(lockchar);
                allLock = lockchar.ToString();
                // Every split entry becomes a model item, including an empty one when the text
                // begins or ends with ';'.
                cmbRoomLockType.Items.AddRange(allLock.Split(';'));

                if (cmbRoomLockType.Text == "")//去掉空的选项
                {
                    cmbRoomLockType.Items.RemoveAt(0);
                }
                // Setting Text or SelectedIndex raises cmbRoomLockType_SelectedIndexChanged. That
                // handler stores m_RoomLockType and refreshes the buttons before the switch below
                // reads it.
                if (mSetting.RoomLockType != "")
                {
                    cmbRoomLockType.Text = mSetting.RoomLockType;
                }
                else
                {
                    cmbRoomLockType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("读取门锁型号失败" + ex);
                return;
            }


            switch (m_RoomLockType)
            {
                case "KRTCP":
                    // Connects to a lock service on the local machine over TCP. A failed connect
                    // is only reported, and the receive thread is still started.
                    socketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    IPAddress ip = IPAddress.Parse("127.0.0.1");
                    IPEndPoint point = new IPEndPoint(ip, 10086);

                    try
                    {
                        socketClient.Connect(point);
                    }
                    catch (Exception ex)
                    {
                        Obneza.Generic.HshotelMessage.DeleteFaltMessage("服务器连接失败" + ex.ToString());
                    }
                    // As a background thread it does not keep the process alive. Its loop ends
                    // once the socket is closed or never connected, because Receive then throws
                    // while Connected is false.
                    Thread thrClient = new Thread(Recive);

                    thrClient.IsBackground = true;
                    thrClient.Start();
                    break;

                default:
                    // The DAL connection string is handed to the native library. It stays empty
                    // when no such setting exists.
                    ConnectionStringSettings constr = XmlConfigurationFileRW.HsHotelDALConnectionString;
                    if (constr != null)
                    {
                        connevtstr = constr.ConnectionString;
                    }
                    // The native connection takes the model name, this form's window handle and
                    // m_RoomLockPort as it stands at this point.
                    try
                    { ConnectNewDB(cmbRoomLockType.Text, Handle, connevtstr, m_RoomLockPort); }//读卡写卡
                    catch
                    {
                        Obneza.Generic.HshotelMessage.DeleteFaltMessage("数据库连接失败");
                    }
                    ; break;
            }

            // The saved port is a number. For example, "3" becomes "Com3", which is index 2, and
            // the change handler turns that back into "3" for m_RoomLockPort.
            if (mSetting.RoomLockPort == "")
            {
                cmbRoomLockPort.SelectedIndex = 0;
            }
            else
            {
                this.cmbRoomLockPort.Text = "Com" + mSetting.RoomLockPort;
            }
            // Recomputes which buttons the chosen model supports, after connecting.
            SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);


        }

        /// <summary>
        /// Releases whichever channel Load opened. The choice is based on m_RoomLockType, not on
        /// what actually connected.
        /// </summary>
        private void FrmLogOffRoomCard_FormClosed(object sender, FormClosedEventArgs e)
        {
            switch (m_RoomLockType)
            {
                case "KRTCP":
                    try
                    {
                        // Closing the socket makes a blocked Receive in Recive throw. With
                        // Connected now false, that thread leaves its loop. Errors from closing
                        // are ignored.
                        socketClient.Close();
                    }
                    catch
                    {

                    }
                    break;

                default:
                    try
                    {
                        closeConnect(this.cmbRoomLockType.Text);
                    }
                    catch (Exception ex)
                    {
                        Obneza.Generic.HshotelMessage.DeleteFaltMessage("关闭串口失败," + ex.Message);
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads the card on the encoder and, when the read yields a room number, selects that room
        /// and its first active grid row. btnResetCard_Click also calls this before cancelling.
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            String[] strArray;
            String strRes = string.Empty;
            SetButtonEnabledFalse();//调用 引用此函数的按下按钮 如果此时不禁可引用，就会出现双此调用函数的时间

            string readroomNo = string.Empty;

            // Buttons are re-enabled on every early return, because SetButtonEnabledFalse has
            // already run.
            if (cmbRoomLockType.Text == "")
            {
                HshotelMessage.CheckInformationMessage(" 选择型号");
                SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
                //读卡前判断门锁型号是否是空
                return;
            }

            try
            {
                switch (m_RoomLockType)
                {
                    case "KRTCP":

                        // Only sends a read request. The reply is handled in Recive, which selects
                        // the room on the form's thread. readroomNo stays empty on this path, so
                        // the grid loop below selects no row.
                        string sendmessage = "KI";
                        byte[] data = Encoding.UTF8.GetBytes(sendmessage);
                        try
                        {
                            socketClient.Send(data);
                        }
                        catch (Exception ex)
                        {
                            Obneza.Generic.HshotelMessage.CheckInformationMessage("读卡失败" + ex.Message.ToString());
                            SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
                            return;
                        }
                        break;

                    default:
                        if (!isNewLockAPI)
                        {
                            // The model's 1-based position in the combo tells the DLL which lock
                            // to read.
                            ReadTparmApp = ReadRoomCardcs(cmbRoomLockType.SelectedIndex + 1);


                            // The date text is built from year, month, day, hour and minute only.
                            // The seconds fields BeginS and EndS are not used.
                            string DateTimeB = ReadTparmApp.BeginY.ToString() + "-" + ReadTparmApp.BeginM.ToString() + "-" + ReadTparmApp.BeginD.ToString() + " " + ReadTparmApp.BeginH.ToString() + ":" + ReadTparmApp.BeginMi.ToString();
                            string DateTimeE = ReadTparmApp.EndY.ToString() + "-" + ReadTparmApp.EndM.ToString() + "-" + ReadTparmApp.EndD.ToString() + " " + ReadTparmApp.EndH.ToString() + ":" + ReadTparmApp.EndMi.ToString();
                            //读卡返回的开始时间和结束时间。存储在DateTimeB, DateTimeE
                            DateTime Stime = Convert.ToDateTime(DateTimeB);
                            DateTime Etime = Convert.ToDateTime(DateTimeE);
                            txtMessage1.Text = "";
                            txtMessage1.Text += "楼座:"+ReadTparmApp.BuildNo.ToString() + "\r\n楼层:"+ ReadTparmApp.FloorNo.ToString() + "\r\n房号:"+ ReadTparmApp.RoomNo.ToString() + "\r\n抵店时间:" + Stime.ToString("yyyy-MM-dd HH:mm") + "\r\n预离时间:" + Etime.ToString("yyyy-MM-dd HH:mm");

                            readroomNo = ReadTparmApp.RoomNo.ToString();

                            SetSelectRoomNo(readroomNo);
                        }
                        else
                        {
                            // Example: a result whose fields 1 to 3 are "1", "3" and "305" shows
                            // building 1, floor 3 and room 305. Fields 4 and 5 are shown unchanged
                            // as arrival and departure, and field 0 is not read.
                            strRes = ReadRoomCardcsEx(cmbRoomLockType.SelectedIndex + 1);
                            strArray = strRes.Split('^');
                            txtMessage1.Text = "";
                            txtMessage1.Text += "楼座:" + strArray[1].ToString() + "\r\n楼层:" + strArray[2].ToString() + "\r\n房号:" + strArray[3].ToString() + "\r\n抵店时间:" + strArray[4].ToString() + "\r\n预离时间:" + strArray[5].ToString();

                            readroomNo = strArray[3].ToString();

                            SetSelectRoomNo(readroomNo);
                        }
                        break;
                }

                SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);

                // Matches on the unbound 房卡状态 text, so SetStatusAndReasonShow must already have
                // filled it. Only the first matching active row is selected.
                for (int i = 0; i < dgvRoomCardDeatils.Rows.Count; i++)
                {
                    if (dgvRoomCardDeatils.Rows[i].Cells["房号"].Value.ToString() == readroomNo && dgvRoomCardDeatils.Rows[i].Cells["房卡状态"].Value.ToString() == "使用中")
                    {
                        dgvRoomCardDeatils.Rows[i].Selected = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any read failure, including DLL exceptions and unparsable dates, is logged and
                // reported, and the buttons are restored.
                OperateLog m_operateLog = new OperateLog();
                m_operateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.Wrire_RoomCards.ToString(), "注销房卡时，读卡失败");
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("读卡失败," + ex.Message);
                SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
            }

        }

        /// <summary>
        /// Cancels the card of the selected grid row. It reads the card first and refuses when the
        /// room on the card differs from the row's room. The database row is marked only when the
        /// lock reports success.
        /// </summary>
        private void btnResetCard_Click(object sender, EventArgs e)
        {
            // Keeps the dialog open while this handler runs. Later steps set OK or No to end it.
            this.DialogResult = DialogResult.None;
            int i = -1;
            SetButtonEnabledFalse();
            if (dgvRoomCardDeatils != null)
            {
                // A row with Status 1 is already cancelled, and a missing current row means
                // nothing is chosen.
                if (dgvRoomCardDeatils.CurrentRow == null || Convert.ToInt32(dgvRoomCardDeatils.CurrentRow.Cells["Status"].Value) == 1)
                {
                    Obneza.Generic.HshotelMessage.CheckInformationMessage(" 请选择未注销的房卡");
                    SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
                    return;
                }
            }
            string roomNo = dgvRoomCardDeatils.CurrentRow.Cells["房号"].Value.ToString();
            if (HshotelMessage.DeleteQueryMessage(" 确实要注销“" + roomNo + "”房间的房卡吗？"))
            {
                if (this.cmbRoomLockType.Text == "")
                {
                    Obneza.Generic.HshotelMessage.CheckInformationMessage(" 选择型号");
                    SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
                    //读卡前判断门锁型号是否是空
                    return;
                }
                try
                {
                    // Runs the full read first. On success, SetSelectRoomNo puts the card's room
                    // into txtListRoomNo, which the next check compares against the grid row.
                    btnReadCard_Click(btnReadCard, EventArgs.Empty);
                    if (txtListRoomNo.textBox.Text != roomNo)
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("注销房号与卡中房号不一致!");
                        return;
                    }

                    this.txtMessage1.Text = "注销";

                    switch (m_RoomLockType)
                    {
                        case "KRTCP":
                            try
                            {
                                string sendmessage = "KD";
                                byte[] data = Encoding.UTF8.GetBytes(sendmessage);
                                socketClient.Send(data);
                                Obneza.Generic.HshotelMessage.CheckInformationMessage("注销成功!");
                                // Sending without an exception is taken as success on the TCP
                                // path.
                                i = 0;        //这要判断是否串口正常工作，i不为零则不返回0，i为0说明串口所有的指令都正常执行了
                            }
                            catch (Exception ex)
                            {
                                Obneza.Generic.HshotelMessage.DeleteFaltMessage("注销失败!" + ex.Message);
                                return;
                            }
                            break;

                        default:
                            i = logOut(this.cmbRoomLockType.Text);        //这要判断是否串口正常工作，i不为零则不返回0，i为0说明串口所有的指令都正常执行了
                            break;
                    }


                    // Only a zero result marks the card row cancelled in the database.
                    if (i == 0)
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("注销成功");
                        ResetCardHandle();
                    }

                    SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
                }
                catch (Exception ex)
                {
                    Obneza.Generic.HshotelMessage.DeleteFaltMessage("注销失败," + ex.Message);
                    SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
                }
            }
            else
            {
                SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Cancels the selected row's card without reading it. The operator needs the
        /// LogOFFRoomCardWithoutCard permission or an approver from FrmLogOffRoomCardApprover. This
        /// path does not disable the buttons and never contacts the lock.
        /// </summary>
        private void btnNoCardReset_Click(object sender, EventArgs e)
        {
            if (dgvRoomCardDeatils.CurrentRow == null || Convert.ToInt32(dgvRoomCardDeatils.CurrentRow.Cells["Status"].Value) == 1)
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage(" 请选择未注销的房卡");
                return;
            }
            if (!HshotelMessage.DeleteQueryMessage(" 确实要注销“" + dgvRoomCardDeatils.CurrentRow.Cells["房号"].Value + "”房间的房卡吗？"))
            {
                return;
            }

            //打开批准人
            if (!HsHotelEnvironment.Permit.Keys.Contains("LogOFFRoomCardWithoutCard"))
            {
                FrmLogOffRoomCardApprover m_FrmLogOffRoomCardApprover = new FrmLogOffRoomCardApprover();
                m_FrmLogOffRoomCardApprover.ShowDialog();
                if (m_FrmLogOffRoomCardApprover.DialogResult != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    mApproverNo = m_FrmLogOffRoomCardApprover.ApproverNo;
                    mApproverName = m_FrmLogOffRoomCardApprover.ApproverName;
                }
            }
            else
            {
                mApproverNo = HsHotelEnvironment.CurrentOperator.EmployeeNo;
                mApproverName = HsHotelEnvironment.CurrentOperator.EmployeeName;
            }

            // Tells ResetCardHandle to write the approver and the no-card comment. ResetCardHandle
            // clears this after a successful save.
            noRoomCardReset = true;

            ResetCardHandle();


        }

        /// <summary>
        /// An empty selection leaves m_RoomLockType and the buttons as they were.
        /// </summary>
        private void cmbRoomLockType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRoomLockType.Text != "")
            {
                SetButtonEnabledByRoomLockType(this.cmbRoomLockType.Text);
                m_RoomLockType = this.cmbRoomLockType.Text;
            }
        }

        /// <summary>
        /// Converts the list position to a port number. For example, "Com1" at index 0 becomes "1",
        /// and "Com16" becomes "16".
        /// </summary>
        private void cmbRoomLockPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRoomLockPort.Text != "")
            {
                m_RoomLockPort = (cmbRoomLockPort.SelectedIndex + 1).ToString();
            }
        }
        /// <summary>
        /// The status and reason columns are unbound, so their text is not kept by the binding and
        /// is refilled after each sort.
        /// </summary>
        private void afterSort_Click(object sender, EventArgs e)
        {
            SetStatusAndReasonShow();
        }
        #endregion

        /// <summary>
        /// When a room is picked in txtListRoomNo, this shows its inventory details and guest name
        /// and rebinds the grid to that room's folio cards.
        /// </summary>
        private void txtListRoomNo_ValueChanged(object sender, EventArgs e)
        {
            if (txtListRoomNo.textBox.Text != "")
            {
                // SelectedRow is cast to the inventory row type, so Importdatasource must stay
                // bound to a V_RoomInventory table.
                this.m_vRoomInventoryRow = (CommonInfo4HotelDataSet.V_RoomInventoryRow)txtListRoomNo.SelectedRow;
                txtMessage1.Text = "";

                this.txtMessage1.Text = "楼座:"+(Convert.ToInt32(this.m_vRoomInventoryRow.BuildingNo)).ToString() + "\r\n楼层:"+ m_vRoomInventoryRow.OnFloor.ToString() + "\r\n房号:"+ m_vRoomInventoryRow.RoomNo + "\r\n抵店时间:" + m_vRoomInventoryRow.ArrivalDate.ToString() + "\r\n预离时间:" + m_vRoomInventoryRow.DepartureDate.ToString();


                if (!m_vRoomInventoryRow.IsGuestNameNull())
                {
                    this.TxtGuestname.Text = this.m_vRoomInventoryRow.GuestName;
                }

                // Replaces the grid content with the cards GetRoomCardsByFolioidAndStatus0 returns
                // for this folio, whatever Flag is. Later cancels then work on this table.
                roomCardDT = roomCard.GetRoomCardsByFolioidAndStatus0(m_vRoomInventoryRow.FolioId);
                RoomCardBindingSource.DataSource = roomCardDT;
                SetStatusAndReasonShow();
            }


        }

        #region 自定义方法
        /// <summary>
        /// Loads roomCardDT according to Flag and binds it to the grid. Load and ResetCardHandle
        /// both call it, so after each save the grid returns to the Flag's scope. A query failure
        /// is logged and reported, and the previous table stays bound.
        /// </summary>
        private void SetRommCardDataBindingSource()
        {
            try
            {
                switch (mflag)
                {
                    case 0://0为退房注销
                        roomCardDT = roomCard.GetRoomCardStatus0AndTodayLogOffCardByBinessTime(HsHotelEnvironment.BusinessDate);

                        break;
                    case 1://1为换房注销
                    case 2://2为联房退房注销
                    case 5://取消单房预订注销
                        // The folio and room come from the caller's Folioid and RoomNo.
                        roomCardDT = roomCard.GetRoomCardsByFolioIdAndRoomNo(mFolioid, m_roomNo);//mFolioid从pmsBLL获得
                        break;
                    case 3://3为退房挂账注销
                    case 4://4为结账退房注销
                    case 6://取消联房预订注销
                        roomCardDT = roomCard.GetRelatedRoomCardsByFolioId(mFolioid);
                        break;
                    // Keeps only related-folio cards whose room is in RoomNoList. When the query
                    // returns no rows, roomCardDT keeps its previous content.
                    case 7:
                        {
                            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable m_rcDT1 = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                            m_rcDT1 = roomCard.GetRelatedRoomCardsByFolioId(mFolioid);
                            if (m_rcDT1.Count > 0)
                            {
                                roomCardDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow m_rcRow in m_rcDT1)
                                {
                                    if (lRoomNoList.Contains(m_rcRow.RoomNo))
                                    {
                                        roomCardDT.ImportRow(m_rcRow);
                                    }
                                }
                            }
                        }
                        break;
                    // Same filtering as case 7, but over the registration group's cards. An empty
                    // query also leaves roomCardDT unchanged.
                    case 8://团体预订取消注销
                        {
                            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable m_rcDT1 = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                            m_rcDT1 = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(mRegistrationGroupId);
                            if (m_rcDT1.Count > 0)
                            {
                                roomCardDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow m_rcRow in m_rcDT1)
                                {
                                    if (lRoomNoList.Contains(m_rcRow.RoomNo))
                                    {
                                        roomCardDT.ImportRow(m_rcRow);
                                    }
                                }
                            }
                        }
                        break;
                    case 15://团体房注销 
                        roomCardDT = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupId(mRegistrationGroupId);
                        break;
                    // Without a member list, every card of the group is shown. With one, the table
                    // is rebuilt and keeps only cards whose FolioId is a key, so an empty query or
                    // no matching key leaves an empty grid.
                    case 16://团体房注销
                        if (selGroupMemberList == null)
                        {
                            roomCardDT = roomCard.GetGroupRoomCardByRegistrationGroupId(mRegistrationGroupId);
                        }
                        else
                        {
                            CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable roomCardDT_old_Temp = roomCard.GetGroupRoomCardByRegistrationGroupId(mRegistrationGroupId);
                            roomCardDT = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                            if (roomCardDT_old_Temp.Rows.Count > 0)
                            {
                                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow roomcardRow in roomCardDT_old_Temp)
                                {
                                    if (selGroupMemberList.ContainsKey(roomcardRow.FolioId))
                                    {
                                        roomCardDT.ImportRow(roomcardRow);
                                    }
                                }
                            }
                        }

                        break;

                    default: break;
                }


                // Rebinding rebuilds the grid rows, so callers run SetStatusAndReasonShow
                // afterwards.
                this.RoomCardBindingSource.DataSource = roomCardDT;


            }
            catch (Exception ex)
            {
                OperateLog m_operateLog = new OperateLog();
                m_operateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.Wrire_RoomCards.ToString(), "注销房卡时，绑定数据源失败");
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("注销房卡时，绑定数据源失败" + ex.Message);

            }


        }

        /// <summary>
        /// Writes text into the two unbound columns from the hidden Status and Reason values.
        /// Status 0 shows 使用中 and 1 shows 已注销. Reason 0 shows 退房 and 1 shows 换房. Other values leave
        /// the cell as it was.
        /// </summary>
        private void SetStatusAndReasonShow()
        {
            try
            {
                for (int i = 0; i < dgvRoomCardDeatils.Rows.Count; i++)
                {
                    int status = Convert.ToInt32(dgvRoomCardDeatils.Rows[i].Cells["Status"].Value);
                    if (status == 0)
                    {
                        dgvRoomCardDeatils.Rows[i].Cells["房卡状态"].Value = "使用中";
                    }
                    if (status == 1)
                    {
                        dgvRoomCardDeatils.Rows[i].Cells["房卡状态"].Value = "已注销";
                    }
                    int reason = Convert.ToInt32(dgvRoomCardDeatils.Rows[i].Cells["Reason"].Value);
                    if (reason == 0)
                    {
                        dgvRoomCardDeatils.Rows[i].Cells["注销原因"].Value = "退房";
                    }
                    if (reason == 1)
                    {
                        dgvRoomCardDeatils.Rows[i].Cells["注销原因"].Value = "换房";
                    }
                }
            }
            catch (Exception ex)
            {
                Obneza.Common.OperateLog operateLog = new Obneza.Common.OperateLog();
                operateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.Wrire_RoomCards.ToString(), "房卡状态与注销原因汉字显示失败");
                // A conversion failure on any row stops the loop, so later rows keep their old
                // text.
                HshotelMessage.CheckInformationMessage(ex.Message);
            }

        }

        /// <summary>
        /// Enables reading and cancelling from the model's capability mask, using each button's Tag
        /// as its bit. For example, a mask of 3 enables both buttons, 2 enables only cancel, and 1
        /// enables only read. If getpower throws, all three buttons stay as they are.
        /// </summary>
        private void SetButtonEnabledByRoomLockType(string RoomLockTypeName)
        {

            int roomLockTypeMessage = -1;
            try
            {
                roomLockTypeMessage = getpower(RoomLockTypeName);
            }
            catch (Exception ex)
            {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("获取(读,写,注销卡)功能错误," + ex.Message);
                return;
            }
            // Tag "1" is bit 1 for read. The comparison needs the bit to be exactly set.
            this.btnReadCard.Enabled = (((roomLockTypeMessage & Convert.ToInt32(btnReadCard.Tag)) == 1) ? true : false);
            // Tag "2" is bit 2 for cancel. The AND leaves 2 only when that bit is set.
            this.btnResetCard.Enabled = (((roomLockTypeMessage & Convert.ToInt32(btnResetCard.Tag)) == 2) ? true : false);

            // Close is always restored here, undoing SetButtonEnabledFalse.
            this.btnClose.Enabled = true;

        }

        private void SetButtonEnabledFalse()
        {
            this.btnReadCard.Enabled = false;
            this.btnResetCard.Enabled = false;

            this.btnClose.Enabled = false;
        }

        /// <summary>
        /// Looks up the room number in the loaded inventory and shows that room's details and
        /// guest. The loop does not stop at the first match, so when several rows share the number,
        /// the last matching row of status 1, 2, 8 or 16 wins. Rows of any other status, or no
        /// match at all, change nothing.
        /// </summary>
        private void SetSelectRoomNo(string m_RoomNo)
        {
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow comboboxRow in m_vRoomDT)
            {
                if (comboboxRow.RoomNo == m_RoomNo)
                {
                    if (comboboxRow.Status == 2 || comboboxRow.Status == 16 || comboboxRow.Status == 8)//是否在住
                    {
                        // Sets ReturnstringId to the row's RegistrationGuestId, which is the
                        // control's ReturnCol in the designer, then reads the control's
                        // SelectedRow for the details shown.
                        txtListRoomNo.ReturnstringId = comboboxRow.RegistrationGuestId.ToString();
                        m_vRoomInventoryRow = (CommonInfo4HotelDataSet.V_RoomInventoryRow)txtListRoomNo.SelectedRow;
                        txtMessage1.Text = "";

                        this.txtMessage1.Text = "楼座:"+(Convert.ToInt32(this.m_vRoomInventoryRow.BuildingNo)).ToString() + "\r\n楼层:"+ m_vRoomInventoryRow.OnFloor.ToString() + "\r\n房号:"+ m_vRoomInventoryRow.RoomNo + "\r\n抵店时间:" + m_vRoomInventoryRow.ArrivalDate.ToString("yyyy-MM-dd HH:mm") + "\r\n预离时间:" + m_vRoomInventoryRow.DepartureDate.ToString("yyyy-MM-dd HH:mm");


                        if (!comboboxRow.IsGuestNameNull())
                        {
                            this.TxtGuestname.Text = comboboxRow.GuestName;
                        }
                    }

                    // For this status, arrival and departure come from Begintime and EndTime
                    // rather than from the inventory row.
                    if (comboboxRow.Status == 1)//未到
                    {
                        txtListRoomNo.ReturnstringId = comboboxRow.RegistrationGuestId.ToString();
                        m_vRoomInventoryRow = (CommonInfo4HotelDataSet.V_RoomInventoryRow)txtListRoomNo.SelectedRow;
                        txtMessage1.Text = "";

                        this.txtMessage1.Text = "楼座:"+(Convert.ToInt32(this.m_vRoomInventoryRow.BuildingNo)).ToString() + "\r\n楼层:"+ m_vRoomInventoryRow.OnFloor.ToString() + "\r\n房号:"+ m_vRoomInventoryRow.RoomNo + "\r\n抵店时间:" + m_begintime.ToString("yyyy-MM-dd HH:mm") + "\r\n预离时间:" + m_endTime.ToString("yyyy-MM-dd HH:mm");

                        if (!comboboxRow.IsGuestNameNull())
                        {
                            this.TxtGuestname.Text = comboboxRow.GuestName;
                        }
                    }
                }

            }
        }




        /// <summary>
        /// The struct is a value type, so the edited copy is returned and the caller must assign it
        /// back. "B" fills the begin fields, and any other flag fills the end fields, down to the
        /// second.
        /// </summary>
        private TparmApp SetTpArmAppDateTime(TparmApp tpApp, DateTime dt, string Flag)
        {
            if (Flag == "B")
            {
                tpApp.BeginY = dt.Year;
                tpApp.BeginM = dt.Month;
                tpApp.BeginD = dt.Day;

                tpApp.BeginH = dt.Hour;
                tpApp.BeginMi = dt.Minute;
                tpApp.BeginS = dt.Second;
            }
            else
            {
                tpApp.EndY = dt.Year;
                tpApp.EndM = dt.Month;
                tpApp.EndD = dt.Day;

                tpApp.EndH = dt.Hour;
                tpApp.EndMi = dt.Minute;
                tpApp.EndS = dt.Second;
            }

            return tpApp;
        }

        /// <summary>
        /// Marks the selected grid row's card as cancelled in roomCardDT, with reason, time,
        /// operator, optional approver and a Comment chosen by Flag. It saves the table, reloads
        /// the grid and then checks whether the form can close. A failure is logged, sets
        /// DialogResult to No and skips the completion check.
        /// </summary>
        private void ResetCardHandle()
        {
            try
            {
                // The card is found by the hidden Id column, not by row position, so sorting the
                // grid does not change which card is cancelled.
                Guid id = new Guid(Convert.ToString(dgvRoomCardDeatils.CurrentRow.Cells["Id"].Value));
                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow tempRow in roomCardDT)
                {
                    if (tempRow.Id == id)
                    {
                        // Status 1 is the value SetStatusAndReasonShow shows as 已注销 and that the
                        // cancel handlers refuse to cancel again.
                        tempRow.Status = 1;
                        // Only Flag 1 stores reason 1. Every other flag stores 0, and
                        // SetStatusAndReasonShow turns these into the reason text.
                        if (mflag == 1)//标记退房卡的类型
                        {
                            tempRow.Reason = 1;//标记换房卡

                        }
                        else
                        {
                            tempRow.Reason = 0;
                        }
                        tempRow.LogOffTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();//标记房卡的注销时间
                        tempRow.CloseCardEmployeeNo = Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeNo;//标记房卡的注销人员
                        tempRow.CloseCardEmployeeName = Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeName;//标记房卡的注销人员
                        if (noRoomCardReset)
                        {
                            tempRow.ApproverNo = mApproverNo;
                            tempRow.ApproverName = mApproverName;
                        }

                        // Only these two flags overwrite CheckOutTime, with the server time of the
                        // cancel.
                        if (mflag == 7 || mflag == 8)//取消订房清单预订联房注销 取消团体预订联房注销CheckOutTime为实际结束时间
                        {
                            tempRow.CheckOutTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
                        }
                        // The Comment text depends on Flag and on whether this is a no-card
                        // cancel. Flag 5, 6, 7, 8 and 15 share the same texts. Other flags leave
                        // Comment unchanged.
                        switch (mflag)
                        {
                            case 0:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "退房无卡注销房卡";

                                }
                                else
                                {
                                    tempRow.Comment = "退房注销房卡";
                                }
                                break;
                            case 1:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "换房无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "换房注销房卡";
                                }
                                break;
                            case 2:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "联房退房无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "联房退房注销房卡";
                                }
                                break;
                            case 3:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "退房挂账无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "退房挂账注销房卡";
                                }
                                break;
                            case 4:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "结帐退房无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "结帐退房注销房卡";
                                }
                                break;
                            case 5:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "取消预订无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "取消预订注销房卡";
                                }
                                break;
                            case 6:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "取消预订无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "取消预订注销房卡";
                                }
                                break;
                            case 7:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "取消预订无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "取消预订注销房卡";
                                }
                                break;
                            case 8:
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "取消预订无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "取消预订注销房卡";
                                }
                                break;
                            case 15://团体房
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "取消预订无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "取消预订注销房卡";
                                }
                                break;
                            case 16://团体结帐退房注销 
                                if (noRoomCardReset)
                                {
                                    tempRow.Comment = "团体结帐退房无卡注销房卡";
                                }
                                else
                                {
                                    tempRow.Comment = "团体结帐退房注销房卡";
                                }
                                break;

                            default:
                                break;
                        }
                        // Card Ids are matched one at a time, so the loop stops after the first
                        // match.
                        break;
                    }
                }
                // The whole table is saved, including any other edits pending in roomCardDT.
                roomCard.Update(roomCardDT);
                // The approver state is cleared only after a successful save, so each approval
                // covers a single cancel.
                if (noRoomCardReset)
                {
                    noRoomCardReset = false;
                    mApproverNo = string.Empty;
                    mApproverName = string.Empty;

                }

                // Reloads according to Flag. This also replaces a grid that
                // txtListRoomNo_ValueChanged had bound to one folio.
                SetRommCardDataBindingSource();
                SetStatusAndReasonShow();
            }
            catch (Exception ex)
            {
                OperateLog m_operateLog = new OperateLog();
                m_operateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.Wrire_RoomCards.ToString(), "注销房卡时，更新房卡表失败");
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("注销房卡时，更新房卡表失败" + ex.Message);
                DialogResult = DialogResult.No;
                return;
            }

            // Runs only when the save succeeded.
            RoomCardAllResetOfThisTime();

        }

        /// <summary>
        /// Closes the form with OK once no active card remains in the scope that Flag defines. Flag
        /// 0 never closes here. A query failure is logged and sets DialogResult to No.
        /// </summary>
        private void RoomCardAllResetOfThisTime()
        {
            try
            {
                switch (mflag)
                {
                    case 0://退房注销不需要判断
                        break;
                    case 1://换房注销
                    case 2://联房退房注销
                    case 5://取消单房预订注销
                        // Uses the currently selected inventory row, not the caller's Folioid, to
                        // find any active card left for that folio and room.
                        if (roomCard.GetRoomCardByFolioIdAndRoomNoAndStatus0(m_vRoomInventoryRow.FolioId, m_vRoomInventoryRow.RoomNo).Rows.Count == 0)
                        {
                            HshotelMessage.CheckInformationMessage("房卡注销完成");
                            // The message box is shown before Close, and the dialog result is set
                            // to OK after it.
                            this.Close();
                            DialogResult = DialogResult.OK;
                        }
                        break;
                    case 3://退房挂账注销
                    case 4://结账退房注销
                    case 6://取消联房预订注销
                        // Counts active cards across the related folios of the selected room's
                        // folio. Zero means every card in that set has been cancelled.
                        if (roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(m_vRoomInventoryRow.FolioId).Rows.Count == 0)
                        {
                            HshotelMessage.CheckInformationMessage("房卡注销完成");
                            this.Close();
                            DialogResult = DialogResult.OK;
                        }
                        break;
                    case 7:

                        {
                            //订房清单预订联房注销是只注销本次订房的房间的房卡
                            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable m_rcDT1 = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                            // Closes only when none of the related folio's active cards belongs to
                            // a room in RoomNoList. When the query returns no active cards at all,
                            // the form stays open.
                            m_rcDT1 = roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(mFolioid);
                            if (m_rcDT1.Count > 0)
                            {
                                int countt = 0;
                                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow m_rcRow in m_rcDT1)
                                {
                                    if (lRoomNoList.Contains(m_rcRow.RoomNo))//本次订房所包含的房间的房卡
                                    {
                                        countt++;
                                        break;
                                    }
                                }
                                if (countt == 0)
                                {
                                    HshotelMessage.CheckInformationMessage("房卡注销完成");
                                    this.Close();
                                    DialogResult = DialogResult.OK;
                                }
                            }
                        }
                        break;
                    case 8:
                        //订房清单预订联房注销是只注销本次订房的房间的房卡
                        {
                            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable m_rcDT1 = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                            // Same rule as case 7 over the group's active cards. An empty result
                            // also leaves the form open.
                            m_rcDT1 = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupIdAndStatus0(mRegistrationGroupId);
                            if (m_rcDT1.Count > 0)
                            {
                                int countt = 0;
                                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow m_rcRow in m_rcDT1)
                                {
                                    if (lRoomNoList.Contains(m_rcRow.RoomNo))//本次订房所包含的房间的房卡
                                    {
                                        countt++;
                                        break;
                                    }
                                }
                                if (countt == 0)
                                {
                                    HshotelMessage.CheckInformationMessage("房卡注销完成");
                                    this.Close();
                                    DialogResult = DialogResult.OK;
                                }
                            }
                        }
                        break;
                    case 15:
                        // Closes when the registration group query finds no active card.
                        if (roomCard.GetRegistrationGroupRoomCardByRegistrationGroupIdAndStatus0(mRegistrationGroupId).Rows.Count == 0)
                        {
                            HshotelMessage.CheckInformationMessage("房卡注销完成");
                            this.Close();
                            DialogResult = DialogResult.OK;
                        }
                        break;
                    case 16:
                        // Uses the group query that also loaded Flag 16 cards. It counts all the
                        // group's active cards, not only those of SelGroupMemberList.
                        if (roomCard.GetGroupRoomCardByRegistrationGroupIdAndStatus0(mRegistrationGroupId).Rows.Count == 0)
                        {
                            HshotelMessage.CheckInformationMessage("房卡注销完成");
                            this.Close();
                            DialogResult = DialogResult.OK;
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                OperateLog m_operateLog = new OperateLog();
                m_operateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.Wrire_RoomCards.ToString(), "注销房卡时，判断本次注销的房卡是否全部注销完毕时失败");
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("注销房卡时，判断本次注销的房卡是否全部注销完毕时失败" + (ex.Message));
                DialogResult = DialogResult.No;
            }

        }
        /// <summary>
        /// Runs on the background thread started in Load for the TCP lock service. It loops until
        /// the service closes the connection or the socket is no longer connected (Connect failed
        /// in Load, or the form closed it). Any other exception is swallowed and the loop continues.
        /// </summary>
        void Recive()
        {

            // Each pass handles one Receive result as one complete reply. A reply split across two
            // reads is parsed as two separate messages.
            while (true)
            {

                try
                {

                    // The buffer is new for each pass, so bytes after the i received bytes stay
                    // zero.
                    byte[] buff = new byte[800];

                    int i = socketClient.Receive(buff);

                    // Receive returns 0 only when the peer has closed the connection.
                    if (i == 0)
                    {

                        break;

                    }
                    // The whole 800-byte buffer is decoded, so the text ends in '\0' characters
                    // that the room-number step trims.
                    string data = Encoding.UTF8.GetString(buff);
                    string[] strData = data.Split('|');

                    // A reply with more than nine '|' fields is treated as a card read. Shorter
                    // replies are treated as a message to show.
                    if (strData.Length > 9)
                    {
                        // The read is accepted only when field 0 is "KA" and the two characters at
                        // offset 2 of field 3 are "00". Otherwise the reply is ignored.
                        if (strData[0] == "KA" && strData[3].Substring(2, 2) == "00")
                        {
                            // The room number is the last field minus its first two characters,
                            // with trailing zeros removed. For example, "ab305" followed by zero
                            // bytes gives "305".
                            string roomnoo = strData[strData.Length - 1].Substring(2).TrimEnd(new char[] { '\0' });
                            // The room list and the selected row belong to the form's thread.
                            Invoke((MethodInvoker)delegate { SetSelectRoomNo(roomnoo); });
                        }
                    }
                    else
                    {

                        // Shows field 4 of the shorter reply. A reply with fewer than five fields
                        // throws here and is handled by the catch below.
                        HshotelMessage.CheckInformationMessage(strData[4].ToString());

                    }


                }

                catch

                {
                    // The loop continues after a failure while the socket is still connected, and
                    // ends once it is not.
                    if (!socketClient.Connected)
                    {
                        break;
                    }
                }

            }

        }
        #endregion


    }
}
