/*
 * Partial form class for the room-status board, covering its state, its construction and load
 * sequence, and its toolbar handlers. The constructor loads buildings and room types, fills the
 * room-type filter with its handlers detached, builds the grouping and applies the saved settings.
 * It also loads today's blocked rooms. The Load handler applies operator permissions and starts a
 * background thread running getBeginData. It then picks a per-building tab layout or the single
 * FlPanel layout, loads the room inventory, restores the grouping and floor sort, starts the
 * timers and ends with Refurbish. Most toolbar handlers follow one pattern: inspect FlPanel's
 * selection, call getVRoomInventoryRow to fill m_vRoomInventoryRow, require an occupied status (在住
 * or 维修在住), then open a dialog or trigger the matching context-menu item; with no selection they
 * open a generic dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Reception;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
namespace Obneza.Hotel
{
    /// <summary>
    /// 操作面板内的控件
    /// </summary>
    public partial class FrmRoomsStatus4Panel : Form
    {
        #region 字段
        /// <summary>
        /// 是否需要重新刷新
        /// </summary>
        public bool isneedRefrush = true;

        /// <summary>
        /// 锁定一切的Panel相关业务
        /// </summary>
        private bool m_PanelLockFlag = true;
        /// <summary>
        /// 楼号
        /// </summary>
        private Building m_Building = new Building();
        /// <summary>
        /// 楼号和描述表数据集
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.BuildingsDataTable m_BuildingsDT = new   Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.BuildingsDataTable();
        /// <summary>
        /// 房间类型数据集
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable m_RoomTypesDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();
        /// <summary>
        /// 房间类
        /// </summary>
        private RoomType m_RoomType = new RoomType();
        /// <summary>
        /// 房间类
        /// </summary>
        private Room m_Room = new Room();
        /// <summary>
        /// 房间设施的
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable m_vRoomDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable();
        private RoomCard roomCard = new RoomCard();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_VRegistrationGuestsDTTemp = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        private Reception.RegistrationForm m_RegistrationForm = new Obneza.Hotel.Reception.RegistrationForm();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_vRegistrationFormsDT = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        private Dictionary<string,string> m_RoomsStatusDictionary=new   Dictionary<string,string>();
        private Obneza.Hotel.HouseKeeping.HouseKeeping mHouseKeeping = new Obneza.Hotel.HouseKeeping.HouseKeeping();
        private Reservation.Reserve m_Reserve = new Obneza.Hotel.Reservation.Reserve();
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT4Today = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable m_blockedRoomTypesDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable();
        private Group mGroup = new Group();
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable dtReservationFormsFor = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable m_vGuestFoliosDT = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
        private GuestFolio mGuestFolio = new GuestFolio();
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsDataTable mDtVBillsGoods = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsDataTable();
        private VGoods mGoods = new VGoods();
        /// <summary>
        /// Starts as the shared business settings object; tsbSet_Click replaces it with whatever
        /// the settings dialog hands back, and Load reads it for grouping, floor sort order and
        /// card-reader visibility.
        /// </summary>
        private Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        private Obneza.Hotel.Cashier.GuestFolio m_guestFolio = new Obneza.Hotel.Cashier.GuestFolio();
        private IList<string> m_btnUnEnabledList = new List<string>();
        private Group m_group = new Group();
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable dtblVChargePayments = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable();
        /// <summary>
        /// iListRoomNo
        /// </summary>
        private IList<Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow> iListRoomNo = new   List<Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow>();
        //操作日志
        private Obneza.Common.OperateLog opLog = new Obneza.Common.OperateLog();
        /// <summary>
        /// The base directory and file name are concatenated directly with no separator inserted,
        /// so the result is only a valid path when BaseDirectory already ends in a directory
        /// separator.
        /// </summary>
        private readonly string configFileName = AppDomain.CurrentDomain.BaseDirectory + "CommonBLL.dll.config";

        /// <summary>
        /// 调取外呼功能
        /// </summary>
        GModem gModem = new GModem();

        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable dtRoomTypesTemp = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();
        private RoomType mRoomType = new RoomType();

        /// <summary>
        /// Starts as 未定义 so no room-status filter is implied until one is chosen.
        /// </summary>
        private EnumRoomStatus enumRoomStatus = EnumRoomStatus.未定义;
        /// <summary>
        /// Container for the room tiles; the toolbar handlers in this file read their selection
        /// from FlPanel.SelectedItems, and in the single-building layout Load docks it to fill
        /// panelFullFull.
        /// </summary>
        private UCFlowLayoutPanelEx FlPanel = new UCFlowLayoutPanelEx();

        private VGoods m_Goods = new VGoods();
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsDataTable m_DtBillGoods = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderDataTable vDepositReminderDT = new   Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderDataTable();

        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable mdtVBlockedrooms = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_VRegistrationGuestDTTemp = new   Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_GuestNameInRoom = new   Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();//当前鼠标单击所在房间的客人表
        //滚动客人显示的横名
        private string m_GuestNameString = "";
        private Room room = new Room();
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.FoliosDataTable DTCombinFolios = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.FoliosDataTable();
        private Search search = new Search();

        private string keyword = string.Empty;
        private string searchTip = "录入房号,姓名,备注等信息";

        #endregion
        /// <summary>
        /// 房态面板ableLayoutPanel
        ///  创建房态网格的List
        /// </summary>
        private IList<RoomStatusPanel> RoomStatusPanelBox = new List<RoomStatusPanel>();
        private IList<string> ListBuildingFloor = new List<string>();       //楼层字母
        private IList<string> ListBuildingFloorDesc = new List<string>();       //楼层字母
        private IList<string> ListRoomTypes = new List<string>();
        private IList<string> ListRoomStatus = new List<string>();
        private IList<string> ListCurrentUse = new List<string>();
        /// <summary>
        /// 判断视图显示根据还房型与房态还是楼层，用于双击打开的页面添加用途
        /// </summary>
        private List<string> m_ListViewRoomTypeAndRoomStatus = new List<string>();
        /// <summary>
        /// 添加查询方法时间修改 ，判断是否创建完毕用途，初始选择全部，有问题的bug。
        /// </summary>
        private bool isLoadUse = true;
        /// <summary>
        /// 房间信息  增加相对应的载入比例信息
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable TempVRoomInventory = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable();
        /// <summary>
        /// 钟点房到期提示逻辑层
        /// </summary>
        private HotelRound hotelRound = new HotelRound();
        /// <summary>
        /// 钟点房到期提示数据层
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RoundsDataTable m_Hotel_RoundsDT = new Obneza.HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RoundsDataTable();
        /// <summary>
        /// 钟点房到期提示日志数据层
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RoundsLogsDataTable m_Hotel_RoundsLogsDT = new  Obneza.HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RoundsLogsDataTable();
        /// <summary>
        /// 在住表
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RegistrationFormsDataTable m_Hotel_RegistrationFormsDT =  new Obneza.HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RegistrationFormsDataTable();

        #region 发送短信提示
        /// <summary>
        /// 发送短信提示
        /// </summary>
        Obneza.CRM.SendSMSLogs mSendSms = new Obneza.CRM.SendSMSLogs();
        /// <summary>
        /// 短信模版表
        /// </summary>
        private Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable dtSendMessage = new Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
        #endregion
        /// <summary>
        /// 团体信息表
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable dtVRegistrationGroupsTemp4Tip = new Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable();
        private string mtel4Tip = "";
        private string mcompanyName4Tip = "";
        private string mSex4Tip = "男";

        //入妈短信消费日志类型
        private string mComeFrom = "";

        private Obneza.CRM.ClubCard mclubcard = new Obneza.CRM.ClubCard();
        private string mclubcard4Tip = "";

        #region 楼层楼号设置
        //楼层楼号设置
        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        #endregion
        private Guest m_guest = new Guest();
        /// <summary>
        /// 中心类型表
        /// </summary>
        private ReserveCenterType mReserveCenterType = new ReserveCenterType();
        /// <summary>
        /// 中心类型表
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtReserveCenterType = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable();
        //封房相关
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable mVBlockedRoom4Today = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable();
        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable dtRegistrationGroupTemp = new Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable();

        #region 读取班单相关
        private string tempComRoomNo = "";
        /// <summary>
        /// 由于当前控件显示时为临时需要到所有的其它的控件有多个楼层进行控制，暂时缓存
        /// </summary>
        private RoomStatusPanel TempRoomStatusPanel = new RoomStatusPanel();
        #endregion

        private string returnstring4BLO = "";

        //房态图片索引
        private System.Int32 imageIndex = 6;
        #region"调换合间功能变量"
        private string strRoomType = "%";
        private string strRoomStatus = "%";
        #endregion
        #region"房号锁门端口"
        /// <summary>
        /// Default serial port name used for the room lock device.
        /// </summary>
        private String mRoomLockPort = "Com1";
        #endregion
        private TparmApp ReadTparmApp = default(TparmApp);

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmRoomsStatus4Panel()
        {
            // Must run first, because every following statement touches designer-created controls
            // such as TabBuildIngRoom, cbRoomType and toolStrip1.
            InitializeComponent();
            // The buildings table is kept in a field so Load can reuse the same row count to
            // choose between the tabbed and the single-panel layout without querying again.
            m_BuildingsDT = m_Building.GetBuildings();
            // The building tabs are shown only when there are two or more buildings; with zero or
            // one row they keep their designer visibility here and Load hides them.
            if (m_BuildingsDT.Rows.Count > 1)//若楼号个数大于1，则显示
            {
                TabBuildIngRoom.Visible = true;
            }
            m_BulidIngOnFloor = m_Room.Floors;          //楼层字母

            //绑定房间类型
            m_RoomTypesDT = m_RoomType.GetRoomTypes();
            // "全部" goes in first so index 0 always means all types and real types follow in table
            // order; with types A and B the items are 全部, A, B.
            this.cbRoomType.Items.Add("全部");
            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow vRoomTypesRow in m_RoomTypesDT)
            {
                this.cbRoomType.Items.Add(vRoomTypesRow.RoomTypeName);//绑定类型对应ComboBox
            }

            //为了不显示这一过程，解除事件
            cbRoomStatus.SelectedIndexChanged -= new EventHandler(this.SetisResetPanelControlValue);
            cbRoomType.SelectedIndexChanged -= new EventHandler(this.SetisResetPanelControlValue);
            rbRoomTypeRoomStatus.CheckedChanged -= new EventHandler(this.SetisResetPanelControlValue);
            // Both filters default to 全部, which matches the first item added above for the
            // room-type box.
            cbRoomType.Text = "全部";
            cbRoomStatus.Text = "全部";
            // Handlers are reattached only after the defaults are in place, so from now on every
            // user change to either filter or the view radio button triggers a panel reset.
            cbRoomStatus.SelectedIndexChanged += new EventHandler(this.SetisResetPanelControlValue);
            cbRoomType.SelectedIndexChanged += new EventHandler(this.SetisResetPanelControlValue);
            rbRoomTypeRoomStatus.CheckedChanged += new EventHandler(this.SetisResetPanelControlValue);

            #region 新方式分组
            CreateGroup();
            #endregion

            // The image list and the setting-driven values are applied together; tsbSet_Click
            // reruns the same pair when the settings change without a plan or image-system switch.
            setLvLargeImagelist(mSetting);
            setValueBySetting(mSetting);
            FlPanel.Flp.BackColor = Color.White;

            //设置主页面背景色
            ColorPlan.SetFrmColor(this);
            // The gradient toolbar and the coloured up/down labels apply only for a non-default
            // colour plan; the default plan keeps only what SetFrmColor set.
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                ColorPlan.SetColor4Gradient(toolStrip1);
                lbRoomUpDown.BackColor = HsHotelEnvironment.Color2;
                lbGuestUpDown.BackColor = HsHotelEnvironment.Color2;
            }

            //房间分布视图，添加图片
            string img = Application.StartupPath;//获取执行路径
            // The icon path is built from the startup directory with backslash separators, so it
            // resolves only on Windows-style paths.
            img = img + "\\" + "Picture" + "\\" + "餐饮图标" + "\\" + "后台.png";
            {
                Bitmap bitPic;//定义修饰Tab的image
                // A missing icon file just leaves the label without an image instead of throwing.
                if (System.IO.File.Exists(img))
                {
                    bitPic = new System.Drawing.Bitmap(img);
                    tsLable.Image = bitPic;//设置标签图片
                }
                //取得今天的封房
                mVBlockedRoom4Today = m_Reserve.GetVBlockedRoom4Today();
            }
        }
        private void FrmRoomsStatus4Panel_Load(object sender, EventArgs e)
        {
            // Menu visibility is set from the operator's room-status permissions before any data
            // loading starts.
            SetMenuItemVisibleByOperatorPower(GetRoomStatusPermit());

            #region  //线程调用
            // getBeginData runs on a separate thread and Load continues immediately without
            // waiting for it to finish.
            beginThread = new System.Threading.Thread(new System.Threading.ThreadStart(getBeginData));
            beginThread.Start();
            #endregion

            //解决房态图控件不能用键盘Insert、PageDown、PageUp、End、上下左右键在房态显示区域的滚动条上实现滚动。
            this.KeyPreview = true;
            // Same two-or-more-buildings rule as the constructor: multiple buildings get one tab
            // page each, otherwise the main panel is rebuilt to hold only the message label and
            // FlPanel.
            if (m_BuildingsDT.Rows.Count > 1)//若楼号个数大于1，则显示
            {
                TabBuildIngRoom.Visible = true;
                TabBuildIngRoom.Dock = DockStyle.Fill;
                //创建多楼号的页面
                CreateTabPage4BuildIng(m_BuildingsDT);
            }
            else
            {
                // Clearing first guarantees the single-building layout contains exactly lbMessage
                // and FlPanel and nothing left from the designer.
                panelFullFull.Controls.Clear();
                panelFullFull.Controls.Add(lbMessage);
                TabBuildIngRoom.Visible = false;
                //实例化新面板
                panelFullFull.Controls.Add(FlPanel);
                // The single-building option is hidden because there is only one building to show.
                rbSingle.Visible = false;
                FlPanel.Dock = DockStyle.Fill;
            }
            // The inventory is reloaded here so AddRoom4Flp builds tiles from current data rather
            // than anything cached at construction.
            m_vRoomDT = m_Room.GetRoomInventory();


            AddRoom4Flp();

            // The saved grouping is stored as a radio button's control name; the first
            // SRadioButtonEx whose Name matches is checked and the loop stops, and if none matches
            // no grouping button is checked here.
            foreach (Control c in panelFullTop.Controls)
            {
                if (c is Generic.SRadioButtonEx && c.Name == mSetting.Group4Rooms)
                {
                    ((Generic.SRadioButtonEx)c).Checked = true;
                    break;
                }
            }
            // The saved floor sort setting is converted to an integer and used directly as the
            // combo index, e.g. 0 selects the first entry and 1 the second; a value outside the
            // item range makes SelectedIndex throw ArgumentOutOfRangeException.
            cbByFloor.SelectedIndex = Convert.ToInt32(mSetting.SortAsc4Floor);
            // The parameter must equal Boolean.TrueString ("True") exactly; the comparison is
            // ordinal and case-sensitive, so "true" or "1" leaves the second screen off.
            if (HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("UseDoubleScreen") == Boolean.TrueString)
            {
                // The room-type screen opens only when more than one display is attached, even if
                // the parameter is enabled.
                if (Screen.AllScreens.Length > 1)
                {
                    // The secondary screen is opened with flag "B" and a reference back to this
                    // form so it can work against this board.
                    frmRoomTypeScreen = new FrmRoomTypeScreen();
                    frmRoomTypeScreen.OpenWithFlag = "B";
                    frmRoomTypeScreen.FrmRoomStatus = this;
                    frmRoomTypeScreen.Show();
                }
            }

            //楼层面板改变大小的事件
            FlPanel.Resize += new EventHandler(FlPanel_Resize);
            // Zero margin lets the panel sit flush inside its container.
            FlPanel.Margin = new Padding(0);
            FlPanel.Flp.MouseDown += Flp_MouseDown;
            FlPanel.Flp.BackColor = Color.White;
            // Both timers start only after the panel and its events are wired, so their first
            // ticks find the board in place.
            timerHourRoom.Start();
            lbTimer.Start();
            // Only the exact string "1" shows the card-reading button and lock-type selector; any
            // other value, including empty, hides them.
            if (mSetting.IsCheckInMakeCard == "1")
            {
                this.btnReadRoomCard.Visible = true;
                this.cmbRoomLockType.Visible = true;
            }
            else
            {
                this.btnReadRoomCard.Visible = false;
                this.cmbRoomLockType.Visible = false;
            }

            // Called last so the refresh runs after layout, grouping, sort order and event wiring
            // are all in place.
            Refurbish();
        }

        private void btnWalkin_Click(object sender, EventArgs e)
        {
            FunWalkIn();
        }
        /// <summary>
        /// 拼房开单
        /// </summary>
        private void FunWalkIn()
        {
            // Any selection, even of several rooms, takes this branch, and the method returns from
            // it either way, so the blank walk-in dialog below opens only when nothing is
            // selected.
            if (FlPanel.SelectedItems.Count > 0)
            {
                getVRoomInventoryRow();

                // Only a vacant clean room (空净) can be checked in; any other status shows a prompt
                // and stops.
                if (m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.空净)
                {
                    OpenCheckInWalkIn(m_vRoomInventoryRow);
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择空闲房间办理入住！");
                }
                return;
            }
            // With nothing selected the walk-in dialog opens without a preselected room.
            FrmCheckin4Walkin frmWalk = new FrmCheckin4Walkin();
            frmWalk.ShowDialog();
        }

        /// <summary>
        /// 调房
        /// </summary>
        private void ChangeRoom_Click(object sender, EventArgs e)
        {
            FunChangeRoom();
        }
        /// <summary>
        /// 调房
        /// </summary>
        private void FunChangeRoom()
        {
            // A room is prefilled only when exactly one is selected; zero or several selections
            // open the change-room dialog empty.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                // When the setting is "1", the room card must be closed in 调房 mode before the
                // change; if CloseRoomCardResult returns false the whole operation is abandoned.
                if (mSetting.IsResertCardBeforeCheckOut == "1" && !CloseRoomCardResult((int)EnumCardOperatorMode.调房, m_vRoomInventoryRow))
                {
                    return;
                }
                // The status test reads the row straight from the first selected tile.
                Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow vRoomInventoryRow = FlPanel.SelectedItems[0].VRoomInventoryRow;
                if (vRoomInventoryRow.Status == (byte)EnumRoomSwitch.在住 || vRoomInventoryRow.Status == (byte)EnumRoomSwitch.维修在住)
                {
                    // Only occupied rooms (在住 or 维修在住) preset OldRoomId; a vacant or other room
                    // opens the dialog without a source room.
                    new FrmChangeRoom() { OldRoomId = vRoomInventoryRow.RoomId }.ShowDialog();
                }
                else
                {
                    new FrmChangeRoom().ShowDialog();
                }
            }
            else
            {
                new FrmChangeRoom().ShowDialog();
            }
        }
        /// <summary>
        /// 价格调整
        /// </summary>
        private void btnRoomDiscountBill_Click(object sender, EventArgs e)
        {
            FunRoomDiscountBill();
        }
        /// <summary>
        /// 价格调整
        /// </summary>
        private void FunRoomDiscountBill()
        {
            // The dialog is created up front so the same instance is shown whether or not a room
            // was preset.
            FrmAdjustRoomRate frmAdjustRoomRate = new FrmAdjustRoomRate();
            if (FlPanel.SelectedItems.Count == 1)
            {
                Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow VRoomInventoryRow = FlPanel.SelectedItems[0].VRoomInventoryRow;
                // Hour rooms are rejected before the status check, so an occupied hour room never
                // reaches the rate dialog.
                if (VRoomInventoryRow.IsHourRoom)
                {
                    Generic.HshotelMessage.CheckInformationMessage("房间" + VRoomInventoryRow.RoomNo + "是钟点房，不能进行房价调整！");
                    return;
                }
                // RoomId is preset only for an occupied room; a selected vacant room still opens
                // the dialog, just without a room.
                if (VRoomInventoryRow.Status == (byte)EnumRoomSwitch.在住 || VRoomInventoryRow.Status == (byte)EnumRoomSwitch.维修在住)
                {
                    frmAdjustRoomRate.RoomId = VRoomInventoryRow.RoomId;
                }
            }
            frmAdjustRoomRate.ShowDialog();
        }
        private void btnDeposit_Click(object sender, EventArgs e)
        {
            FrmGuests frmGuests = new FrmGuests();
            frmGuests.ShowDialog();
        }
        /// <summary>
        /// 收取押金
        /// </summary>
        private void FunDeposit()
        {
            // Exactly one selection is required for the room-specific path; a selection of two or
            // more falls through to the standalone deposit form like an empty selection.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();

                if (m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.在住 || m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.维修在住)
                {
                    // Triggers the context-menu deposit item so the room-specific deposit runs
                    // through the same handler as a right-click.
                    mnuDeposit.PerformClick();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                }
                return;
            }
            // Without a single selected room the standalone deposit form opens.
            FrmDeposit frmDeposit = new FrmDeposit();
            frmDeposit.ShowDialog();
        }
        /// <summary>
        /// 收取账款
        /// </summary>
        private void btnCharge_Click(object sender, EventArgs e)
        {
            FrmGuestFoliosCheckOutList frmTemp = new FrmGuestFoliosCheckOutList();
            frmTemp.ShowDialog();

        }
        /// <summary>
        /// 收取账款
        /// </summary>
        private void FunCharge()
        {
            // Same single-selection rule as deposits: several selected rooms fall through to the
            // generic charge entry form.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();

                if (m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.在住 || m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.维修在住)
                {
                    // Delegates to the context-menu charge item so the room-specific charge uses
                    // the same code path as the menu.
                    mnuCharge.PerformClick();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                }
                return;
            }
            FrmEnterCharge frmCharge = new FrmEnterCharge();
            frmCharge.ShowDialog();
        }
        /// <summary>
        /// 账单列表
        /// </summary>
        private void btnGuestFolios_Click(object sender, EventArgs e)
        {
            FrmGuestFoliosList m_frmTemp = new FrmGuestFoliosList();
            // Opens the folio list on its 散客 tab; btnGroupFolios_Click opens the same form on the
            // 团体 tab.
            m_frmTemp.SelectTab = "散客";
            m_frmTemp.ShowDialog();
        }
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            FrmGuestHistory frmGuestHistory = new FrmGuestHistory();
            frmGuestHistory.ShowDialog();
        }
        /// <summary>
        /// 退房
        /// </summary>
        private void FunCheckOut()
        {
            // Checkout has no generic fallback: exactly one occupied room must be selected,
            // otherwise only a prompt appears.
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.在住 || m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.维修在住)
                {
                    // Runs the context-menu checkout item so checkout logic lives in one handler.
                    mnuCheckout.PerformClick();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                }
                return;
            }
            HshotelMessage.CheckInformationMessage("选择一个在住房间");
        }
        /// <summary>
        /// 客房外卖
        /// </summary>
        private void tsbTakeOut_Click(object sender, EventArgs e)
        {
            //连锁酒店,001操作员不能做商品外卖操作
            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete" && Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做商品外卖操作!");
                return;
            }
            HouseKeeping.FrmTakeOutSales frmTakeOutSales = new Obneza.Hotel.HouseKeeping.FrmTakeOutSales();
            frmTakeOutSales.ShowDialog();
        }
        private void tsbSet_Click(object sender, EventArgs e)
        {
            FrmHotelBaseSetting frmHotelBs = new FrmHotelBaseSetting();
            // The current settings are handed to the dialog and read back after it closes,
            // whatever button closed it.
            frmHotelBs.RoomStatusSet = mSetting;
            frmHotelBs.ShowDialog();
            mSetting = frmHotelBs.RoomStatusSet;
            // Plan A always makes the parent form rebuild the room-status view; for other plans
            // the parent rebuilds only when the image system type changed, otherwise the images
            // and values are reapplied here. The casts assume this form is hosted in
            // FrmHotelBusinessMain.
            if (mSetting.RoomStatusPlan == EnumRoomStatusPlan.A.ToString())
            {
                ((FrmHotelBusinessMain)this.ParentForm).RoomStatusFun();
            }
            else
            {
                if (Program.RoomImageSystemType != mSetting.RoomStatus)
                {
                    ((FrmHotelBusinessMain)this.ParentForm).RoomStatusFun();
                    // The new image system type is recorded so a later settings change with the
                    // same type takes the local reapply branch.
                    Program.RoomImageSystemType = mSetting.RoomStatus;
                    return;
                }
                else
                {
                    setLvLargeImagelist(mSetting);
                    setValueBySetting(mSetting);
                }
            }
        }
        /// <summary>
        /// 调班
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            FrmLockProg frmLockProg = new FrmLockProg();
            frmLockProg.ShowDialog();
            // Parent menus and toolbar are refreshed only when the shift-change dialog reports a
            // re-login, since only then can the operator's permissions change.
            if (frmLockProg.IsRLogin)
            {
                ((FrmHotelBusinessMain)this.ParentForm).SetMenuVisibleByEmpowerment();
                ((FrmHotelBusinessMain)this.ParentForm).setToolDisplay();//控制工具栏显示情况
            }
        }
        /// <summary>
        /// 关闭程序
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Exit happens only after confirmation; Application.Exit closes every open form of the
            // application, not just this one.
            if (HshotelMessage.DeleteQueryMessage("确实要退出客房管理吗？"))
            {
                Application.Exit();
            }
        }
        private void btnReserve_Click(object sender, EventArgs e)
        {
            Reservation.FrmReserve frmRes = new Obneza.Hotel.Reservation.FrmReserve();
            frmRes.ShowDialog();
        }

        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            FrmGroup frmGroup = new Obneza.Hotel.FrmGroup();
            frmGroup.Text = "新增团体";
            frmGroup.ShowDialog();
        }
        private void btnDelReserve_Click(object sender, EventArgs e)
        {
            DeleteReserve();
        }
        /// <summary>
        /// 行李寄存开单
        /// </summary>
        private void btnCheckBaggage_Click(object sender, EventArgs e)
        {
            // With exactly one room selected only an occupied room opens a baggage bill; a
            // selected vacant room does nothing and shows no message.
            if (FlPanel.SelectedItems.Count == 1)       //不为空才能执行查询语句
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.在住 || m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.维修在住)
                {
                    // The guest is looked up by the registration guest id carried on the inventory
                    // row.
                    Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable dt = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (dt.Rows.Count > 0)
                    {
                        // The first returned guest row is passed to the detail form.
                        new Hotel.HouseKeeping.FrmCheckBaggageBillDetail() { DrowVRegistrationGuests = dt[0] }.ShowDialog();

                    }
                    else
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                }
            }
            else
            {
                Obneza.Hotel.HouseKeeping.FrmCheckBaggageBillDetail frmCheckBaggageBillDetail = new Hotel.HouseKeeping.FrmCheckBaggageBillDetail();
                frmCheckBaggageBillDetail.ShowDialog();
            }
        }
        private void btnHourRoom2Resident_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.在住 || m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.维修在住)               {
                    // An occupied room is expected to have at least one registration row; the
                    // first row is taken as the room's registration.
                    m_vRegistrationFormsDT = m_RegistrationForm.GetRegistrationGuestsByRoomNo(m_vRoomInventoryRow.RoomNo);
                    m_vRegistrationFormsRow = m_vRegistrationFormsDT[0];
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("选择一个钟点房");
                    return;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个钟点房");
                return;
            }
            // The hour-room test uses the registration row, not the inventory row, and runs only
            // after a room passed the occupancy check above.
            if (!m_vRegistrationFormsRow.IsHourRoom)
            {
                HshotelMessage.CheckInformationMessage("“" + m_vRegistrationFormsRow.RoomNo + "”房间不是钟点房！");
                return;
            }
            FrmHourRoom2Resident hourRoom2Resident = new Reception.FrmHourRoom2Resident() { MvRegistrationFormsRow = m_vRegistrationFormsRow };
            hourRoom2Resident.ShowDialog();
        }
        private void btnResident2HourRoom_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                bool isFind = false;
                // Rejections run in a fixed order: group rooms, rooms already hourly, shared
                // rooms, then long-stay rooms; the nullable flags are tested for null first, so a
                // null flag counts as not set.
                if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                {
                    HshotelMessage.DeleteFaltMessage("团体房间不能转为钟点房！");
                    return;
                }
                if (m_vRoomInventoryRow.IsHourRoom)
                {
                    HshotelMessage.DeleteFaltMessage("钟点房不能再转为钟点房！");
                    return;
                }
                if (!m_vRoomInventoryRow.IsIsSpellRoomNull() && m_vRoomInventoryRow.IsSpellRoom)
                {
                    HshotelMessage.DeleteFaltMessage("拼房不能转为钟点房！");
                    return;
                }
                if (!m_vRoomInventoryRow.IsIsLongStayNull() && m_vRoomInventoryRow.IsLongStay)
                {
                    HshotelMessage.DeleteFaltMessage("长包房不能转为钟点房！");
                    return;
                }
                //当天入住的房间
                Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable dtGuest = m_RegistrationForm.GetRoomNo4Resident2HourRoom();
                if (m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.在住 || m_vRoomInventoryRow.Status == (byte)EnumRoomSwitch.维修在住)
                {
                    // Linear scan by room number; e.g. if the selected room 305 appears in the
                    // list, the dialog opens with RoomNo 305, otherwise the "checked in today"
                    // prompt appears.
                    foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow vRegistrationRow in dtGuest)
                    {
                        if (vRegistrationRow.RoomNo == m_vRoomInventoryRow.RoomNo)
                        {
                            isFind = true;
                            break;
                        }
                    }
                    if (isFind)
                    {
                        FrmResident2HourRoom frm = new FrmResident2HourRoom();
                        frm.RoomNo = m_vRoomInventoryRow.RoomNo;
                        frm.ShowDialog();
                        return;
                    }
                    else
                    {
                        Obneza.Generic.HshotelMessage.DeleteFaltMessage("请选择今天入住的房间转为钟点房！");
                        return;
                    }

                }
                else
                {
                    Obneza.Generic.HshotelMessage.DeleteFaltMessage("请选择今天入住的房间转为钟点房！");
                    return;
                }
            }
            else
            {
                // Without exactly one selection the conversion dialog opens without a room number.
                FrmResident2HourRoom frm = new FrmResident2HourRoom();
                frm.ShowDialog();
            }
        }

        private void btnWalkInByReserve_Click(object sender, EventArgs e)
        {
            // Reuses the reservation check-in context-menu item so both entry points share one
            // handler.
            reserveCheckInTSMenu.PerformClick();
        }
        private void btnSpellRoom_Click(object sender, EventArgs e)
        {
            // Shared-room check-in goes through FunSpellRooms.
            FunSpellRooms();
        }
        private void btnGroupFolios_Click(object sender, EventArgs e)
        {
            FrmGuestFoliosList m_frmTemp = new FrmGuestFoliosList();
            m_frmTemp.SelectTab = "团体";
            m_frmTemp.ShowDialog();
        }

        private void btnCheckOutList_Click(object sender, EventArgs e)
        {
            // Opens the same checkout list form that btnCharge_Click opens.
            FrmGuestFoliosCheckOutList m_frmTemp = new FrmGuestFoliosCheckOutList();
            m_frmTemp.ShowDialog();
        }

        private void btnDepositReminder_Click(object sender, EventArgs e)
        {
            FrmDepositReminder frmTemp = new FrmDepositReminder();
            frmTemp.ShowDialog();
        }
    }
}
