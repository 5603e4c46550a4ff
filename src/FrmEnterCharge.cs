/*
 * Lets an operator post a charge to an in-house guest, group or reservation folio, or open an
 * existing charge read-only to reprint it or add a signature. The caller's flags and rows
 * (IsReverseFolio, EnterCharge4Group, IsReservation, openFlag, RoomNo, FolioId and the preset
 * rows) decide at load which list feeds the name picker and which inputs are locked. Picking a
 * room builds a host-guest list through GetGuestDataDisplay. Picking a name resolves the folio
 * through ListNameChanged, and SetFoliosMessageDisplay then shows the balance. Saving runs
 * CheckData, compares the balance plus locked amount with the entered sum, and posts through
 * GuestFolio.EnterCharge, then prints, closes or clears the form for the next entry. m_FolioId,
 * m_vGuestFoliosRow and m_Amount are shared state written by these steps and read when saving, so
 * the caller must set the properties before the form is shown.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using static Obneza.HsHotelDAL.EmployeeDataSet;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet;
using Obneza.Hotel.Properties;
using Obneza.Hotel;
using Obneza.Common;
using System.Drawing;
using Obneza.Hotel.Reservation;
using static Obneza.HsHotelDAL.HotelDAL.CheckInDataSet;
using static Obneza.HsHotelDAL.HotelDAL.GroupDataSet;
using static Obneza.HsHotelDAL.HotelDAL.ReserveDataSet;

namespace Obneza.Hotel
{
    /// <summary>
    /// 消费单
    /// </summary>
    public partial class FrmEnterCharge : Form
    {
        Employee employee = new Employee();
        /// <summary>
        /// Serves the balance, folio and charge-payment queries and performs the save; its
        /// BmpHandPen is set just before each EnterCharge call, and because the object lives as
        /// long as the form, the value persists between saves.
        /// </summary>
        GuestFolio m_GuestFolio = new GuestFolio();
        Charge charge = new Charge();
        RegistrationForm m_RegistrationForm = new RegistrationForm();
        Group m_group = new Group();

        /// <summary>
        /// Only UseHandPen, ConsumeRoom and PrintType are read: they switch the signature controls,
        /// the print prompt after saving and the report template.
        /// </summary>
        Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

        private EmployeesDataTable m_EmployeesDT = new EmployeesDataTable();
        private EmployeesRow m_employeesrow;
        private ChargesDataTable m_ChargesDT = new ChargesDataTable();
        private ChargesRow m_ChargesRow;
        /// <summary>
        /// Holds every registration loaded at form load; GetGuestDataDisplay filters this table by
        /// room number, so if it is empty every room lookup gives an empty guest list.
        /// </summary>
        private V_RegistrationGuestsDataTable V_RegistrationGuestsDataTable = new V_RegistrationGuestsDataTable();
        /// <summary>
        /// Host rows for the chosen room, rebuilt on each lookup and bound as the guest picker's
        /// source; load locks the name picker when this holds exactly one row.
        /// </summary>
        private V_RegistrationGuestsDataTable m_vRegistrationForms2GuestDT = new V_RegistrationGuestsDataTable();
        private V_RegistrationGuestsRow m_vRegistrationForms2GuestRow;
        /// <summary>
        /// Holds the most recent folio query result and is overwritten by SetFoliosMessageDisplay,
        /// ListNameChanged and the reservation lookup in btnOk_Click.
        /// </summary>
        private V_GuestFoliosDataTable m_vGuestFoliosDT = new V_GuestFoliosDataTable();
        private V_RegistrationGroupsDataTable mVRegistrationGroupsDataTable = new V_RegistrationGroupsDataTable();
        private V_RegistrationGroupsDataTable v_RegistrationGroupsDT = new V_RegistrationGroupsDataTable();
        private EnvironmentSettingsDataTable HotelSettingTable = new EnvironmentSettingsDataTable();
        private V_ChargePaymentsDataTable mTable = new V_ChargePaymentsDataTable();
        private RoomsDataTable mRoomtable = new RoomsDataTable();
        private Room mRoom = new Room();

        private Boolean isRoomNoEnable;
        private decimal m_Money4Folio = 0;
        private int rowindex1;
        /// <summary>
        /// Folio found by ListNameChanged for the selected name; its FolioId becomes m_FolioId,
        /// which is the folio charged on save.
        /// </summary>
        private V_GuestFoliosRow VGuestFoliosRow;

        private RoomsRow mRoomrow;
        //模板文件路径
        private string cReportLocalName = "消费单.grf";
        //报表对象变量
        private grproLib.GridppReport mReport = new grproLib.GridppReportClass();
        /// <summary>
        /// Kept hidden and added to the form's controls by PrintFun, which uses it to print the
        /// report built by GetEnterChargeReceipt without showing a preview.
        /// </summary>
        private AxgrproLib.AxGRPrintViewer axGRPrintViewerChange = new AxgrproLib.AxGRPrintViewer();

        /// <summary>
        /// Captures a signature into a file (SaveToJPGFile) and reads it back as an image
        /// (GetImgFromJPGFile); in modify mode the stored signature is displayed through this same
        /// read.
        /// </summary>
        private HandPenSign mHandPenSign = new HandPenSign();
        private HandPen mHandPen = new HandPen();
        /// <summary>
        /// Signature rows stored for the charge being viewed, loaded in modify mode;
        /// btnHandPen_Click appends a new row here and saves the whole table.
        /// </summary>
        private HandPensDataTable dtHandPens = new HandPensDataTable();
        private HandPensRow drowHandPens;
        private V_RegistrationGroupsDataTable mVRegistrationGroupsDT = new V_RegistrationGroupsDataTable();
        IntPtr p;  //非托管内存指针 
        int returnValue;

        /// <summary>
        /// Group rows supplied by the caller for a reversal; when this table has any row at load,
        /// the form takes the group layout and preselects the first row's Id.
        /// </summary>
        public V_RegistrationGroupsDataTable MVRegistrationGroupsDT
        {
            get { return mVRegistrationGroupsDT; }
            set { mVRegistrationGroupsDT = value; }
        }
        private V_RegistrationGuestsRow V_RegistrationGuestsRow;
        /// <summary>
        /// Folio row of the account being charged. On a reversal load the caller must set it,
        /// because its FolioId and ACano are read there. SetFoliosMessageDisplay replaces it, and
        /// btnOk_Click writes Remarks to it on the individual-guest path, so it must not be null at
        /// that point.
        /// </summary>
        public V_GuestFoliosRow m_vGuestFoliosRow;
        /// <summary>
        /// When true, load builds the pickers from the caller's folio or group rows instead of from
        /// current occupancy.
        /// </summary>
        public Boolean IsReverseFolio
        {
            get { return m_isReverseFolio; }
            set { m_isReverseFolio = value; }
        }
        private bool m_isReverseFolio;//是否为冲账

        private V_RegistrationGroupsRow m_VRegistrationGroupsRow;
        /// <summary>
        /// For group entry, preselects the group in the name picker, supplies m_FolioId and locks
        /// the picker.
        /// </summary>
        public V_RegistrationGroupsRow VRegistrationGroupsRow
        {
            get { return m_VRegistrationGroupsRow; }
            set { m_VRegistrationGroupsRow = value; }
        }

        private string m_RoomNo = "";
        /// <summary>
        /// When set for a new entry, the room is typed in, its guests are listed and the picker is
        /// locked. In modify mode it is only display text. If it is empty and GroupName is set,
        /// modify mode uses the group layout instead.
        /// </summary>
        public string RoomNo
        {
            get { return m_RoomNo; }
            set { m_RoomNo = value; }
        }

        private int m_ChargeId = -1;
        /// <summary>
        /// The value -1 means no preset, and the first charge item stays selected; any other value
        /// preselects that item's Id.
        /// </summary>
        public int ChargeId
        {
            get { return m_ChargeId; }
            set { m_ChargeId = value; }
        }

        private decimal m_Amount;
        /// <summary>
        /// Balance shown in lbMoney at load. txtMoney_Validated shows this value minus the entry:
        /// for example 100 and an entry of 12.50 show 87.50. SetFoliosMessageDisplay overwrites it
        /// with the selected folio's balance.
        /// </summary>
        public decimal Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }

        private string m_Acano = "";
        /// <summary>
        /// Account number text; when it is not empty it replaces whatever folio number was shown,
        /// and in modify mode it is always shown.
        /// </summary>
        public string Acano
        {
            get { return m_Acano; }
            set { m_Acano = value; }
        }

        private Guid m_GuestFolioId;
        public Guid GuestFolioId
        {
            get { return m_GuestFolioId; }
            set { m_GuestFolioId = value; }
        }

        private Guid? m_FolioId = null;//账户Id
        /// <summary>
        /// The folio charged on save, read through .Value in btnOk_Click. If it is still null
        /// there, the InvalidOperationException raised inside the GetBalance try block is shown and
        /// nothing is saved.
        /// </summary>
        public Guid? FolioId
        {
            get { return m_FolioId; }
            set { m_FolioId = value; }
        }

        private String m_Reference;
        public String Reference
        {
            get { return m_Reference; }
            set { m_Reference = value; }
        }

        /// <summary>
        /// Browse and ForQueryEnterCharge are turned into Modify at load, so all three open the
        /// form read-only with printing.
        /// </summary>
        public EnumOpenFormFlag openFlag;
        private string mGuestName;
        /// <summary>
        /// Name shown in modify mode; it takes precedence over the GuestName of m_vGuestFoliosRow.
        /// </summary>
        public string MGuestName
        {
            get { return mGuestName; }
            set { mGuestName = value; }
        }

        private string groupName;
        /// <summary>
        /// In modify mode, a non-empty value together with an empty RoomNo selects the group
        /// layout, in which the room picker shows the group.
        /// </summary>
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        /// <summary>
        /// 消费名称
        /// </summary>
        private string itemName;
        /// <summary>
        /// Shown as the charge item text in modify mode, where the charge picker is detached from
        /// selection.
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        private V_ChargePaymentsRow vChargePaymentsRow;
        /// <summary>
        /// The existing charge being viewed. Modify mode reads its date, operator, debit,
        /// description and number from it; printing and signature saving use its ChargePaymentId,
        /// so it must be set whenever the form opens in Modify, Browse or ForQueryEnterCharge mode.
        /// </summary>
        public V_ChargePaymentsRow VChargePaymentsRow
        {
            get { return vChargePaymentsRow; }
            set { vChargePaymentsRow = value; }
        }

        private Boolean m_EnterCharge4Group = false;
        /// <summary>
        /// When true, the name picker lists current groups and the charge is posted with the
        /// selected group Id as the payer and no room.
        /// </summary>
        public Boolean EnterCharge4Group
        {
            get { return m_EnterCharge4Group; }
            set { m_EnterCharge4Group = value; }
        }

        private Guid m_ReturnEnterChargeId = Guid.Empty;
        /// <summary>
        /// Id of the charge just saved, taken from the first row that EnterCharge returns; it is
        /// used for printing and remains readable by the caller after an OK close.
        /// </summary>
        public Guid ReturnEnterChargeId
        {
            get { return m_ReturnEnterChargeId; }
            set { m_ReturnEnterChargeId = value; }
        }

        private string m_UpperMoney = "";
        /// <summary>
        /// Copied from the upper-case amount label when saving, after CheckData has refreshed that
        /// label from the entered amount.
        /// </summary>
        public string UpperMoney
        {
            get { return m_UpperMoney; }
            set { m_UpperMoney = value; }
        }
        private Boolean isReservation = false;
        /// <summary>
        /// 选中预订人标识
        /// </summary>
        public Boolean IsReservation
        {
            // btnOk_Click sets this back to false when the matched reservation's Status is 2, so
            // that the charge is posted as an in-house entry.
            get { return isReservation; }
            set { isReservation = value; }
        }
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowReservationForms;
        /// <summary>
        /// Preset or selected reservation row. When it is set, charges go to its FolioId with no
        /// room, and SetFoliosMessageDisplay computes its balance from its charge and payment rows.
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow DrowReservationForms
        {
            get { return drowReservationForms; }
            set { drowReservationForms = value; }
        }
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable dtblReservationForms = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable();
        Obneza.Hotel.Reservation.Reserve mReserve = new Obneza.Hotel.Reservation.Reserve();
        private V_ChargePaymentsDataTable dtblVChargePayments = new V_ChargePaymentsDataTable();
        /// <summary>
        /// Reservation balance built in SetFoliosMessageDisplay as the credits minus the debits of
        /// the folio's charge and payment rows.
        /// </summary>
        private decimal dMoney;
        private V_ChargePaymentsRow drowVChargePayments;

        public FrmEnterCharge()
        {
            InitializeComponent();

        }

        #region 窗体初始化

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmEnterCharges_Load(object sender, EventArgs e)
        {
            // 单据补打、双击账目以查看方式打开：同修改方式，只显示这笔消费并可打印
            if (openFlag == EnumOpenFormFlag.Browse || openFlag == EnumOpenFormFlag.ForQueryEnterCharge) openFlag = EnumOpenFormFlag.Modify;
            // Lets FrmEnterCharge_KeyDown see Ctrl+Enter before the focused control handles it.
            KeyPreview = true;
            txtListRoomNo.textBox.BorderColor = System.Drawing.Color.White;
            txtListGuestName.textBox.BorderColor = System.Drawing.Color.White;
            txtListCharge.textBox.BorderColor = System.Drawing.Color.White;
            txtMoney.textBox1.BorderColor = System.Drawing.Color.White;

            // Starts with focus on the charge item picker, which is already preset to the first
            // item further down.
            txtListCharge.textBox.Focus();

            txtMoney.Enabled = true; ;
            txtNo.Enabled = true; 

            //默认按Esc取消按钮
            CancelButton = btnCancle;
            //酒店相关信息
            lbHotelName.Text = HsHotelEnvironment.HotelBaseInfo.HotelName;
            lbPrintTime.Visible = false;
            // Appends the server time to the caption, so the label reads caption plus time; modify
            // mode later replaces this with the stored charge's date.
            lbDateTime.Text += " " + HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss");//操作时间
            lbOperatorName.Text += " " + HsHotelEnvironment.CurrentOperator.EmployeeName;//操作人
            // Operators with the EnterChargeNegative permission get the numeric binding with its
            // second argument false, everyone else with true; the other arguments are the same in
            // both calls.
            if (HsHotelEnvironment.Permit.Keys.Contains("EnterChargeNegative"))//消费反转
            {
                NumeralTextBox.Numeralization(txtMoney.textBox1, false, false, 2);
            }
            else
            {
                NumeralTextBox.Numeralization(txtMoney.textBox1, true, false, 2);  //绑定数字
            }
            StartPosition = FormStartPosition.CenterScreen;
            //获得消费项目
            m_ChargesDT = charge.GetAllCharges();
            ChargesBindingSource.DataSource = m_ChargesDT;//绑定数据源

            // Without charge items the rest of load is skipped, including picker setup, the modify
            // layout and the template choice, and the message is shown.
            if (m_ChargesDT.Rows.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("获得消费项目失败");
                return;
            }
            // Defaults the charge item to the first row; a preset ChargeId replaces it later in
            // the individual and reversal paths.
            m_ChargesRow = m_ChargesDT.Rows[0] as ChargesRow;
            txtListCharge.ReturnstringId = m_ChargesRow.Id.ToString();

            // A decimal always formats to non-empty text, so lbMoney always shows Amount, for
            // example "0" when the caller set nothing.
            if (m_Amount.ToString() != "") lbMoney.Text = m_Amount.ToString();

            btnPrint.Visible = false;
            //判断使用哪种方法消费
            if (mSetting.UseHandPen == "0")
            {
                btnHandPen.Visible = false;
                pbHandPen.Visible = false;
            }
            else
            {
                btnHandPen.Visible = true;
                pbHandPen.Visible = true;
            }

            // Branches in this order: normal entry or reversal, then group or individual, then
            // reservation or in-house guest.
            if (!m_isReverseFolio)
            {
                //非冲正账户  即正常消费录入
                if (!m_EnterCharge4Group)
                {
                    //取得消费消息

                    //非团队消费
                    if (!isReservation)
                    {
                        // Normal individual entry lists only occupied rooms in the room picker,
                        // while the reversal path below lists every room.
                        V_RegistrationGuestsDataTable = m_RegistrationForm.GetRegistrationForms();//获取所有在住客人
                        mRoomtable = mRoom.GetRooms(EnumRoomStatus.Occupied);
                        V_RegistrationFormsbindingSource.DataSource = mRoomtable;
                        // A preset room is applied only to new entries; in modify mode the room
                        // text is set later from RoomNo.
                        if (m_RoomNo != "" && openFlag != EnumOpenFormFlag.Modify)
                        {
                            txtListRoomNo.textBox.Text = m_RoomNo;
                            txtListRoomNo.ShowList = false;
                            //获取该房间内所有在住客人

                            if (m_FolioId.HasValue)
                            {
                                // With a folio Id, only host rows on that folio are kept, so a
                                // room shared by several folios lists just the one the caller
                                // asked for.
                                GetGuestDataDisplay(m_RoomNo, m_FolioId);
                            }
                            else
                            {
                                GetGuestDataDisplay(m_RoomNo);
                            }


                            //清空并禁用房间号
                            txtListRoomNo.Enabled = false;
                            txtListRoomNo.textBox.BackColor = Color.White;
                            txtListRoomNo.textBox.ForeColor = Color.Black;
                            // With exactly one host row the account is shown at once and the name
                            // is locked; with several rows the operator must choose a name.
                            if (m_vRegistrationForms2GuestDT.Count == 1)
                            {
                                SetFoliosMessageDisplay();
                                txtListGuestName.Enabled = false;
                                txtListGuestName.textBox.ForeColor = Color.Black;
                                txtListGuestName.textBox.BackColor = Color.White;
                            }
                            // Continuous entry is hidden and unchecked whenever the room comes
                            // from the caller.
                            cbContinue.Visible = false;
                            cbContinue.Checked = false;
                        }

                        if (m_Acano != "")
                        {
                            lbFoiloNo.Text = m_Acano;
                        }
                        if (m_ChargeId != -1)
                        {
                            txtListCharge.ReturnstringId = m_ChargeId.ToString();
                        }
                    }
                    else
                    {
                        #region  选中预订客人
                        // The reservation list replaces the in-house guest list as the name
                        // picker's source, searched on GuestName and returning the reservation Id.
                        dtblReservationForms = mReserve.GetReservationForms();
                        V_ReservationFormsBindingSource.DataSource = dtblReservationForms;
                        txtListGuestName.Importdatasource = V_ReservationFormsBindingSource;//绑定vlist
                        txtListGuestName.Searchname = "GuestName";//查询姓名字段
                        txtListGuestName.ReturnCol = "Id";
                        if (drowReservationForms != null)
                        {
                            // A preset reservation is selected and locked, and its FolioId becomes
                            // the folio to charge; its number is shown only when it is not null.
                            txtListGuestName.ReturnstringId = drowReservationForms.Id.ToString();
                            txtListGuestName.Enabled = false;
                            txtListGuestName.textBox.BackColor = Color.White;
                            m_FolioId = drowReservationForms.FolioId;
                            if (!drowReservationForms.IsNoNull())
                            {
                                lbFoiloNo.Text = drowReservationForms.No;
                            }
                            cbContinue.Visible = false;
                            // In reservation mode this computes the balance from the folio's
                            // charge and payment rows rather than from a master folio.
                            SetFoliosMessageDisplay();
                        }

                        // Reservation charges are posted with a null room, so the room picker is
                        // locked.
                        txtListRoomNo.Enabled = false;
                        txtListRoomNo.textBox.BackColor = Color.White;

                        #endregion
                    }
                }

                else
                {
                    //团队消费
                    lbName.Text = "团名";
                    // Group entry renames the name caption and lists current groups by GroupName,
                    // returning the group Id.
                    mVRegistrationGroupsDataTable = m_group.GetCurrentGroups();
                    V_RegistrationGroupsBindingSource.DataSource = mVRegistrationGroupsDataTable;
                    txtListGuestName.Importdatasource = V_RegistrationGroupsBindingSource;
                    txtListGuestName.Searchname = "GroupName";
                    txtListGuestName.ReturnCol = "Id";
                    if (m_VRegistrationGroupsRow != null)
                    {
                        // A preset group is selected and locked, and its FolioId becomes the folio
                        // to charge.
                        txtListGuestName.ReturnstringId = m_VRegistrationGroupsRow.Id.ToString();
                        txtListGuestName.Enabled = false;
                        txtListGuestName.textBox.BackColor = Color.White;
                        m_FolioId = m_VRegistrationGroupsRow.FolioId;
                        cbContinue.Visible = false;
                    }
                    if (m_Acano != "")
                    {
                        lbFoiloNo.Text = m_Acano;
                    }
                    // Group charges carry no room, so the room picker is locked.
                    txtListRoomNo.Enabled = false;
                    txtListRoomNo.textBox.BackColor = Color.White;
                }
            }
            else
            {//如果是反转账户
                // A non-empty group table from the caller means the reversal is on a group
                // account; otherwise it is treated as an individual account.
                if (mVRegistrationGroupsDT.Rows.Count > 0)
                {
                    //团队账户
                    lbName.Text = "团名";

                    mVRegistrationGroupsDataTable = mVRegistrationGroupsDT;
                    V_RegistrationGroupsBindingSource.DataSource = mVRegistrationGroupsDataTable;
                    txtListGuestName.Importdatasource = V_RegistrationGroupsBindingSource;
                    txtListGuestName.Searchname = "GroupName";
                    txtListGuestName.ReturnCol = "Id";
                    if (mVRegistrationGroupsDT.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("获得数据信息失败");
                        return;
                    }
                    // Preselects the first caller row, while the folio Id and account number come
                    // from m_vGuestFoliosRow, which the caller must have set.
                    txtListGuestName.ReturnstringId = mVRegistrationGroupsDT[0].Id.ToString();
                    txtListGuestName.Enabled = false;
                    txtListGuestName.textBox.BackColor = Color.White;
                    m_FolioId = m_vGuestFoliosRow.FolioId;
                    cbContinue.Visible = false;
                    lbFoiloNo.Text = m_vGuestFoliosRow.ACano;
                    if (m_Acano != "")
                    {
                        lbFoiloNo.Text = m_Acano;
                    }
                }
                else
                {
                    //散客账户
                    V_RegistrationGuestsDataTable = m_RegistrationForm.GetRegistrationFormsByFolioId(m_vGuestFoliosRow.FolioId);
                    if (V_RegistrationGuestsDataTable.Rows.Count > 0)
                    {
                        // If the caller gave no room, the room of the first registration on the
                        // folio is used; with no registrations the room stays empty.
                        if (m_RoomNo == "")
                        {
                            m_RoomNo = V_RegistrationGuestsDataTable[0].RoomNo;
                        }
                    }

                    // Unlike normal entry, this room list is not filtered by room status.
                    mRoomtable = mRoom.GetRooms();
                    V_RegistrationFormsbindingSource.DataSource = mRoomtable;
                    if (m_RoomNo != "")
                    {
                        txtListRoomNo.textBox.Text = m_RoomNo;
                        // The account display is shown at once only when the folio is known;
                        // otherwise the guest list is built and the operator chooses.
                        if (m_FolioId.HasValue)
                        {
                            GetGuestDataDisplay(m_RoomNo, m_FolioId);
                            SetFoliosMessageDisplay();
                        }
                        else
                        {
                            GetGuestDataDisplay(m_RoomNo);
                        }
                        txtListRoomNo.Enabled = false;
                        txtListRoomNo.textBox.BackColor = Color.White;
                        txtListRoomNo.textBox.ForeColor = Color.Black;
                        txtListRoomNo.ShowList = false;
                        // As in normal entry, a single host row locks the name picker.
                        if (m_vRegistrationForms2GuestDT.Count == 1)
                        {
                            txtListGuestName.Enabled = false;
                            txtListGuestName.textBox.ForeColor = Color.Black;
                            txtListGuestName.textBox.BackColor = Color.White;
                        }
                        cbContinue.Visible = false;
                    }
                    else if (drowReservationForms != null)
                    {
                        txtListRoomNo.Enabled = false;
                        txtListRoomNo.textBox.BackColor = Color.White;
                        txtListRoomNo.textBox.ForeColor = Color.Black;
                        txtListRoomNo.ShowList = false;
                        // With no room but a reservation row, only that one reservation form is
                        // loaded into the name picker.
                        dtblReservationForms = (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable)mReserve.GetV_ReservationFormById(drowReservationForms.Id).Table;
                        V_ReservationFormsBindingSource.DataSource = dtblReservationForms;
                        txtListGuestName.Importdatasource = V_ReservationFormsBindingSource;//绑定vlist
                        txtListGuestName.Searchname = "GuestName";//查询姓名字段
                        txtListGuestName.ReturnCol = "Id";
                        if (drowReservationForms != null)
                        {
                            txtListGuestName.ReturnstringId = drowReservationForms.Id.ToString();
                            txtListGuestName.Enabled = false;
                            txtListGuestName.textBox.BackColor = Color.White;
                            m_FolioId = drowReservationForms.FolioId;
                            cbContinue.Visible = false;
                        }
                    }

                    // A non-empty Acano replaces the account number shown for the reversed folio.
                    if (m_Acano != "")
                    {
                        lbFoiloNo.Text = m_Acano;
                    }

                    if (m_ChargeId != -1)
                    {
                        txtListCharge.ReturnstringId = m_ChargeId.ToString();
                    }
                }
            }

            // Modify mode runs after the branch setup and overwrites it: every input is filled
            // from VChargePaymentsRow and locked, leaving only Print and, when no signature is
            // stored, the signature button.
            if (openFlag == EnumOpenFormFlag.Modify)
            {
                if (m_RoomNo == "" && groupName != null && groupName != "")
                {
                    #region 团体修改

                    // Group modify reuses the room picker to show the group, found through the
                    // folio, so m_FolioId must have a value here.
                    lbName.Text = "团名";
                    mVRegistrationGroupsDataTable = m_group.GetCurrentGroups();
                    V_RegistrationGroupsBindingSource.DataSource = mVRegistrationGroupsDataTable;
                    txtListRoomNo.Importdatasource = V_RegistrationGroupsBindingSource;
                    txtListRoomNo.Searchname = "GroupName";
                    txtListRoomNo.ReturnCol = "Id";
                    v_RegistrationGroupsDT = m_group.GetCurrentGroupByFolioid(m_FolioId.Value);
                    // If the folio has no current group, the message is shown and the rest of the
                    // modify setup, including locking and the signature lookup, is skipped.
                    if (v_RegistrationGroupsDT.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("获得数据信息出错");
                        return;
                    }
                    txtListRoomNo.ReturnstringId = v_RegistrationGroupsDT[0].Id.ToString();
                    txtListGuestName.Enabled = false;
                    txtListGuestName.textBox.BackColor = Color.White;
                    txtListGuestName.textBox.ForeColor = Color.Black;
                    txtListRoomNo.Enabled = false;
                    txtListRoomNo.textBox.BackColor = Color.White;
                    txtListRoomNo.textBox.ForeColor = Color.Black;
                    #endregion
                }
                else
                {
                    // Detaching both pickers from their data makes the room and name plain display
                    // text.
                    txtListRoomNo.Importdatasource = null; //绑定vlist
                    txtListGuestName.Importdatasource = null;

                    txtListRoomNo.textBox.Text = RoomNo;

                    // The name comes from MGuestName if it is set, otherwise from the folio row's
                    // GuestName, and stays blank if both are missing.
                    if (mGuestName != null)
                    {
                        txtListGuestName.textBox.Text = mGuestName;
                    }
                    else if (!m_vGuestFoliosRow.IsGuestNameNull())
                    {
                        txtListGuestName.textBox.Text = m_vGuestFoliosRow.GuestName;
                    }
                }

                lbDateTime.Text = "";
                lbOperatorName.Text = "";
                // The stored charge's time and operator replace the server time and current
                // operator appended earlier.
                lbDateTime.Text = "时间 " + VChargePaymentsRow.OccurDate.ToString("yyyy-MM-dd HH:mm:ss");
                lbOperatorName.Text = "操作员 " + VChargePaymentsRow.EmployeeName;
                lbFoiloNo.Text = Acano;
                txtListCharge.textBox.Text = itemName;
                // Shows the stored Debit and derives its upper-case text with the same ChMoney
                // conversion used during entry.
                txtMoney.textBox1.Text = VChargePaymentsRow.Debit.ToString();
                if (txtMoney.textBox1.Text.Trim().Length > 0)
                    lbUpperWordMoney.Text = GetUpperMoney.ChMoney(Convert.ToDouble(txtMoney.textBox1.Text.Trim()));

                if (!VChargePaymentsRow.IsDescriptionNull())
                {
                    txtDescription.Text = VChargePaymentsRow.Description;
                }
                if (!VChargePaymentsRow.IsChargePaymentNoNull())
                {
                    txtNo.Text = VChargePaymentsRow.ChargePaymentNo;
                }

                lbFoiloNo.Enabled = false;

                lbUpperWordMoney.Enabled = false;
                
                
                lbUpperWordMoney.ForeColor = Color.Black;
                lbUpperWordMoney.BackColor = Color.White;
                txtNo.Enabled = false;
               
                txtNo.ForeColor = Color.Black;
                txtNo.BackColor = Color.White;
                txtListRoomNo.Enabled = false;
                txtListRoomNo.textBox.ForeColor = Color.Black;
                txtListRoomNo.textBox.BackColor = Color.White;
                txtListRoomNo.ShowList = false;
                txtListGuestName.ShowList = false;
                txtListGuestName.Enabled = false;
                txtListGuestName.textBox.ForeColor = Color.Black;
                txtListGuestName.textBox.BackColor = Color.White;
                txtDescription.Enabled = false;
                txtDescription.ForeColor = Color.Black;
                txtDescription.BackColor = Color.White;
                txtListCharge.Enabled = false;
                txtListCharge.textBox.BackColor = Color.White;
                txtListCharge.textBox.ForeColor = Color.Black;
                txtMoney.Enabled = false;

                txtMoney.textBox1.ForeColor = Color.Black;
                txtMoney.textBox1.BackColor = Color.White;
                // With OK hidden, Save cannot be reached by button; the cancel button is
                // relabelled as exit.
                btnOK.Visible = false;
                btnCancle.Text = "退出(&Esc)";
                cbContinue.Visible = false;

                lbMoney.Visible = false;
                sLabelEx8.Visible = false;
                btnPrint.Visible = true;
                btnHandPen.Visible = false;




                // When hand pen is enabled, a stored signature for this charge is shown from the
                // sign file; with none stored, the preview is hidden and the button is offered so
                // that btnHandPen_Click can add one.
                if (mSetting.UseHandPen == "1")
                {
                    dtHandPens = mHandPen.GetHandPensMessage(VChargePaymentsRow.ChargePaymentId);
                    if (dtHandPens.Rows.Count > 0)
                    {
                        pbHandPen.Image = mHandPenSign.GetImgFromJPGFile();
                    }
                    else
                    {
                        pbHandPen.Visible = false;
                        btnHandPen.Visible = true;
                        btnHandPen.Enabled = true;
                    }




                }


            }

            // Records the room picker's final enabled state, and the report template is chosen now
            // so that a reprint uses the configured paper size.
            isRoomNoEnable = txtListRoomNo.Enabled;
            setPrintSize();
        }

        #endregion

        #region 工具按钮

        /// <summary>
        /// 保存消费
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // This check runs before any validation, so when the chain type is "Complete" the
            // operator numbered "001" only gets the message and nothing is checked or saved.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("IMS客房,001操作员不能消费");
                return;
            }

            bool isprint = false;
            decimal decBalance = new decimal();
            decimal decLockAmount = new decimal();
            string strErrorMessage;
            // CheckData stops at the first invalid input, focuses it, and also refreshes
            // lbUpperWordMoney, which is copied just below.
            if (!CheckData(out strErrorMessage))
            {
                HshotelMessage.CheckInformationMessage(strErrorMessage);
                return;
            }

            m_UpperMoney = lbUpperWordMoney.Text;
            string strGuestRmNo = txtListRoomNo.textBox.Text.Trim();
            Guid PaymentGuestId = Guid.NewGuid();


            // With a name entered, the payer is the picker's selected Id; CheckData has already
            // required that Id to be present.
            if (txtListGuestName.textBox.Text.Trim().Length > 0)
            {
                PaymentGuestId = new Guid(txtListGuestName.ReturnstringId.ToString());
            }
            else
            {
                PaymentGuestId = Guid.NewGuid();
            }

            try
            {
                // GetBalance takes the folio, the charge item and the payer, returns the balance
                // and fills decLockAmount by reference; any exception is shown and the save is
                // abandoned.
                decBalance = m_GuestFolio.GetBalance(m_FolioId.Value, Convert.ToInt32(txtListCharge.ReturnstringId), PaymentGuestId, ref decLockAmount);
            }
            catch (Exception exp2)
            {
                HshotelMessage.DeleteFaltMessage(exp2.Message);
                return;
            }

            // Compares the entered amount with the balance plus the locked amount: with 100 and
            // 50, an entry of 200 triggers the question and an entry of 120 does not. Declining
            // clears the amount and returns focus to it.
            if (decBalance + decLockAmount < Convert.ToDecimal(txtMoney.textBox1.Text))
            {
                //可选择是否可以扣款
                if (!HshotelMessage.DeleteQueryMessage("余额不足,是否消费？"))
                {
                    txtMoney.textBox1.Text = "";
                    txtMoney.textBox1.Focus();
                    return;
                }

            }



            //消费录入时,如果预订客人存在散客,转入散客账户
            if (IsReservation)
            {
                // Reloads reservations to see the current status of the selected one; when its
                // Status is 2, the entry stops being a reservation charge and takes its room and
                // registration guest from the reservation's folio, while any other status leaves
                // it unchanged.
                dtblReservationForms = mReserve.GetReservationForms();
                if (drowReservationForms != null)
                {
                    foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow row in dtblReservationForms)
                    {
                        if (row.Id == drowReservationForms.Id)
                        {
                            if (row.Status != 2)
                            {
                                break;
                            }
                            IsReservation = false;
                            m_vGuestFoliosDT = m_GuestFolio.GetFolio(row.FolioId);
                            if (m_vGuestFoliosDT.Rows.Count > 0)
                            {
                                if (!m_vGuestFoliosDT[0].IsRoomNoNull())
                                {
                                    strGuestRmNo = m_vGuestFoliosDT[0].RoomNo;
                                }
                                else
                                {
                                    // A redirected reservation without a room on its folio aborts
                                    // the save before anything is posted.
                                    HshotelMessage.CheckInformationMessage("获取房号失败！");
                                    return;
                                }
                                PaymentGuestId = m_vGuestFoliosDT[0].RegistrationGuestId;
                            }
                            break;
                        }
                    }
                }



            }


            try
            {
                #region 保存消费信息




                #region 获取手写板消费签名
                // Signature bytes are attached only when hand pen is enabled and an image is
                // shown; otherwise they are set to null so that a signature from an earlier save
                // on the same m_GuestFolio does not carry over.
                if (mSetting.UseHandPen == "1")
                {
                    if (pbHandPen.Image != null)
                    {
                        byte[] bt = Image2Bytes.GetImageBytes(pbHandPen.Image);
                        m_GuestFolio.BmpHandPen = bt;
                    }
                    else
                        m_GuestFolio.BmpHandPen = null;
                }
                else
                    m_GuestFolio.BmpHandPen = null;

                #endregion

                // The four EnterCharge calls differ only in room and payer: an in-house guest
                // without a reservation row gets the room, reservation entries get a null room,
                // and a group uses the name picker's Id as payer.
                if (!EnterCharge4Group)
                {
                    if (!IsReservation)//非预订
                    {
                        // m_vGuestFoliosRow must be set here; it receives the trimmed description
                        // as Remarks before the charge is posted.
                        m_vGuestFoliosRow.Remarks = txtDescription.Text.Trim();//录入摘要

                        //表示录入到散客账户
                        if (drowReservationForms == null)
                        {
                            // Any ￥ at either end of the amount text is trimmed before conversion,
                            // so "￥12.50" posts 12.50.
                            mTable = m_GuestFolio.EnterCharge(strGuestRmNo, PaymentGuestId, m_FolioId.Value,
                          txtNo.Text.Trim(), Convert.ToInt32(txtListCharge.ReturnstringId),
                          Convert.ToDecimal(txtMoney.textBox1.Text.Trim('￥')), txtDescription.Text.Trim(), "", "");
                        }
                        else//表示录入到预订账户
                        {
                            mTable = m_GuestFolio.EnterCharge(null, PaymentGuestId, m_FolioId.Value,
                           txtNo.Text.Trim(), Convert.ToInt32(txtListCharge.ReturnstringId),
                           Convert.ToDecimal(txtMoney.textBox1.Text.Trim('￥')), txtDescription.Text.Trim(), "", "");
                        }

                    }
                    else//预订
                    {
                        mTable = m_GuestFolio.EnterCharge(null, PaymentGuestId, m_FolioId.Value,
                            txtNo.Text.Trim(), Convert.ToInt32(txtListCharge.ReturnstringId),
                            Convert.ToDecimal(txtMoney.textBox1.Text.Trim('￥')), txtDescription.Text.Trim(), "", "");
                    }
                }
                else//团体账户录入
                {
                    mTable = m_GuestFolio.EnterCharge(null, new Guid(txtListGuestName.ReturnstringId), m_FolioId.Value,
                           txtNo.Text.Trim(), Convert.ToInt32(txtListCharge.ReturnstringId),
                           Convert.ToDecimal(txtMoney.textBox1.Text.Trim('￥')), txtDescription.Text.Trim(), "", "");

                }


                //串房时不执行消费打印
                if (mSetting.ConsumeRoom == "1")
                {
                    isprint = HshotelMessage.DeleteQueryMessage("消费保存成功，是否打印？");
                }


                // The first returned row supplies the saved charge's Id for printing and the
                // caller, and the assigned number replaces the text in txtNo.
                if (mTable.Rows.Count > 0)
                {
                    m_ReturnEnterChargeId = mTable[0].ChargePaymentId;
                    txtNo.Text = mTable[0].ChargePaymentNo;
                }
                #endregion
            }
            catch (Exception exp)
            {
                // A duplicate-number error keeps the form open with focus on the number; any other
                // error shows the message and closes the form without setting an OK result.
                if (exp.Message.Contains("单据号重复"))
                {
                    HshotelMessage.CheckInformationMessage(exp.Message);
                    txtNo.Focus();
                    return;
                }

                HshotelMessage.CheckInformationMessage("保存失败！" + exp.Message);
                Visible = false;
                Close();
                return;
            }
            // Printing uses the Id of the charge just saved, after the save try block has
            // completed.
            if (isprint)
            {
                PrintFun(m_ReturnEnterChargeId);

            }
            // Without continuous entry the form closes with an OK result, so the caller can read
            // ReturnEnterChargeId.
            if (!cbContinue.Checked)
            {
                DialogResult = DialogResult.OK;
                Visible = false;
                Close();
            }
            // Continuous entry clears the room, name, number, amount, description, account number,
            // balance and signature, and puts focus back on the room picker for the next charge.
            if (cbContinue.Enabled && cbContinue.Checked)
            {
                //连续录入
                txtListGuestName.textBox.Text = "";
                txtListRoomNo.textBox.Text = "";
                txtNo.Text = "";
                txtMoney.textBox1.Text = "0";
                lbUpperWordMoney.Text = "";
                txtMoney.Text = "";

                txtListRoomNo.textBox.Focus();
                txtDescription.Text = "";
                lbFoiloNo.Text = "";
                lbMoney.Text = "0.00";
                pbHandPen.Image = null;
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Reprints the existing charge, so VChargePaymentsRow must be set.
            this.PrintFun(vChargePaymentsRow.ChargePaymentId);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes with a Cancel result, which a caller can tell apart from the OK result of a
            // save.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region 各控件的事件

        /// <summary>
        /// 房号控件里的文本改变后，触发的方法
        /// </summary>
        private void txtListRoomNo_Validated(object sender, EventArgs e)
        {
            // Leaving the room picker with text rebuilds the host list for that room with no folio
            // filter.
            if (txtListRoomNo.textBox.Text.Trim().Length > 0)
            {
                GetGuestDataDisplay(txtListRoomNo.textBox.Text);

            }
        }

        /// <summary>
        /// 用户控件的房号入逐渐改变时
        /// </summary>
        private void txtListRoomNo_Enter(object sender, EventArgs e)
        {
            // Re-entering a filled room picker clears the guest list and name, and shrinks the
            // name picker to its text box height so that any open list collapses.
            if (txtListRoomNo.textBox.Text.Trim().Length > 0)
            {
                m_vRegistrationForms2GuestDT.Clear();
                txtListGuestName.textBox.Text = "";
                txtListGuestName.Height = txtListGuestName.textBox.Height;
            }
        }

        /// <summary>
        /// 房号选项发生改变时，触发的事件处理
        /// </summary>
        private void txtListRoomNo_ValueChanged(object sender, EventArgs e)
        {
            // A new room rebuilds the host list and rebinds the name picker to it; if a host was
            // selected, its account and balance are shown.
            GetGuestDataDisplay(txtListRoomNo.textBox.Text);
            txtListGuestName.Importdatasource = V_RegistrationFormsGuestBindingSource;
            if (txtListGuestName.ReturnstringId != null)
            {
                SetFoliosMessageDisplay();
            }
        }

        /// <summary>
        /// 用户控件验证方法
        /// </summary>
        private void txtListGuestName_Validated(object sender, EventArgs e)
        {
            // The folio must be resolved by ListNameChanged before the balance display reads the
            // selection.
            ListNameChanged();
            //读入账户余额
            if (txtListGuestName.ReturnstringId != null)
            {
                SetFoliosMessageDisplay();
            }
        }

        /// <summary>
        /// 用户控件值改变时，所触发的事件
        /// </summary>
        private void txtListGuestName_ValueChanged(object sender, EventArgs e)
        {
            // Runs the same resolution and balance display when a different name is picked from
            // the list.
            ListNameChanged();
            if (txtListGuestName.ReturnstringId != null)
            {
                SetFoliosMessageDisplay();
            }
        }

        /// <summary>
        /// 金额框点击事件(取消￥符号)
        /// </summary>
        private void txtMoney_Enter(object sender, EventArgs e)
        {
            // Clears the ￥ label while the amount is being edited; txtMoney_Validated sets it
            // again.
            txtMoney.Labeltext = "";
        }

        /// <summary>
        /// 金额框验证事件(加入￥ 标记)
        /// </summary>
        private void txtMoney_Validated(object sender, EventArgs e)
        {
            // For example, "12.5" is converted by ChMoney to upper-case text, shows the ￥ label
            // and is reformatted to "12.50". Text that will not parse returns focus to the box and
            // leaves the balance label unchanged.
            decimal decMoney = new decimal();
            if (txtMoney.textBox1.Text.Trim().Length > 0)
            {
                try
                {

                    lbUpperWordMoney.Text = GetUpperMoney.ChMoney(Convert.ToDouble(txtMoney.textBox1.Text.Trim()));
                    lbUpperWordMoney.Enabled = false;
                    txtMoney.Labeltext = "￥";
                    decMoney = Convert.ToDecimal(txtMoney.textBox1.Text.Trim());
                    txtMoney.textBox1.Text = decMoney.ToString("0.00");
                    txtMoney.Controls[0].BackColor = Color.White;
                }
                catch (Exception)
                {
                    txtMoney.Focus();
                    return;
                }
            }
            else if (txtMoney.textBox1.Text.Trim().Length < 0)
            {
                txtMoney.Labeltext = "";
            }
            // The remaining balance is shown only when Amount covers the entry; for example Amount
            // 100 and entry 12.50 show 87.50, while an entry of 150 leaves lbMoney unchanged.
            if (txtMoney.textBox1.Text != "")
            {
                if (m_Amount >= Convert.ToDecimal(txtMoney.textBox1.Text.Trim('￥')))
                {
                    lbMoney.Text = (m_Amount - Convert.ToDecimal(txtMoney.textBox1.Text.Trim('￥'))).ToString();
                }
            }

        }

        #endregion

        #region 窗体快捷键绑定

        /// <summary>
        /// 快捷键设置
        /// </summary>
        private void FrmEnterCharge_KeyDown(object sender, KeyEventArgs e)
        {

            // Ctrl+Enter saves through PerformClick, so it goes through the same blocks and
            // validation as the OK button.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOK.PerformClick();
            }

        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 回车查看下一个控件
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Ctrl+Enter arrives as Enter plus Control and so does not move focus; plain Enter
            // moves to the next tab stop, wrapping and entering nested containers, and base
            // processing still runs afterwards.
            if (keyData == Keys.Enter)
            {

                SelectNextControl(ActiveControl, true, true, true, true);

            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// 设置账户信息显示
        /// </summary>
        private void SetFoliosMessageDisplay()
        {
            // For guests, the balance comes from the selected guest's master folio; for
            // reservations, it is computed from the folio's charge and payment rows.
            if (!IsReservation)
            {
                if (txtListGuestName.ReturnstringId != null)
                {
                    /////////////////////查询主账户////////
                    try
                    {
                        // Any failure here, including the cast of the selected row, leaves the
                        // account display unchanged.
                        m_vGuestFoliosDT = m_GuestFolio.GetMasterFolios(((V_RegistrationGuestsRow)txtListGuestName.SelectedRow).Id);

                    }
                    catch
                    {
                        return;
                    }

                    if (m_vGuestFoliosDT.Rows.Count > 0)
                    {
                        // The first master folio supplies the folio row used on save, the account
                        // number and the balance.
                        m_vGuestFoliosRow = m_vGuestFoliosDT[0];
                        m_Money4Folio = m_vGuestFoliosRow.Balance;
                        lbFoiloNo.Text = m_vGuestFoliosRow.ACano;

                        if (txtMoney.textBox1.Text.Trim().Length > 0)
                        {
                            if (m_vGuestFoliosRow.Balance > Convert.ToDecimal(txtMoney.textBox1.Text.IndexOf("￥")))
                            {
                                lbMoney.Text = Convert.ToString(m_vGuestFoliosRow.Balance - Convert.ToDecimal(txtMoney.textBox1.Text.Trim('￥')));
                            }
                            else
                            {
                                txtMoney.textBox1.Text = "";
                                lbMoney.Text = m_vGuestFoliosRow.Balance.ToString();
                                lbLockAmount.Text = m_vGuestFoliosRow.LockAmount.ToString();
                            }
                        }
                        else
                        {
                            // With no amount entered, the full balance and the locked amount are
                            // shown.
                            lbMoney.Text = m_vGuestFoliosRow.Balance.ToString();
                            lbLockAmount.Text = m_vGuestFoliosRow.LockAmount.ToString();
                        }
                        // Storing the folio balance in m_Amount makes txtMoney_Validated subtract
                        // later entries from this account's balance.
                        m_Amount = m_vGuestFoliosRow.Balance;
                    }
                    else
                    {
                        HshotelMessage.DeleteFaltMessage("获得账务信息失败");
                    }
                }
            }
            else
            {
                ///预订账户：取名单中选中的预订人（预先给定的预订行也由名单选中）
                if (txtListGuestName.SelectedRow != null)
                {
                    drowReservationForms = (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow)txtListGuestName.SelectedRow;
                }
                dtblVChargePayments = m_GuestFolio.GetChargePaymentsByFolioId(drowReservationForms.FolioId);
                // Credits add and debits subtract: credits of 500 and debits of 120 give 380; null
                // amounts are skipped.
                dMoney = 0;
                if (dtblVChargePayments.Rows.Count > 0)
                {
                    foreach (V_ChargePaymentsRow item in dtblVChargePayments)
                    {
                        if (item.IsDebit == true)
                        {
                            if (!item.IsDebitNull())
                                dMoney -= item.Debit;
                        }
                        else
                        {
                            if (!item.IsCreditNull())
                                dMoney += item.Credit;
                        }
                    }

                }
                if (txtMoney.textBox1.Text.Trim().Length > 0)
                {
                    if (dMoney > Convert.ToDecimal(txtMoney.textBox1.Text.IndexOf("￥")))
                    {
                        lbMoney.Text = Convert.ToString(dMoney - Convert.ToDecimal(txtMoney.textBox1.Text.Trim('￥')));
                    }
                    else
                    {
                        txtMoney.textBox1.Text = "";
                        lbMoney.Text = Convert.ToString(dMoney);
                    }
                }
                else
                {
                    // With no amount entered, the computed balance is shown unchanged.
                    lbMoney.Text = Convert.ToString(dMoney);
                }
                // m_Amount is read back from the label text, so it holds whichever value the
                // branch above displayed.
                m_Amount = Convert.ToDecimal(lbMoney.Text);
            }





        }

        /// <summary>
        /// 获取在住客人信息
        /// </summary>
        private void GetGuestDataDisplay(string RoomNo, Guid? folioId = null)
        {
            // Copies each host registration in the given room, and on the given folio if one is
            // passed, into the picker table; for example, room "101" with a host and a companion
            // on one folio yields a single row.
            bool isContinue = false;
            // Clearing first means each call lists only the latest room, never a mix of rooms.
            m_vRegistrationForms2GuestDT.Clear();
            foreach (V_RegistrationGuestsRow DTRow in V_RegistrationGuestsDataTable)
            {
                isContinue = false;
                m_vRegistrationForms2GuestRow = m_vRegistrationForms2GuestDT.NewV_RegistrationGuestsRow();
                if (DTRow.RoomNo == RoomNo)
                {
                    if (folioId.HasValue)
                    {
                        if (DTRow.FolioId != null && DTRow.FolioId == folioId)
                        {
                            isContinue = true;
                        }
                        else
                        {
                            isContinue = false;
                        }
                    }
                    else
                    {
                        isContinue = true;
                    }
                }

                // Only host rows are copied; nullable columns are copied only when they are not
                // null, and a null IDNo becomes an empty string.
                if (isContinue & DTRow.IsHost)  //判断为房号以及主客
                {
                    m_vRegistrationForms2GuestRow.ACano = DTRow.ACano;
                    m_vRegistrationForms2GuestRow.FolioId = DTRow.FolioId;
                    if (!DTRow.IsGuestIdNull())
                    {
                        m_vRegistrationForms2GuestRow.GuestId = DTRow.GuestId;
                        m_vRegistrationForms2GuestRow.GuestName = DTRow.GuestName;
                    }

                    m_vRegistrationForms2GuestRow.Id = DTRow.Id;
                    if (!DTRow.IsIDTypeIdNull())
                    {
                        m_vRegistrationForms2GuestRow.IDTypeId = DTRow.IDTypeId;
                    }

                    m_vRegistrationForms2GuestRow.No = DTRow.No;
                    if (!DTRow.IsRoomIdNull())
                    {
                        m_vRegistrationForms2GuestRow.RoomId = DTRow.RoomId;
                    }
                    m_vRegistrationForms2GuestRow.RoomNo = DTRow.RoomNo;
                    if (!DTRow.IsRoomNameNull())
                    {
                        m_vRegistrationForms2GuestRow.RoomName = DTRow.RoomName;
                    }
                    m_vRegistrationForms2GuestRow.RoomRate = DTRow.RoomRate;
                    m_vRegistrationForms2GuestRow.RoomTypeId = DTRow.RoomTypeId;
                    m_vRegistrationForms2GuestRow.RoomTypeNo = DTRow.RoomTypeNo;
                    m_vRegistrationForms2GuestRow.RoomTypeName = DTRow.RoomTypeName;
                    if (!DTRow.IsSpellNull())
                    {
                        m_vRegistrationForms2GuestRow.Spell = DTRow.Spell;
                    }
                    m_vRegistrationForms2GuestRow.Sex = DTRow.Sex;
                    m_vRegistrationForms2GuestRow.RoomRateTypeId = DTRow.RoomRateTypeId;
                    m_vRegistrationForms2GuestRow.RoomRateTypeName = DTRow.RoomRateTypeName;
                    m_vRegistrationForms2GuestRow.NumberOfAdults = DTRow.NumberOfAdults;
                    m_vRegistrationForms2GuestRow.NumberOfChildren = DTRow.NumberOfChildren;
                    m_vRegistrationForms2GuestRow.ArrivalDate = DTRow.ArrivalDate;
                    m_vRegistrationForms2GuestRow.DepartureDate = DTRow.DepartureDate;
                    if (!DTRow.IsReceptionistIdNull())
                    {
                        m_vRegistrationForms2GuestRow.ReceptionistId = DTRow.ReceptionistId;
                    }
                    if (!DTRow.IsReceptionistNameNull())
                    {
                        m_vRegistrationForms2GuestRow.ReceptionistName = DTRow.ReceptionistName;
                    }

                    m_vRegistrationForms2GuestRow.IsPrimaryForm = DTRow.IsPrimaryForm;
                    m_vRegistrationForms2GuestRow.IsHost = DTRow.IsHost;
                    m_vRegistrationForms2GuestRow.IsHourRoom = DTRow.IsHourRoom;
                    m_vRegistrationForms2GuestRow.IsFreeBreakFast = DTRow.IsFreeBreakFast;
                    m_vRegistrationForms2GuestRow.IsConfidential = DTRow.IsConfidential;
                    if (!DTRow.IsIDNoNull())
                    {
                        m_vRegistrationForms2GuestRow.IDNo = DTRow.IDNo;
                    }
                    else
                    {
                        m_vRegistrationForms2GuestRow.IDNo = "";
                    }
                    if (!DTRow.IsRegistrationFormIdNull())
                    {
                        m_vRegistrationForms2GuestRow.RegistrationFormId = DTRow.RegistrationFormId;
                    }
                    m_vRegistrationForms2GuestRow.Status = DTRow.Status;
                    m_vRegistrationForms2GuestRow.IsVIPGuest = DTRow.IsVIPGuest;
                    m_vRegistrationForms2GuestDT.AddV_RegistrationGuestsRow(m_vRegistrationForms2GuestRow);

                }

            }
            // The filtered host rows become the name picker's source, replacing any group or
            // reservation list bound earlier.
            V_RegistrationFormsGuestBindingSource.DataSource = m_vRegistrationForms2GuestDT;
            txtListGuestName.Importdatasource = V_RegistrationFormsGuestBindingSource;
            if (m_vRegistrationForms2GuestDT.Rows.Count > 0)
            {
                // Every copied row is a host, so this always selects the first row's Id whenever
                // the table has any row.
                foreach (V_RegistrationGuestsRow row in m_vRegistrationForms2GuestDT)
                {
                    if (row.IsHost)
                    {
                        txtListGuestName.ReturnstringId = m_vRegistrationForms2GuestDT.Rows[0]["Id"].ToString();
                        break;
                    }
                }

            }
            // Resolves the folio for the preselected host at once, so m_FolioId follows the room.
            ListNameChanged();
        }

        /// <summary>
        /// 团队消费账户获取团队账户
        /// </summary>
        private void ListNameChanged()
        {
            // Looks up the master folio for whatever Id the name picker returns, whether a guest,
            // group or reservation Id.
            if (txtListGuestName.ReturnstringId != null)
            {
                m_vGuestFoliosDT = m_GuestFolio.GetMasterFolios(new Guid(txtListGuestName.ReturnstringId));
                if (m_vGuestFoliosDT.Rows.Count > 0)
                {
                    VGuestFoliosRow = m_vGuestFoliosDT[0];
                    // The first master folio becomes the folio charged on save, and its account
                    // number is shown.
                    m_FolioId = VGuestFoliosRow.FolioId;
                    lbFoiloNo.Text = VGuestFoliosRow.ACano;
                }
                else
                {
                    // When no folio is found, m_FolioId keeps its previous value and only the
                    // message is shown.
                    HshotelMessage.DeleteFaltMessage("获得账务信息失败");
                    return;
                }
            }
        }

        /// <summary>
        /// 页面各个控件验证
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            // Checks run in a fixed order and the first failure sets the message, focuses that
            // field and returns false.
            errormessage = "";
            if (EnterCharge4Group == false)
            {
                // A room is required only for individual, non-reservation entries that have no
                // reservation row.
                if (!isReservation)
                {
                    if (txtListRoomNo.textBox.Text.Trim().Length <= 0 && drowReservationForms == null)
                    {
                        errormessage = "房间号不能为空！";
                        txtListRoomNo.Focus();
                        return false;
                    }
                }
                if (txtListGuestName.textBox.Text.Trim().Length <= 0)
                {
                    errormessage = "姓名不能为空！";
                    txtListGuestName.Focus();
                    return false;
                }
            }
            else
            {
                if (txtListGuestName.textBox.Text.Trim().Length <= 0)
                {
                    errormessage = "团名不能为空！";
                    txtListGuestName.Focus();
                    return false;
                }
            }
            // 保存按名单选中的一项（ReturnstringId）记账，键入而名单中没有的名字不能入账
            if (txtListGuestName.ReturnstringId == null)
            {
                errormessage = "请从名单中选择！";
                txtListGuestName.Focus();
                return false;
            }
            if (txtMoney.textBox1.Text.Trim().Length <= 0)
            {
                errormessage = "金额不能为空！";
                txtMoney.Focus();
                return false;
            }
            if (txtListCharge.textBox.Text.Trim().Length <= 0)
            {
                errormessage = "消费项目不能为空";
                txtListCharge.Focus();
                return false;
            }
            // The length limit counts characters in the untrimmed text.
            if (txtDescription.Text.Length > 255)
            {
                errormessage = "摘要应在0-255个字符之间！";
                txtDescription.Focus();
                return false;
            }
            // Parsing through ChMoney rejects text that is not a number ("abc" fails here) and
            // refreshes the upper-case label for valid input.
            try
            {
                lbUpperWordMoney.Text = GetUpperMoney.ChMoney(Convert.ToDouble(txtMoney.textBox1.Text.Trim()));
            }
            catch (Exception)
            {
                errormessage = "请录入合理金额！";
                txtMoney.Focus();
                return false;
            }
            // Zero is rejected after parsing, so "0.00" passes the parse and fails here; negative
            // amounts are not rejected by this method.
            if (Convert.ToDecimal(txtMoney.textBox1.Text) == 0)
            {
                errormessage = "金额不能为0！";
                txtMoney.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Chooses the template again, builds the report for this charge, and prints it through the
        /// hidden viewer, which is started and stopped around the print call.
        /// </summary>
        private void PrintFun(Guid chargepaymentId)
        {
            setPrintSize();
            HotelBusinessLocalRL hbrl = new HotelBusinessLocalRL();
            // The report comes from GetEnterChargeReceipt using the template file name chosen just
            // before and the charge Id.
            mReport = hbrl.GetEnterChargeReceipt(cReportLocalName, chargepaymentId);
            this.Controls.Add(this.axGRPrintViewerChange);
            axGRPrintViewerChange.Visible = false;
            axGRPrintViewerChange.Report = mReport;
            axGRPrintViewerChange.Start();
            axGRPrintViewerChange.Print(false);
            axGRPrintViewerChange.Stop();
        }

        /// <summary>
        /// Maps the PrintType setting to a template file: "76" selects 消费单76.grf, and "A4" and any
        /// unknown value select 消费单.grf.
        /// </summary>
        private void setPrintSize()
        {
            switch (mSetting.PrintType)
            {
                case "A4":
                    cReportLocalName = "消费单.grf";
                    break;

                case "58":
                    cReportLocalName = "消费单58.grf";
                    break;

                case "76":
                    cReportLocalName = "消费单76.grf";
                    break;

                case "120":
                    cReportLocalName = "消费单120.grf";
                    break;

                default:
                    cReportLocalName = "消费单.grf";
                    break;
            }
        }



        #endregion

        /// <summary>
        /// 手写板签字
        /// </summary>
        private void btnHandPen_Click(object sender, EventArgs e)
        {
            // The preview is shown while capturing and hidden again if SaveToJPGFile fails or the
            // captured image cannot be read back.
            pbHandPen.Visible = true;
            if (mHandPenSign.SaveToJPGFile(this))
            {
                pbHandPen.Image = mHandPenSign.GetImgFromJPGFile();
                if (pbHandPen.Image == null)
                {
                    pbHandPen.Visible = false;
                }
            }
            else
            {
                pbHandPen.Visible = false;
            }

            // Only in modify mode is the signature stored here, as a new row keyed by the existing
            // charge's Id; for new entries it is saved with the charge through BmpHandPen in
            // btnOk_Click.
            if (openFlag == EnumOpenFormFlag.Modify && mSetting.UseHandPen == "1" && pbHandPen.Image != null)
            {
                try
                {
                    drowHandPens = dtHandPens.NewHandPensRow();
                    drowHandPens.BusinessId = VChargePaymentsRow.ChargePaymentId;
                    drowHandPens.BusinessType = "xf";//消费
                    drowHandPens.photo = Image2Bytes.GetImageBytes(pbHandPen.Image);
                    dtHandPens.AddHandPensRow(drowHandPens);
                    // Saves the whole signature table, including the rows loaded earlier for this
                    // charge; any error is shown with its message.
                    mHandPen.UpdateHandPen(dtHandPens);
                }
                catch (Exception exp)
                {
                    HshotelMessage.CheckInformationMessage("手写板信息获取失败" + exp.Message);
                }
            }
        }

        /// <summary>
        /// Enlarges the signature preview to 152 by 135 and moves it up and left so that the larger
        /// image stays on the form.
        /// </summary>
        private void pbHandPen_MouseEnter(object sender, EventArgs e)
        {
            this.pbHandPen.Height = 135;
            this.pbHandPen.Width = 152;

            this.pbHandPen.Location = new System.Drawing.Point(418, 165);
        }

        /// <summary>
        /// Restores the small preview size of 96 by 46 near the signature line when the pointer
        /// leaves.
        /// </summary>
        private void pbHandPen_MouseLeave(object sender, EventArgs e)
        {
            this.pbHandPen.Height = 46;
            this.pbHandPen.Width = 96;
            this.pbHandPen.Location = new System.Drawing.Point(465, 244);
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {

        }




    }

}
