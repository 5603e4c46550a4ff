/*
 * Builds and drives the room-status screen, a code-created ListViewNF that shows rooms and is laid
 * out inside building tabs or one full panel. The constructor loads buildings, floors and room
 * types, and fills the room-type and room-status filter combos. It then picks the layout, wires
 * the list's mouse, drag and key events, and restores the grouping and floor-sort choices from
 * settings. Form Load applies menu permissions and attaches the filter handlers only after the
 * combos were preset. It also starts the timers and may open a second-screen form. Toolbar
 * handlers either open a modal dialog or first reload m_vRoomInventoryRow for one selected room
 * and gate on its status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.CRM;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Properties;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        /// <summary>
        /// Public wrapper over the isRunSms field, with no extra logic in either accessor.
        /// </summary>
        public bool IsRunSms
        {
            get { return isRunSms; }
            set { isRunSms = value; }
        }
        private bool m_PanelLockFlag = true;

        //楼栋
        private Building m_Building = new Building();
        /// <summary>
        /// Starts as an empty table, and the constructor replaces it with the result of
        /// GetBuildings. Its row count picks the tabbed layout or the single-panel layout.
        /// </summary>
        private CommonInfo4HotelDataSet.BuildingsDataTable m_BuildingsDT = new CommonInfo4HotelDataSet.BuildingsDataTable();

        //房间
        private Room m_Room = new Room();
        /// <summary>
        /// Starts empty; this part of the class neither reads nor replaces it.
        /// </summary>
        private CommonInfo4HotelDataSet.V_RoomInventoryDataTable m_vRoomDT = new CommonInfo4HotelDataSet.V_RoomInventoryDataTable();
        private RoomCard roomCard = new RoomCard();
        //房间类型
        private RoomType m_RoomType = new RoomType();
        private CommonInfo4HotelDataSet.RoomTypesDataTable m_RoomTypesDT = new CommonInfo4HotelDataSet.RoomTypesDataTable();

        //搜索
        Search search = new Search();
        string keyword = string.Empty;
        /// <summary>
        /// Prompt text for the search box, telling the user that room number, name or remarks can
        /// be searched.
        /// </summary>
        string searchTip = "录入房号,姓名,备注等信息";

        //注册信息
        private Obneza.Hotel.Reception.RegistrationForm m_RegistrationForm = new Obneza.Hotel.Reception.RegistrationForm();
        private CheckInDataSet.V_RegistrationGuestsDataTable m_vRegistrationFormsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        /// <summary>
        /// Two separately declared tables of the same registration-guest type (this one and
        /// m_VRegistrationGuestDTTemp below); they are different fields, so filling one leaves the
        /// other as it was.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable m_VRegistrationGuestsDTTemp = new CheckInDataSet.V_RegistrationGuestsDataTable();

        //房态
        private EnumRoomStatus enumRoomStatus = EnumRoomStatus.OnFloor;

        //在住客人
        private CheckInDataSet.V_RegistrationGuestsDataTable m_VRegistrationGuestDTTemp = new CheckInDataSet.V_RegistrationGuestsDataTable();
        private CheckInDataSet.V_RegistrationGuestsDataTable m_GuestNameInRoom=new CheckInDataSet.V_RegistrationGuestsDataTable();
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string m_GuestNameString="";

        //房态显示
        List<ListViewGroup> m_ListViewGroup2OnFloor = new List<ListViewGroup>();
        List<ListViewGroup> m_ListViewGroup2OnFloorDesc = new List<ListViewGroup>();
        List<ListViewGroup> m_ListViewRoomStatus = new List<ListViewGroup>();
        List<ListViewGroup> m_ListViewRoomType = new List<ListViewGroup>();
        List<ListViewGroup> m_ListViewCombineRooms = new List<ListViewGroup>();
        List<ListViewGroup> m_ListViewRoomTypeAndRoomStatus = new List<ListViewGroup>();
        List<ListViewGroup> m_ListViewCurrentUse = new List<ListViewGroup>();
        List<ListViewGroup> m_ListViewAll = new List<ListViewGroup>();
        /// <summary>
        /// Name of the grouping currently shown; it starts as "OnFloor", matching the initial
        /// enumRoomStatus value.
        /// </summary>
        string m_Condition = "OnFloor";
        /// <summary>
        /// Created in code rather than in the designer, so it exists before the constructor decides
        /// whether it goes into PanelFull or into the building tabs.
        /// </summary>
        ListViewNF lvRoomStatus = new ListViewNF();

        private Dictionary<string, string> m_RoomsStatusDictionary = new Dictionary<string, string>();

        //客房部
        private HouseKeeping.HouseKeeping mHouseKeeping = new HouseKeeping.HouseKeeping();

        //预订
        Reserve m_Reserve = new Reserve();
        private HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT = new HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();
        private HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT4Today = new HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();
        HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable mdtVBlockedrooms = new HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable();
        private HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable m_blockedRoomTypesDT = new HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable();
        //预订团举
        private Group mGroup = new Group();

        
        //酒店轮班处理
        private HotelRound hotelRound = new HotelRound();
        private HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RoundsDataTable m_Hotel_RoundsDT
            = new HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RoundsDataTable();
        private HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RoundsLogsDataTable m_Hotel_RoundsLogsDT
            = new HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RoundsLogsDataTable();
        private HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RegistrationFormsDataTable m_Hotel_RegistrationFormsDT
            = new HsHotelDAL.HotelDAL.RoundRoomsDataSet.Hotel_RegistrationFormsDataTable();

        //账单
        private HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable m_vGuestFoliosDT = new HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
        private Obneza.Hotel.Cashier.GuestFolio mGuestFolio = new Obneza.Hotel.Cashier.GuestFolio();
        //账单－商品
        private CommonInfo4HotelDataSet.V_BillsGoodsDataTable mDtVBillsGoods = new CommonInfo4HotelDataSet.V_BillsGoodsDataTable();
        //酒店商品
        private VGoods mGoods = new VGoods();
        /// <summary>
        /// Shared business-settings object that both the constructor and Load read: image list,
        /// group mode, floor sort order, card-making flag and room-card reset flag.
        /// </summary>
        Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        private IList<string> m_btnUnEnabledList = new List<string>();

        HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable dtblVChargePayments = new HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable();
        IList<CommonInfo4HotelDataSet.V_RoomInventoryRow> iListRoomNo = new List<CommonInfo4HotelDataSet.V_RoomInventoryRow>();
        Obneza.Common.OperateLog opLog = new Obneza.Common.OperateLog();
        //4层房态
        List<string> RoomNo4up = new List<string>();
        /// <summary>
        /// Plain string concatenation, so the result is only a valid path when BaseDirectory ends
        /// with a separator.
        /// </summary>
        private readonly string configFileName = AppDomain.CurrentDomain.BaseDirectory + "CommonBLL.dll.config";

        //调开门点
        private GModem gModem = new GModem();

        //房间类型
        CommonInfo4HotelDataSet.RoomTypesDataTable dtRoomTypesTemp = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();

        //房间信息
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable TempVRoomInventory = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable();
        int indexSelectItem = -1;

        private Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable dtSendMessage = new HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
        private SendSMSLogs mSendSms = new SendSMSLogs();
        string mTemplate = "";
        private GroupDataSet.V_RegistrationGroupsDataTable dtVRegistrationGroupsTemp4Tip
                = new GroupDataSet.V_RegistrationGroupsDataTable();

        private HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable dtReservationFormsFor = new HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable();
        string mtel4Tip = "";
        string mcompanyName4Tip = "";
        string mSex4Tip = "男";

        ClubCard mclubcard = new ClubCard();

        HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();



        Guest m_guest = new Guest();
        ReserveCenterType mReserveCenterType = new ReserveCenterType();
        HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtReserveCenterType = new HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable();
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsDataTable m_DtBillGoods = new CommonInfo4HotelDataSet.V_BillsGoodsDataTable();
        string strRoomType = "%";
        string strRoomStatus = "%";
        string returnstring4BLO = "";
        string mComeFrom = "";
        string mclubcard4Tip = "";
        int imageIndex = 6;
        string mRoomLockPort = "Com1";
        /// <summary>
        /// Holds a value of the same struct type that the ReadRoomCardcs import returns; default
        /// gives every field its zero value.
        /// </summary>
        private TparmApp ReadTparmApp = default(TparmApp);
        /// <summary>
        /// Runs before Load. Every lookup here (reserve center types, buildings, floors, room
        /// types, environment settings) goes to the data layer once per form instance, so a change
        /// made elsewhere only shows up after the tables are reloaded.
        /// </summary>
        public FrmRoomsStatus()
        {
            InitializeComponent();
            // Keeps the first reserve-center-type row whose IsBuilding flag is set. If no row has
            // it, drowReserveCenterTypeIsBuilding stays null, so any reader must allow for that.
            dtReserveCenterType = mReserveCenterType.GetReserveCenterType();
            foreach (HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow drowTemp in dtReserveCenterType)
            {
                if (drowTemp.IsBuilding)
                {
                    drowReserveCenterTypeIsBuilding = drowTemp;
                    break;
                }
            }
            m_BuildingsDT = m_Building.GetBuildings();
            // The floor list comes from the Room object rather than from the building table, so it
            // does not depend on which building tab is active.
            m_BulidIngOnFloor = m_Room.Floors;
            m_RoomTypesDT = m_RoomType.GetRoomTypes();

            // "All" is added first, so index 0 means no type filter. Index n then maps to the n-th
            // row of m_RoomTypesDT in the order GetRoomTypes returned it; for example, with three
            // room types the combo holds four items.
            cbRoomType.Items.Add("全部");
            foreach (CommonInfo4HotelDataSet.RoomTypesRow drTemp in m_RoomTypesDT)
            {
                cbRoomType.Items.Add(drTemp.RoomTypeName);
            }
            // Fixed list of status filter texts with "All" at index 0. Anything that maps a
            // selected index to a status relies on this exact order.
            cbRoomStatus.Items.Add("全部");
            cbRoomStatus.Items.Add("空闲");
            cbRoomStatus.Items.Add("住净房");
            cbRoomStatus.Items.Add("走客房");
            cbRoomStatus.Items.Add("预订");
            cbRoomStatus.Items.Add("住脏房");
            cbRoomStatus.Items.Add("维修房");
            cbRoomStatus.Items.Add("预订脏房");
            cbRoomStatus.Items.Add("预离住净房");
            cbRoomStatus.Items.Add("预离住脏房");

            // The defaults are set before the SelectedIndexChanged handlers are attached in Load,
            // so these assignments do not trigger a filtered refresh while the form is still being
            // built.
            cbRoomType.Text = "全部";
            cbRoomStatus.Text = "全部";
            // Image list and settings are applied before the layout choice below, so the list view
            // is fully configured before it is placed in a container.
            setLvLargeImagelist(mSetting);
            setValueBySetting(mSetting);
            lvRoomStatus.View = View.LargeIcon;
            // With two or more buildings, each gets its own tab page. With one building, or none,
            // the tabs are hidden and the list view fills PanelFull directly; rbSingle is hidden
            // and rbAll is forced on, so single-building filtering is not offered.
            if (m_BuildingsDT.Rows.Count > 1)
            {
                TabBuildIngRoom.Visible = true;
                TabBuildIngRoom.Dock = DockStyle.Fill;
                CreateTabPage4BuildIng(m_BuildingsDT);
            }
            else
            {
                TabBuildIngRoom.Visible = false;
                PanelFull.Controls.Clear();
                PanelFull.Controls.Add(lvRoomStatus);
                lvRoomStatus.Dock = DockStyle.Fill;
                rbSingle.Visible = false;
                rbAll.Checked = true;
            }

            //ListView右键事件
            lvRoomStatus.MouseEnter += new EventHandler(MouseEnter);
            // The mouse, drag and key handlers are attached once here, in the constructor.
            // Attaching them again elsewhere would make each event run its handler twice.
            lvRoomStatus.MouseClick += new MouseEventHandler(MouseClick);
            lvRoomStatus.MouseDoubleClick += new MouseEventHandler(MouseDoubleClick);
            lvRoomStatus.MouseDown += new MouseEventHandler(MouseDown);
            // HideSelection false keeps the selected room highlighted when focus moves to the
            // toolbar, which matters because the toolbar handlers act on SelectedItems.
            lvRoomStatus.ShowItemToolTips = true;
            lvRoomStatus.HideSelection = false;
            lvRoomStatus.GridLines = true;
            // AllowDrop lets the list accept the DragDrop event attached below. ItemDrag starts a
            // drag from an item, so the same list is both the source and the target of the drag.
            lvRoomStatus.AllowDrop = true;
            //拖拽事件
            lvRoomStatus.ItemDrag += new ItemDragEventHandler(ListViewItemDrag);
            lvRoomStatus.DragDrop += new DragEventHandler(DoDragDrop);
            lvRoomStatus.GiveFeedback += new GiveFeedbackEventHandler(ListView_GiveFeedback);
            lvRoomStatus.ItemMouseHover += new ListViewItemMouseHoverEventHandler(ItemMouseHover);
            lvRoomStatus.KeyUp += new KeyEventHandler(KeyUps);
            // Restores the saved grouping by checking the SRadioButtonEx whose Name equals
            // Group4Rooms. If no control matches, this loop checks none, and the loop stops at the
            // first match.
            foreach (Control c in group4Rooms.Controls)
            {
                if (c is SRadioButtonEx && c.Name == mSetting.Group4Rooms)
                {
                    ((SRadioButtonEx)c).Checked = true;
                    break;
                }
            }
            // The saved sort flag is converted to an integer and used as the index, so 0 selects
            // the first entry and 1 the second. A value outside the item range makes SelectedIndex
            // throw.
            cbByFloor.SelectedIndex = Convert.ToInt32(mSetting.SortAsc4Floor);
            ColorPlan.SetFrmColor(this);
            // Only the WalkInBillWithDepoist row is used here. If it is absent, m_printDeposit
            // keeps its default of false; if present, its value must parse as a boolean or
            // Convert.ToBoolean throws.
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();

            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow item in HotelSettingTable.Rows)
            {
                if (item.ParamCode == "WalkInBillWithDepoist")
                {
                    m_printDeposit = Convert.ToBoolean(item.ParamValue);
                    break;
                }
            }
            #region 添加餐饮按钮
            // The picture path is built from the startup folder, and the image is only assigned if
            // the file exists, so a missing file just leaves the button without an image. A Bitmap
            // created from a file keeps that file open for as long as the bitmap lives.
            string mFilepath = Application.StartupPath;
            mFilepath += @"\Picture\餐饮图标\后台.png";
            if (System.IO.File.Exists(mFilepath))
            {
                System.Drawing.Bitmap bm = new Bitmap(mFilepath);
                this.tsLable.Image = bm;
            }
            #endregion
        }
        /// <summary>
        /// Permissions are applied first, so the menu items are already hidden or shown before the
        /// refresh timer and the final button click can run code that depends on them.
        /// </summary>
        private void FrmRoomsStatus_Load(object sender, EventArgs e)
        {
            SetMenuItemVisibleByOperatorPower(GetRoomStatusPermit());
            // KeyPreview lets the form see key presses before the focused control does, so
            // form-level shortcuts work even while the list or a combo has focus.
            KeyPreview = true;
            //调用房态
            timerefurbish.Start();
            // These handlers are attached only now, after the constructor set both combos to
            // "All". The preset values therefore never trigger a filter refresh, and only user
            // changes do.
            rbRoomTypeRoomStatus.CheckedChanged += rbRoomTypeRoomStatus_CheckedChanged;
            cbRoomType.SelectedIndexChanged += cbRoomType_SelectedIndexChanged;
            cbRoomStatus.SelectedIndexChanged += cbRoomStatus_SelectedIndexChanged;

            // Any color plan other than the default gets the gradient toolbar and the matching
            // label colors; the default plan leaves the designer colors as they are.
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                ColorPlan.SetColor4Gradient(toolStrip1);
                lbRoomUpDown.BackColor = HsHotelEnvironment.Color2;
                lbGuestUpDown.BackColor = HsHotelEnvironment.Color2;
            }
            lbTimer.Start();
            // The second-screen room-type form opens only when the setting is exactly "True" and
            // more than one screen is attached. Its FrmRoomStatus is set before Show, so the new
            // form can reach this form from the start.
            if (HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("UseDoubleScreen") == "True")
            {
                if (Screen.AllScreens.Length > 1)
                {
                    frmRoomTypeScreen = new FrmRoomTypeScreen();
                    frmRoomTypeScreen.FrmRoomStatus = this;
                    frmRoomTypeScreen.Show();
                }
            }

            // The card-reading button and lock-type combo are shown only when the setting is
            // exactly "1"; any other value, including an empty one, hides both.
            if (mSetting.IsCheckInMakeCard == "1")
            {
                btnReadRoomCard.Visible = true;
                cmbRoomLockType.Visible = true;
            }
            else
            {
                btnReadRoomCard.Visible = false;
                cmbRoomLockType.Visible = false;
            }
            // Simulates a click on toolStripButton1 as the last step of Load, so whatever that
            // button's handler does runs after permissions, handlers, timers and the second screen
            // are in place.
            toolStripButton1.PerformClick();
        }

        //预订
        private void btnReserve_Click(object sender, EventArgs e)
        {
            // Opens the reservation dialog modally; nothing here reads its result.
            FrmReserve frmReserve = new FrmReserve();
            frmReserve.ShowDialog();
        }
        //开团
        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            // The caption is set before ShowDialog, so the group form opens titled as a new group.
            FrmGroup frmGroup = new FrmGroup();
            frmGroup.Text = "新增团体";
            frmGroup.ShowDialog();
        }
        //删除预订
        private void btnDelReserve_Click(object sender, EventArgs e)
        {
            DelReserve();
        }

        //行李登记
        private void btnCheckBaggage_Click(object sender, EventArgs e)
        {
            // With exactly one room selected, the baggage form gets that room's guest, but only
            // for the two statuses the comment marks as occupied (2 and 16). Any other status
            // makes the handler do nothing at all. With zero or several rooms selected, an empty
            // baggage form opens instead.
            if (lvRoomStatus.SelectedItems.Count == 1)            //选择一间房间
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)    //在住，在住脏
                {
                    // The guest is fetched by RegistrationGuestId from the reloaded room row, and
                    // only the first returned row is passed on. An empty result shows a message
                    // and opens no form.
                    CheckInDataSet.V_RegistrationGuestsDataTable registTable = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (registTable.Rows.Count > 0)
                    {
                        FrmCheckBaggageBillDetail frmCheckBaggageBillDetail = new FrmCheckBaggageBillDetail();
                        frmCheckBaggageBillDetail.DrowVRegistrationGuests = registTable[0];
                        frmCheckBaggageBillDetail.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                    }
                }
            }
            else
            {
                FrmCheckBaggageBillDetail frmCheckBaggageBillDetail = new FrmCheckBaggageBillDetail();
                frmCheckBaggageBillDetail.ShowDialog();
            }
        }
        //钟点房转在住
        private void btnHourRoom2Resident_Click(object sender, EventArgs e)
        {
            // Conversion needs exactly one selected room in status 2 or 16; every other case shows
            // the same prompt and returns before any form is built.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    // Loads the registration guests by room number and keeps the first row as
                    // m_vRegistrationFormsRow. The IsHourRoom check below reads that row, so it
                    // must be loaded first.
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
            // An occupied room that is not an hour room is rejected, and the message includes the
            // room number.
            if (m_vRegistrationFormsRow.IsHourRoom == false)
            {
                HshotelMessage.CheckInformationMessage("“" + m_vRegistrationFormsRow.RoomNo + "”房间不是钟点房！");
                return;
            }
            FrmHourRoom2Resident frm = new FrmHourRoom2Resident();
            frm.MvRegistrationFormsRow = m_vRegistrationFormsRow;
            frm.ShowDialog();
        }
        //在住转钟点房
        private void btnResident2HourRoom_Click(object sender, EventArgs e)
        {
            // With one room selected, the checks run in a fixed order: group room, already an hour
            // room, shared room, long-stay room. The first match shows its message and returns.
            // The nullable flags are tested for null before they are read, because reading a null
            // typed-DataSet column throws.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                bool flag = false;
                if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                {
                    HshotelMessage.DeleteFaltMessage("团体房间不能转为钟点房！");
                    return;
                }
                else if (m_vRoomInventoryRow.IsHourRoom)
                {
                    HshotelMessage.DeleteFaltMessage("钟点房不能再转为钟点房！");
                    return;
                }
                else if (!m_vRoomInventoryRow.IsIsSpellRoomNull() && m_vRoomInventoryRow.IsSpellRoom)
                {
                    HshotelMessage.DeleteFaltMessage("拼房不能转为钟点房！");
                    return;
                }
                else if (!m_vRoomInventoryRow.IsIsLongStayNull() && m_vRoomInventoryRow.IsLongStay)
                {
                    HshotelMessage.DeleteFaltMessage("长包房不能转为钟点房！");
                    return;
                }
                // Only rooms that appear in this list may convert, and the message ties the list
                // to today's check-ins. Even then, the room must still be in status 2 or 16, and a
                // match by RoomNo sets flag.
                CheckInDataSet.V_RegistrationGuestsDataTable registTable = m_RegistrationForm.GetRoomNo4Resident2HourRoom();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    foreach (CheckInDataSet.V_RegistrationGuestsRow dr in registTable)
                    {
                        if (dr.RoomNo == m_vRoomInventoryRow.RoomNo)
                        {
                            flag = true;
                            break;
                        }
                    }
                    if (flag)
                    {
                        FrmResident2HourRoom frm2 = new FrmResident2HourRoom();
                        frm2.RoomNo = m_vRoomInventoryRow.RoomNo;
                        frm2.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.DeleteFaltMessage("请选择今天入住的房间转为钟点房！");
                        return;
                    }
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("请选择今天入住的房间转为钟点房！");
                    return;
                }
            }
            else
            {
                // With no selection, or with several rooms selected, the conversion form opens
                // without a preset room number.
                FrmResident2HourRoom frm1 = new FrmResident2HourRoom();
                frm1.ShowDialog();
            }

        }
        //转到预订
        private void btnWalkInByReserve_Click(object sender, EventArgs e)
        {
            // Reuses the context-menu item's Click handler, so both entry points run the same
            // check-in-from-reservation logic.
            reserveCheckInTSMenu.PerformClick();
        }
        //拼房
        private void btnSpellRoom_Click(object sender, EventArgs e)
        {
            FunSpellRooms();
        }
        //团体账单
        private void btnGroupFolios_Click(object sender, EventArgs e)
        {
            FrmGuestFoliosList frmGuestFoliosList = new FrmGuestFoliosList();
            // The same folio list form serves group and individual folios; SelectTab picks which
            // tab opens, here the group tab.
            frmGuestFoliosList.SelectTab = "团体";
            frmGuestFoliosList.ShowDialog();
        }
        //预离宾客账单一览
        private void btnCheckOutList_Click(object sender, EventArgs e)
        {
            FrmGuestFoliosCheckOutList frmCheckOutGuest = new FrmGuestFoliosCheckOutList();
            frmCheckOutGuest.ShowDialog();
        }
        //保证金未交提醒
        private void btnDepositReminder_Click(object sender, EventArgs e)
        {
            FrmDepositReminder frmDepositReminder = new FrmDepositReminder();
            frmDepositReminder.ShowDialog();
        }
        //借用物品
        private void btnBorrow_Click(object sender, EventArgs e)
        {
            // Same flow as baggage registration: one occupied room sends its guest to the borrow
            // form. Any other status does nothing, and no selection or several selected rooms open
            // an empty form.
            if (lvRoomStatus.SelectedItems.Count == 1)            //选择一间房间
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)    //在住，在住脏
                {
                    CheckInDataSet.V_RegistrationGuestsDataTable registTable = m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (registTable.Rows.Count > 0)
                    {
                        FrmBorrowGoods_iu frm = new FrmBorrowGoods_iu();
                        frm.DrowVRegistrationGuest = registTable[0];
                        // RoomNoEnabled is set only when IsSpellRoom has a value: true for shared
                        // rooms, false otherwise. When the column is null, the borrow form keeps
                        // its own default.
                        if (!m_vRoomInventoryRow.IsIsSpellRoomNull())
                        {
                            if (m_vRoomInventoryRow.IsSpellRoom)
                            {
                                frm.RoomNoEnabled = true;
                            }
                            else
                            {
                                frm.RoomNoEnabled = false;
                            }
                        }
                        frm.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                    }
                }
            }
            else
            {
                FrmBorrowGoods_iu frm = new FrmBorrowGoods_iu();
                frm.ShowDialog();
            }
        }
        //归还物品
        private void btnReturnGoods_Click(object sender, EventArgs e)
        {
            FunReturnGoods();
        }
        //叫醒
        private void btnWakeUp_Click(object sender, EventArgs e)
        {
            // Unlike the baggage and borrow handlers, a selected room that is not occupied gets an
            // explicit message here instead of being ignored silently.
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                getVRoomInventoryRow();
                if (m_vRoomInventoryRow.Status == 2 || m_vRoomInventoryRow.Status == 16)
                {
                    CheckInDataSet.V_RegistrationGuestsDataTable registTable =
                        m_RegistrationForm.GetRegistrationGuestById(m_vRoomInventoryRow.RegistrationGuestId);
                    if (registTable.Rows.Count > 0)
                    {
                        FrmWakeUp_iu frm = new FrmWakeUp_iu();
                        frm.DrowVRegistrationGuests = registTable[0];
                        frm.ShowDialog();
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("获取客人信息失败！");
                    }
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("请选择在住房间办理叫醒！");
                }

            }
            else
            {
                FrmWakeUp_iu frm = new FrmWakeUp_iu();
                frm.ShowDialog();
            }

        }
        //转清扫房
        private void btnTurnClearRoom_Click(object sender, EventArgs e)
        {
            turnClearRoom();
        }
        //免客查房
        private void btnNoGuest_Click(object sender, EventArgs e)
        {
            if (lvRoomStatus.SelectedItems.Count == 1)
            {
                // Reads the row straight from the selected item's Tag instead of calling
                // getVRoomInventoryRow, so m_vRoomInventoryRow is left unchanged by this handler.
                CommonInfo4HotelDataSet.V_RoomInventoryRow vRowTemp = (CommonInfo4HotelDataSet.V_RoomInventoryRow)lvRoomStatus.SelectedItems[0].Tag;

                if (vRowTemp.Status == 2 || vRowTemp.Status == 16)
                {
                    FrmMiniPosting frm = new FrmMiniPosting();
                    frm.RoomNo = vRowTemp.RoomNo;
                    frm.ShowDialog();
                }
                else if (vRowTemp.Status == 8 || vRowTemp.Status == 32 || vRowTemp.Status == 1 || vRowTemp.Status == 4)
                {
                    HshotelMessage.CheckInformationMessage("选择一个在住房间");
                    return;
                }
            }
            else
            {
                FrmMiniPosting frm = new FrmMiniPosting();
                frm.ShowDialog();
            }
        }
        //补打维修房账单
        private void btnRepairBill_Click(object sender, EventArgs e)
        {
            SetRepairRoomBill();
        }
        //散客入住
        private void btnWalkin_Click(object sender, EventArgs e)
        {
            FunWalkIn();
        }
        //换房
        private void ChangeRoom_Click(object sender, EventArgs e)
        {
            // When exactly one room is selected and the reset-card setting is "1", the room card
            // is closed before the room change. m_vRoomInventoryRow is passed as it stands,
            // because this handler does not reload it first. A false result stops the change.
            if (lvRoomStatus.SelectedItems.Count == 1 && mSetting.IsResertCardBeforeCheckOut == "1")
            {
                if (!CloseRoomCardResult(1, m_vRoomInventoryRow))
                {
                    return;
                }
            }
            FunChangeRoom();
        }
        //房间折扣账单添加
        private void btnRoomDiscountBill_Click(object sender, EventArgs e)
        {
            FunRoomDiscountBill();
        }
        //押金登记
        private void btnDeposit_Click(object sender, EventArgs e)
        {
            // The deposit button opens the guest form; the deposit step itself happens inside that
            // form.
            FrmGuests frmGuests = new FrmGuests();
            frmGuests.ShowDialog();
        }
        //挂帐
        private void btnCharge_Click(object sender, EventArgs e)
        {
            FrmGuestFoliosCheckOutList frm = new FrmGuestFoliosCheckOutList();
            frm.ShowDialog();
        }
        //客账一览
        private void btnGuestFolios_Click(object sender, EventArgs e)
        {
            FrmGuestFoliosList frmGuestFoliosList = new FrmGuestFoliosList();
            // Same form as group folios, opened on the individual-guest tab.
            frmGuestFoliosList.SelectTab = "散客";
            frmGuestFoliosList.ShowDialog();
        }
        //退房
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            FrmGuestHistory frm = new FrmGuestHistory();
            frm.ShowDialog();

        }

        //外卖商品销售
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            // Blocks takeaway sales only for operator "001" when the chain type is "Complete".
            // Every other operator, and every other chain type, goes straight to the sales form.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做商品外卖操作!");
                return;
            }
            FrmTakeOutSales frm = new FrmTakeOutSales();
            frm.ShowDialog();
        }
        //权限登录
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            // After the lock dialog closes, the parent form's menus and toolbar are refreshed only
            // if IsRLogin reports a new login. This assumes the form is hosted inside
            // FrmHotelBusinessMain.
            FrmLockProg frmLockProg = new FrmLockProg();
            frmLockProg.ShowDialog();
            if (frmLockProg.IsRLogin)
            {
                ((FrmHotelBusinessMain)this.ParentForm).SetMenuVisibleByEmpowerment();
                ((FrmHotelBusinessMain)this.ParentForm).setToolDisplay();
            }
        }


        #region 门锁接口(PRoomLock.dll)

        //参数取消注册
        [System.Runtime.InteropServices.DllImport("PRoomLock.dll")]
        public static extern void closeConnect(string lockname);

        //初始化连接门锁
        [System.Runtime.InteropServices.DllImport("PRoomLock.dll")]
        public static extern bool ConnectNewDB(string lockname, IntPtr FrmDll, string connevtstr, string port);

        //取状态
        [System.Runtime.InteropServices.DllImport("PRoomLock.dll")]
        public static extern int getNewcontent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] System.Text.StringBuilder str);

        /// <summary>
        /// 读房卡
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PRoomLock.dll")]
        public static extern TparmApp ReadRoomCardcs(int Content_parm);

        //读房卡(新接口)
        [System.Runtime.InteropServices.DllImport("PRoomLock.dll")]
        public static extern string ReadRoomCardcsEx(int Content_parm);

        #endregion

        #region 委托

        /// <summary>
        /// 双屏显示:选中房间改变时通知房类屏
        /// </summary>
        public DoubleScreenChangedHandler DoubleScreenChange;

        /// <summary>
        /// 主窗体提供的房态菜单权限
        /// </summary>
        public FrmHotelBusinessMain.GetRoomStatusPermit GetRoomStatusPermit;

        #endregion

        #region 字段

        //当前房间
        private CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRow;
        //查找到的房间
        private CommonInfo4HotelDataSet.V_RoomInventoryDataTable resRooms;
        //查找到的房间项
        private ListViewItem foundItem;
        //当前楼座
        private CommonInfo4HotelDataSet.BuildingsRow m_BuildingsRow;
        //楼座的楼层
        private IList<byte> m_BulidIngOnFloor;
        //房态菜单权限
        private IDictionary<string, bool> dicRoomStatusPerimt;

        //当前宾客账户
        private AccountDataSet.V_GuestFoliosRow m_vGuestFoliosRow;
        //当前入住单
        private CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;

        //预订
        private ReserveDataSet.ReservationFormsRow ReservationFormsRow;
        private ReserveDataSet.Hotel_ReservationFormsRow ReserveRow;
        private ReserveDataSet.Hotel_RegistrationGroupsRow RegisGroupRow;
        private ReserveDataSet.V_BlockedRoomsRow VBlockedroomsRow;
        private ReserveDataSet.BlockedRoomsRow m_BlockedRoomsRow;
        private ReserveDataSet.V_BlockedRoomsRow mdrowVBlockedRooms;
        private ReserveDataSet.ReservationFormsRow mdrowReservationForms;
        private ReserveDataSet.ReservationFormsDataTable mdtblReservationForms;
        /// <summary>
        /// Set in the constructor to the first reserve-center-type row flagged IsBuilding; it stays
        /// null when no such row exists.
        /// </summary>
        private ReserveDataSet.Hotel_ReserveCenterTypeRow drowReserveCenterTypeIsBuilding;
        //双屏显示提示信息
        private ReserveDataSet.ReservationFormsRow dRowReservationFormsTemp4Tip;
        private CRMBLLDataSet.V_ClubCardsRow mCCRow4Tip;

        //会员卡
        private CRMBLLDataSet.V_ClubCardsRow mCCRow;
        //短信
        private SendSMSDataSet.SendMessageRow drowSendMessage;
        /// <summary>
        /// Backing field for IsRunSms, so the property and any direct use of the field always see
        /// the same value.
        /// </summary>
        private bool isRunSms;
        private string mRoomTypeMES;
        /// <summary>
        /// This and mRoomTypeMES are declared as separate fields and start null; nothing in this
        /// part of the class assigns either one.
        /// </summary>
        private string mRoomTypeSMS;

        //查房
        private RoundRoomsDataSet.Hotel_RegistrationFormsRow m_Hotel_RegistrationFormsRow;
        private RoundRoomsDataSet.Hotel_RoundsRow m_Hotel_RoundsRow;
        /// <summary>
        /// This and the round row above start null; nothing in this part of the class assigns them.
        /// </summary>
        private RoundRoomsDataSet.Hotel_RoundsLogsRow m_Hotel_RoundsLogsRow;
        //维修单
        private HouseKeepingDataSet.RepairFormsRow m_RepairFOrmsRow;

        //是否打印押金单
        private bool m_printDeposit;
        //结账后是否打开押金
        private bool mopenDeposit;
        //是否查找钟点房
        private bool isfindhour;
        //是否使用新门锁接口
        private bool isNewLockAPI;

        //当前活动窗体
        private System.Windows.Forms.Form form;
        //软键盘
        private FrmKeyBoardOpen4Hotel frmKeyBoardOpen4Hotel;
        //双屏房类显示
        private FrmRoomTypeScreen frmRoomTypeScreen;

        #endregion
    }
}
