/*
 * Lets a user edit the guest on a room's registration, or add a new occupant to it. Load fills the
 * lookup lists (countries, visa types, nations, ID types, customer ranks) and shows the room and
 * rate from V_RegistrationGuestsRow; in edit mode it also copies that row's guest fields into the
 * controls. Guest data can also come from three other sources: the past-guest lookup dialog, a
 * match on a typed ID number, or an ID card reader polled by a timer. Each of these sets the
 * shared m_GuestsRow and may switch openflag to edit mode. On OK, CheckData runs first. Then
 * CreateNewRow builds a row that is added to IListV_RegistrationGuestsRow, or
 * Value_VRegistrationGuestsRow writes the controls back into the caller's row. The create-guest
 * button instead passes the new row to RegistrationForm.CreateNewGuest4Room.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Obneza.Generic;
using Obneza.Common;
using Obneza.CRM;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    ///<summary>
    /// 修改或增加房间上的客人信息窗体
    /// </summary>
    public partial class FrmResidence : FrmHotelBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmResidence()
        {
            // InitializeComponent creates every control, so it runs before the colour call that
            // receives this form.
            InitializeComponent();
            //颜色变化
            ColorPlan.SetFrmColor(this);
        }

        #region 属性
        /// <summary>
        /// New occupant rows are created with this table's NewV_RegistrationGuestsRow, so they
        /// carry its schema. They are collected in iListV_RegistrationGuestsRow rather than in this
        /// table's Rows.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_V_RegistrationGuestsDataTable = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        /// <summary>
        /// 返回住客信息(注销时候再清空)
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDataTable
        {
            get { return m_V_RegistrationGuestsDataTable; }
            // Replacing the table changes which table later new rows are created from. Rows
            // already handed out keep their original table.
            set { m_V_RegistrationGuestsDataTable = value; }
        }
        /// <summary>
        /// btnOk_Click adds one row here on each successful OK while CreateNewCustomer is true. The
        /// caller reads the list after the dialog returns OK.
        /// </summary>
        private System.Collections.Generic.IList<Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> iListV_RegistrationGuestsRow = new System.Collections.Generic.List<Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow>();
        /// <summary>
        /// 返回来的客人信息
        /// </summary>
        public System.Collections.Generic.IList<Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> IListV_RegistrationGuestsRow
        {
            get { return iListV_RegistrationGuestsRow; }
            set { iListV_RegistrationGuestsRow = value; }
        }
        /// <summary>
        /// These business objects fetch the lookup tables in FrmResidence_Load. The empty tables
        /// created alongside them are replaced there by the fetched ones.
        /// </summary>
        private Obneza.Common.IDType m_IdType = new Obneza.Common.IDType();
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsDataTable m_NationDT = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsDataTable();
        private Obneza.Common.Nation m_Nation = new Obneza.Common.Nation();
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable m_CountriesDataTable = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable();
        private Obneza.Common.Country m_Country = new Obneza.Common.Country();
        private Obneza.CRM.CustomerRank m_CustomerRank = new Obneza.CRM.CustomerRank();
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.VisaTypesDataTable m_VisaTypesDataTable = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.VisaTypesDataTable();
        private Obneza.Common.VisaType m_VisaType = new Obneza.Common.VisaType();
        /// <summary>
        /// Splits an ID number into sex, birth date and address in txtIdNo_Validated. A false
        /// return or an exception there clears the ID box.
        /// </summary>
        private Obneza.Common.IdentityCardAnalyse m_IdentityCardAnalyse = new Obneza.Common.IdentityCardAnalyse();
        /// <summary>
        /// 历史客人信息
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsDataTable HistoryGuestsDT = new Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsDataTable();
        /// <summary>
        /// Queries past guests by name in btnCustomer_Click and by ID number in txtIdNo_Validated
        /// and getScanInfo. The results land in HistoryGuestsDT.
        /// </summary>
        private Guest mGuest = new Guest();

        /// <summary>
        /// 同住人
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsDataTable m_GuestDT = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsDataTable();
        /// <summary>
        /// Holds the first row returned by GetGuestsByGuestId in SetPhoto and is used there only
        /// for its photo. It is a different field from m_GuestsRow, which holds the past-guest row.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.GuestsRow m_GuestRow;
        /// <summary>
        /// Used only by SetPhoto to look up a guest record by id.
        /// </summary>
        private Guest m_Guest = new Guest();
        /// <summary>
        /// m_Company is used in CreateNewRow to look up CompanyName from the company id copied off
        /// the template row.
        /// </summary>
        private Obneza.CRM.Company m_Company = new Obneza.CRM.Company();
        private Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable m_CompanyDT = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable();
        private Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesRow m_CompanyRow;

        /// <summary>
        /// Built when the field initializer runs, before the constructor body, so Form.ActiveForm
        /// is whichever form is active while this one is being created. The port is opened in Load
        /// only when automatic reading is on. It is closed after a successful named read, after a
        /// failed read, or on closing.
        /// </summary>
        private Obneza.Common.IDCardReaders m_IDCardReaders = new Obneza.Common.IDCardReaders(Form.ActiveForm);

        /// <summary>
        /// Filled in Load. Its first row supplies the default ID type selected in txtListIdType.
        /// </summary>
        public HsHotelDAL.HotelBaseInfoDataSet.IDTypesDataTable m_IdTypesDataTable;
        HsHotelDAL.HotelBaseInfoDataSet.IDTypesRow mIDTypesRow;
        HsHotelDAL.HotelBaseInfoDataSet.NationsRow mNationsRow;
        HsHotelDAL.HotelBaseInfoDataSet.CountriesRow mCountriesRow;
        /// <summary>
        /// Filled in Load. Unlike the other lookups, no default rank is selected, so the level box
        /// stays empty unless a row supplies CustomerRankId.
        /// </summary>
        public Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomerRanksDataTable m_CustomerRanksDataTable;
        HsHotelDAL.HotelBaseInfoDataSet.VisaTypesRow mVisaTypesRow;
        /// <summary>
        /// The past guest picked by the lookup dialog, matched by ID number, or matched from a card
        /// read. CreateNewRow, both OK handlers and SetPhoto read it. Nothing here resets it to
        /// null, so a guest matched earlier stays in effect after later edits.
        /// </summary>
        HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsRow m_GuestsRow;

        /// <summary>
        /// 读卡参数设置运维信息
        /// </summary>
        private Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// 自动读卡开关
        /// </summary>
        private string ConString = "0";

        /// <summary>
        /// Photo taken from the customer record in SetPhoto when there is no guest record for the
        /// id.
        /// </summary>
        System.Drawing.Image CustomerPhoto;
        HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersDataTable dtCustomer = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersDataTable();
        HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow drowCustomer;
        /// <summary>
        /// Used by SetPhoto to load a photo by CustomerId.
        /// </summary>
        Customer mCustomer = new Customer();

        
        /// <summary>
        /// 标识创建新客人信息
        /// </summary>
        private bool m_BCreateGuest4RoomFlag = false;

        /// <summary>
        /// 是否创建新的Guest
        /// </summary>
        public bool BCreateGuest4RoomFlag
        {
            // When true, Load hides btnOk and shows btnCreateRoomGuest in its place. Lookups and
            // card reads then stop writing identity fields into V_RegistrationGuestsRow.
            get { return m_BCreateGuest4RoomFlag; }
            set { m_BCreateGuest4RoomFlag = value; }
        }

        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow m_VRegistrationGroupsRow = null;
        /// <summary>
        /// 团体房间
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow VRegistrationGroupsRow
        {
            get { return m_VRegistrationGroupsRow; }
            set { m_VRegistrationGroupsRow = value; }
        }

        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow m_BlockedRoomRow = null;
        /// <summary>
        /// 预约房间信息
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow MBlockedRoomRow
        {
            get { return m_BlockedRoomRow; }
            set { m_BlockedRoomRow = value; }
        }

        /// <summary>
        /// The occupant row passed in by the caller. In edit mode, Value_VRegistrationGuestsRow and
        /// the lookup handlers write into this same row object, so the caller sees the changes.
        /// When adding, it serves as the template whose stay fields CreateNewRow copies.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow m_V_RegistrationGuestsRow = null;
        /// <summary>
        /// 入住单客人信息
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow V_RegistrationGuestsRow
        {
            get { return m_V_RegistrationGuestsRow; }
            set { m_V_RegistrationGuestsRow = value; }
        }

        /// <summary>
        /// 打开方法
        /// </summary>
        public Obneza.Generic.EnumOpenFormFlag openflag;
        /// <summary>
        /// 是否创建为新客人
        /// </summary>
        public bool CreateNewCustomer;

        /// <summary>
        /// Photo bytes from the last successful card read; null until one succeeds. A non-empty
        /// value overwrites Photo in CreateNewRow, and any non-null value does so in
        /// Value_VRegistrationGuestsRow.
        /// </summary>
        private byte[] img = null;

        #endregion
        #region form事件
        private void FrmResidence_Load(object sender, EventArgs e)
        {
            // With KeyPreview on, FrmResidence_KeyDown sees Ctrl+Enter before the focused control
            // does.
            this.KeyPreview = true;
            // Esc now triggers btnExit, which closes the form with DialogResult.Cancel.
            this.CancelButton = this.btnExit;
            // The rate is shown but cannot be edited here. It always comes from the registration
            // row, and CreateNewRow and Value_VRegistrationGuestsRow parse it back from this text.
            this.txtRoomRate.textBox1.Enabled = false;
            txtListSignType.Enabled = true;
            txtCustomerName.Focus();

            Obneza.Generic.NumeralTextBox.Numeralization(this.txtMobile);


            #region 证件类型，民族，国家，签证种类

            // The first country row becomes the default selection. Rows[0] throws
            // IndexOutOfRangeException if the table comes back empty, and the same applies to
            // nations and ID types below.
            m_CountriesDataTable = m_Country.GetCountries();
            CountryBindingSource.DataSource = m_CountriesDataTable;
            mCountriesRow = (HsHotelDAL.HotelBaseInfoDataSet.CountriesRow)m_CountriesDataTable.Rows[0];
            txtListCountry.ReturnstringId = mCountriesRow.Id.ToString();

            // Visa types get no default. The box stays blank unless the edited row carries a
            // VisaTypeId.
            m_VisaTypesDataTable = m_VisaType.GetVisaTypes();
            VisaTypesBindingSource.DataSource = m_VisaTypesDataTable;

            m_NationDT = m_Nation.GetNations();
            NationBindingSource.DataSource = m_NationDT;
            mNationsRow = (HsHotelDAL.HotelBaseInfoDataSet.NationsRow)m_NationDT.Rows[0];
            txtListNation.ReturnstringId = mNationsRow.Id.ToString();

            m_IdTypesDataTable = m_IdType.GetIDTypes();
            IdTypeBindingSource.DataSource = m_IdTypesDataTable;
            mIDTypesRow = (HsHotelDAL.HotelBaseInfoDataSet.IDTypesRow)m_IdTypesDataTable.Rows[0];
            txtListIdType.ReturnstringId = mIDTypesRow.Id.ToString();

            m_CustomerRanksDataTable = m_CustomerRank.GetCustomerRanks();
            customerLevelBindingSource.DataSource = m_CustomerRanksDataTable;
            #endregion

            #region 房间信息

            // Default rate text. It is replaced whenever a registration row is present, which is
            // the only case in which the rate box is filled.
            string s = "0.00";
            string[] ts = new string[2];

            if (m_V_RegistrationGuestsRow != null)
            {
                txtListRoom.textBox.Text = m_V_RegistrationGuestsRow.RoomNo;
                // The decimal's string is split at the '.' and the fraction is padded or cut to
                // two digits, so the value is truncated, not rounded. For example, 288.5000 gives
                // 288.50, 300.125 gives 300.12, and 300 (no point) goes to the else branch and
                // shows 300.00.
                s = m_V_RegistrationGuestsRow.RoomRate.ToString();
                if (s.IndexOf('.') != -1)
                {
                    ts = s.Split('.');
                    txtRoomRate.textBox1.Text = ts[0] + "." + ts[1].PadRight(2, '0').Substring(0, 2);
                }
                else
                {
                    txtRoomRate.textBox1.Text = s + ".00";
                }
            }
            #endregion

            #region 客人信息
            // Edit mode for an existing occupant copies the stored guest into the controls. The
            // stored ids written into the lookup boxes replace the first-row defaults set above.
            if (this.openflag == EnumOpenFormFlag.自在修改 && !CreateNewCustomer)
            {
                // A checked-out stay locks customer level and visa type. A checked-in stay leaves
                // visa type enabled.
                if (V_RegistrationGuestsRow.Status == (int)EnumRegistrationStatus.Checked_out)
                {
                    this.txtListCustomerLevel.Enabled = false;
                    this.txtListSignType.Enabled = false;
                }

                if (V_RegistrationGuestsRow.Status == (int)EnumRegistrationStatus.Checked_in)
                {
                    this.txtListSignType.Enabled = true;
                }

                if (m_V_RegistrationGuestsRow != null)
                {
                    txtCustomerName.Text = m_V_RegistrationGuestsRow.GuestName;
                    combSex.Text = m_V_RegistrationGuestsRow.Sex;
                    if (!m_V_RegistrationGuestsRow.IsAddressNull())
                    {
                        txtAddress.Text = m_V_RegistrationGuestsRow.Address;
                    }
                    combSex.Text = m_V_RegistrationGuestsRow.Sex;
                    // An empty stored sex falls back to 男, the first item in the sex list.
                    if ((combSex.Text.Trim() == "") || (combSex.Text.Trim().Length <= 0))
                    {
                        combSex.Text = "男";
                    }
                    if (!m_V_RegistrationGuestsRow.IsRemarksNull())
                    {
                        txtRemark.Text = m_V_RegistrationGuestsRow.Remarks;
                    }
                    if (!m_V_RegistrationGuestsRow.IsBirthDateNull())
                    {
                        dtBirthDay.Value = m_V_RegistrationGuestsRow.BirthDate.Date;
                    }
                    if (!m_V_RegistrationGuestsRow.IsTelephoneNull())
                    {
                        txtTel.Text = m_V_RegistrationGuestsRow.Telephone;
                    }
                    if (!m_V_RegistrationGuestsRow.IsMobileNull())
                    {
                        txtMobile.Text = m_V_RegistrationGuestsRow.Mobile;
                    }
                    if (!m_V_RegistrationGuestsRow.IsIDNoNull())
                    {
                        txtIdNo.Text = m_V_RegistrationGuestsRow.IDNo;
                    }
                    if (!m_V_RegistrationGuestsRow.IsIDTypeIdNull())
                    {
                        txtListIdType.ReturnstringId = m_V_RegistrationGuestsRow.IDTypeId.ToString();
                    }
                    if (!m_V_RegistrationGuestsRow.IsEthnicIdNull())
                    {
                        txtListNation.ReturnstringId = m_V_RegistrationGuestsRow.EthnicId.ToString();
                    }
                    if (!m_V_RegistrationGuestsRow.IsCustomerRankIdNull())
                    {
                        txtListCustomerLevel.ReturnstringId = m_V_RegistrationGuestsRow.CustomerRankId.ToString();
                    }
                    if (!m_V_RegistrationGuestsRow.IsNationalityIdNull())
                    {
                        txtListCountry.ReturnstringId = m_V_RegistrationGuestsRow.NationalityId.ToString();
                    }
                    if (!m_V_RegistrationGuestsRow.IsVisaTypeIdNull())
                    {
                        txtListSignType.ReturnstringId = m_V_RegistrationGuestsRow.VisaTypeId.ToString();
                    }
                    if (!m_V_RegistrationGuestsRow.IsVisaExpiryDateNull())
                    {
                        dtVisa.Value = m_V_RegistrationGuestsRow.VisaExpiryDate;
                    }
                    if (!m_V_RegistrationGuestsRow.IsIDNoNull())
                    {
                        txtIdNo.Text = m_V_RegistrationGuestsRow.IDNo;
                    }
                    // A photo stored on the registration row takes precedence. Otherwise SetPhoto
                    // looks up the guest record by GuestId.
                    if (!m_V_RegistrationGuestsRow.IsPhotoNull())
                    {
                        this.pbImage.Image = Obneza.Generic.Image2Bytes.LoadImage(m_V_RegistrationGuestsRow.Photo);
                    }
                    else
                    {
                        SetPhoto(m_V_RegistrationGuestsRow.GuestId);
                    }
                }
            }
            // The permission key is the numeric value of the 修改客人信息 right, as a string. Without
            // it, OK is disabled in every mode, while btnCreateRoomGuest is not affected.
            if (!HsHotelEnvironment.Permit.Keys.Contains(((int)Obneza.Empowerment.EnumEmpowerment.修改客人信息).ToString()))
            {
                btnOk.Enabled = false;
            }
            #endregion
            #region 读卡

            // A setting value of "1" turns on automatic card reading. The port is polled every 500
            // ms until a card with a name is read or a read fails (see getScanInfo). If the port
            // cannot be opened, the status box is left unchecked.
            ConString = mSetting.IDReadCardUseStatus;
            if (ConString == "1")
            {
                // In both branches the status box is disabled, so it only shows whether the reader
                // port opened. The tick handler is attached here, once per Load.
                if (m_IDCardReaders.opencom())
                {
                    timer.Tick += new EventHandler(t_Elapsed);
                    timer.Interval = 500;
                    timer.Enabled = true;
                    cbCustomerMessage.Enabled = false;
                    cbCustomerMessage.Checked = true;
                }
                else
                {
                    cbCustomerMessage.Enabled = false;
                    cbCustomerMessage.Checked = false;
                }
            }

            #endregion
            // In create-guest mode, btnCreateRoomGuest sits at the same location as btnOk and
            // replaces it. The row's remarks are carried over even when the edit branch above did
            // not run.
            if (m_BCreateGuest4RoomFlag == true)
            {
                btnOk.Visible = false;
                btnCreateRoomGuest.Visible = true;
                if (m_V_RegistrationGuestsRow != null && !m_V_RegistrationGuestsRow.IsRemarksNull())
                {
                    txtRemark.Text = m_V_RegistrationGuestsRow.Remarks;
                }
            }
        }
        /// <summary>
        /// 读卡事件
        /// </summary>
        private void t_Elapsed(object sender, EventArgs e)
        {
            // Each 500 ms tick first asks the reader whether a card is present. It only reads the
            // card when one is.
            checkandreadIDCard();
        }
        #endregion

        #region button事件
        private void btnOk_Click(object sender, EventArgs e)
        {
            string errormessage = "";
            // A failed check shows the message and leaves the form open with nothing saved.
            if (!CheckData(out errormessage))
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage(errormessage);
                return;
            }
            // New-occupant path: the row is built from the controls, with the caller's row used as
            // the template for stay fields.
            if (this.CreateNewCustomer)
            {
                HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row = m_V_RegistrationGuestsDataTable.NewV_RegistrationGuestsRow();
                CreateNewRow(row);

                // A chosen past guest overrides whatever GuestId CreateNewRow picked. If the photo
                // box is visible and holds an image, its bytes replace any card-read bytes.
                if (m_GuestsRow != null)
                {
                    row.GuestId = m_GuestsRow.Id;
                    if (pbImage.Image!=null  && pbImage.Visible)
                    {
                        row.Photo = Obneza.Generic.Image2Bytes.GetImageBytes(pbImage.Image);
                    }
                }

                try
                {
                    // Setting DialogResult to OK marks the row as accepted for the caller, which
                    // reads the list afterwards.
                    iListV_RegistrationGuestsRow.Add(row);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception Ex) { MessageBox.Show(Ex.ToString()); }
            }
            // The two branches cannot both run, because one requires CreateNewCustomer and the
            // other its negation. If neither applies, the form just closes without DialogResult
            // being set here.
            if (this.openflag == EnumOpenFormFlag.自在修改&& !CreateNewCustomer)
            {
                // Writes the controls into the caller's row in place; the returned reference is
                // not needed.
                Value_VRegistrationGuestsRow(V_RegistrationGuestsRow);
                DialogResult = DialogResult.OK;
            }

            Close();
        }
        private void btnCreateRoomGuest_Click(object sender, EventArgs e)
        {
            // Set before validation, so it stays true even if the check fails. From then on,
            // lookups and card reads no longer write into V_RegistrationGuestsRow.
            this.CreateNewCustomer = true;
            string errormessage = "";
            if (!CheckData(out errormessage))
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage(errormessage);
                return;
            }
            HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row = m_V_RegistrationGuestsDataTable.NewV_RegistrationGuestsRow();
            // The same row-building steps as the new-occupant path of btnOk_Click, including the
            // past-guest id and visible-photo overrides.
            CreateNewRow(row);
            if (m_GuestsRow != null)
            {
                row.GuestId = m_GuestsRow.Id;
                if (pbImage.Image != null && pbImage.Visible)
                {
                    row.Photo = Obneza.Generic.Image2Bytes.GetImageBytes(pbImage.Image);
                }
            }

            Obneza.Hotel.Reception.RegistrationForm f = new RegistrationForm();
            try
            {
                // The new row is handed to RegistrationForm to be added to the room. On success a
                // message shows the room number and the form closes without setting DialogResult.
                // Any exception shows a failure message and keeps the form open.
                f.CreateNewGuest4Room(row);
                Obneza.Generic.HshotelMessage.CheckInformationMessage("房间" + row.RoomNo + "增加新客人成功");
                Close();
            }
            catch (Exception) { Obneza.Generic.HshotelMessage.DeleteFaltMessage("房间" + row.RoomNo + "增加新客人失败"); }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Cancel leaves the caller's lists untouched. The card port is closed in
            // FrmResidence_FormClosing if polling is still running.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // Searches past guests by the typed name. If nothing matches, the dialog is opened
            // with an empty name instead of the typed one.
            HistoryGuestsDT = mGuest.GetGuests(this.txtCustomerName.Text.Trim());
            FrmLookupGuest dialog = new FrmLookupGuest();
            if (HistoryGuestsDT.Rows.Count <= 0)
            {
                dialog.MGuestName = "";
            }
            else
            {
                dialog.MGuestName = this.txtCustomerName.Text.Trim();
            }
            dialog.ShowDialog();
            if (dialog.DialogResult == DialogResult.OK)
            {
                // The picked guest becomes m_GuestsRow, and each non-null field overwrites the
                // matching control.
                m_GuestsRow = dialog.GuestsRow;
                txtCustomerName.Text = m_GuestsRow.GuestName;
                combSex.Text = m_GuestsRow.Sex;
                if (combSex.Text.Trim() == "")
                {
                    combSex.Text = "男";
                }
                if (!m_GuestsRow.IsBirthDateNull())
                {
                    dtBirthDay.Value = m_GuestsRow.BirthDate.Date;
                }
                if (!m_GuestsRow.IsIDTypeIdNull())
                {
                    txtListIdType.ReturnstringId = m_GuestsRow.IDTypeId.ToString();
                }
                if (!m_GuestsRow.IsIDNoNull())
                {
                    txtIdNo.Text = m_GuestsRow.IDNo;
                }
                if (!m_GuestsRow.IsEthnicNameNull())
                {
                    // Nation and country are set by display text here, not by writing
                    // ReturnstringId as the ID type and rank are.
                    this.txtListNation.textBox.Text = m_GuestsRow.EthnicName;
                }
                if (!m_GuestsRow.IsCountryNameNull())
                {
                    this.txtListCountry.textBox.Text = m_GuestsRow.CountryName;
                }
                if (!m_GuestsRow.IsAddressNull())
                {
                    txtAddress.Text = m_GuestsRow.Address;
                }
                // Stored comments fill the remark box only when it is empty, so anything already
                // typed is kept.
                if (!m_GuestsRow.IsCommentNull() && txtRemark.Text.Trim().Length <= 0)
                {
                    txtRemark.Text = m_GuestsRow.Comment;
                }
                if (!m_GuestsRow.IsCustomerRankIdNull())
                {
                    txtListCustomerLevel.ReturnstringId = m_GuestsRow.CustomerRankId.ToString();
                }
                if (!m_GuestsRow.IsTelephoneNull())
                {
                    // SetTel and SetMob cap the number at 15 characters, the MaxLength of the
                    // phone boxes.
                    SetTel(m_GuestsRow.Telephone);
                }
                if (!m_GuestsRow.IsMobileNull())
                {
                    SetMob(m_GuestsRow.Mobile);
                }
                // When an existing occupant is being edited, its identity fields are written into
                // the caller's row at once, before OK. Cancelling afterwards does not undo them.
                if (this.openflag == EnumOpenFormFlag.自在修改 && !CreateNewCustomer && !m_BCreateGuest4RoomFlag)
                {
                    V_RegistrationGuestsRow.GuestId = m_GuestsRow.Id;
                    if (!m_GuestsRow.IsSpellNull())
                    {
                        V_RegistrationGuestsRow.Spell = m_GuestsRow.Spell;
                    }
                    else
                    {
                        V_RegistrationGuestsRow.Spell = "";
                    }

                    if (!m_GuestsRow.IsCompanyIdNull())
                    {
                        V_RegistrationGuestsRow.CompanyId = m_GuestsRow.CompanyId;
                    }

                    V_RegistrationGuestsRow.GuestName = m_GuestsRow.GuestName;
                }
                SetPhoto(m_GuestsRow.Id);//设置照片
            }
        }

        #endregion
        #region 证件号，组合框
        private void txtIdNo_Validated(object sender, EventArgs e)
        {
            // Parsing runs only when the ID type box shows 身份证. Other ID types skip straight to
            // the past-guest match below.
            if (txtIdNo.Text.Trim().Length > 0 && txtListIdType.textBox.Text == "身份证")
            {
                try
                {
                    string sex, address;
                    DateTime datebirthday;

                    // A false result clears the number and keeps focus in the box, so the
                    // past-guest match below is skipped.
                    if (!m_IdentityCardAnalyse.AnalyseIdentityCard(txtIdNo.Text, out address, out datebirthday, out sex))
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("证件号码有误，请录入18位身份证号！");
                        txtIdNo.Text = "";
                        txtIdNo.Focus();
                        return;
                    }

                    combSex.Text = sex;
                    // The parsed birth date must be before server time and no more than 100 years
                    // before it. For example, a date 101 years back, or one in the future, clears
                    // the number.
                    if (datebirthday >= Common.HsHotelEnvironment.GetServerDatetime() || datebirthday < Common.HsHotelEnvironment.GetServerDatetime().AddYears(-100))
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("证件号码有误，请录入18位身份证号！");
                        txtIdNo.Text = "";
                        txtIdNo.Focus();
                        return;
                    }
                    dtBirthDay.Value = datebirthday;
                    // The address taken from the number only fills an empty box, so an address
                    // already typed is kept.
                    if (txtAddress.Text.Trim().Length == 0)
                    {
                        txtAddress.Text = address;
                    }
                }
                catch (Exception)
                {
                    // Any exception during parsing also resets the birth date to server time and
                    // clears the address.
                    Obneza.Generic.HshotelMessage.DeleteFaltMessage("证件号码有误，请录入18位身份证号！");
                    txtIdNo.Text = "";
                    txtIdNo.Focus();
                    dtBirthDay.Value = Common.HsHotelEnvironment.GetServerDatetime();
                    txtAddress.Text = "";
                }
            }

            //验证是否客人信息
            if (txtIdNo.Text.Trim().Length > 0)
            {
                // Matches on the trimmed number whatever the ID type, and uses the first matching
                // guest.
                HistoryGuestsDT = mGuest.GetGuestByIDNo(txtIdNo.Text.Trim());
                if (HistoryGuestsDT.Rows.Count > 0)
                {
                    // A match switches the form into edit mode. From then on, OK updates
                    // V_RegistrationGuestsRow instead of adding a new row, and unless a new occupant
                    // is being added, the block below writes to that row directly.
                    openflag = EnumOpenFormFlag.自在修改;
                    m_GuestsRow = HistoryGuestsDT[0];
                    // The photo is set from the matched guest before the other fields are copied.
                    SetPhoto(m_GuestsRow.Id);//设置照片
                    txtCustomerName.Text = m_GuestsRow.GuestName;
                    combSex.Text = m_GuestsRow.Sex;
                    if (combSex.Text.Trim() == "")
                    {
                        combSex.Text = "男";
                    }
                    if (!m_GuestsRow.IsBirthDateNull())
                    {
                        dtBirthDay.Value = m_GuestsRow.BirthDate.Date;
                    }
                    if (!m_GuestsRow.IsIDTypeIdNull())
                    {
                        txtListIdType.ReturnstringId = m_GuestsRow.IDTypeId.ToString();
                    }
                    if (!m_GuestsRow.IsIDNoNull())
                    {
                        txtIdNo.Text = m_GuestsRow.IDNo;
                    }
                    if (!m_GuestsRow.IsEthnicNameNull())
                    {
                        this.txtListNation.textBox.Text = m_GuestsRow.EthnicName;
                    }
                    if (!m_GuestsRow.IsCountryNameNull())
                    {
                        this.txtListCountry.textBox.Text = m_GuestsRow.CountryName;
                    }
                    // Unlike the lookup dialog, an ID match fills the address only when the box is
                    // empty and the stored address is not blank.
                    if (txtAddress.Text.Trim().Length == 0 && !m_GuestsRow.IsAddressNull() && m_GuestsRow.Address.Trim().Length > 0)
                    {
                        txtAddress.Text = m_GuestsRow.Address;
                    }
                    if (!m_GuestsRow.IsCommentNull() && txtRemark.Text.Trim().Length <= 0)
                    {
                        txtRemark.Text = m_GuestsRow.Comment;
                    }
                    if (!m_GuestsRow.IsCustomerRankIdNull())
                    {
                        txtListCustomerLevel.ReturnstringId = m_GuestsRow.CustomerRankId.ToString();
                    }
                    if (!m_GuestsRow.IsTelephoneNull())
                    {
                        SetTel(m_GuestsRow.Telephone);
                    }
                    if (!m_GuestsRow.IsMobileNull())
                    {
                        SetMob(m_GuestsRow.Mobile);
                    }
                    // openflag was just set to edit mode, so this block depends only on the two
                    // create flags.
                    if (this.openflag == EnumOpenFormFlag.自在修改 && !CreateNewCustomer && !m_BCreateGuest4RoomFlag)
                    {
                        V_RegistrationGuestsRow.GuestId = m_GuestsRow.Id;
                        if (!m_GuestsRow.IsSpellNull())
                        {
                            V_RegistrationGuestsRow.Spell = m_GuestsRow.Spell;
                        }
                        else
                        {
                            V_RegistrationGuestsRow.Spell = "";
                        }

                        if (!m_GuestsRow.IsCompanyIdNull())
                        {
                            V_RegistrationGuestsRow.CompanyId = m_GuestsRow.CompanyId;
                        }

                        V_RegistrationGuestsRow.GuestName = m_GuestsRow.GuestName;
                    }
                }
            }
        }
        private void txtIdNo_Enter(object sender, EventArgs e)
        {
            // Entering the ID box switches keyboard input to the system default input language.
            // Nothing switches it back when focus leaves.
            System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.DefaultInputLanguage;
        }
        private void combSex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is discarded, so sex can only be chosen from the list.
            e.Handled = true;
        }
        private void combSex_KeyUp(object sender, KeyEventArgs e)
        {
            // If a key leaves the box empty, the sex resets to 男.
            if (combSex.Text.Trim() == "")
            {
                combSex.Text = "男";
            }
        }
        private void combSex_MouseUp(object sender, MouseEventArgs e)
        {
            // Any text other than the two list items is replaced with 男 after a mouse click.
            if (combSex.Text.Trim() != "男" && combSex.Text.Trim() != "女")
            {
                combSex.Text = "男";
            }
        }

        #endregion

        /// <summary>
        /// 快捷键
        /// </summary>
        private void FrmResidence_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                // Ctrl+Enter works as a shortcut for OK from any control, because KeyPreview is
                // on.
                btnOk.PerformClick();
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // While the sex combo is active, every key that reaches dialog-key processing, such as
            // Tab or Enter, moves focus to the birthday picker and is consumed there. That
            // includes Esc, so Esc does not cancel from this box.
            if (this.ActiveControl is SComboBoxEx && ((SComboBoxEx)this.ActiveControl).Name == "combSex")
            {
                dtBirthDay.Focus();
                return true;
            }
            if (keyData == Keys.Return)
            {
                // Enter moves focus to the next control in tab order, wrapping at the end, before
                // the default dialog-key handling runs.
                this.SelectNextControl(this.ActiveControl,
                       true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
        private void FrmResidence_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped so that no read tick runs while the form is closing.
            // The port stays open while the timer runs, so it is closed here as well.
            bool portOpen = timer.Enabled;
            timer.Enabled = false;
            if (portOpen)
            {
                m_IDCardReaders.closecom();
            }
        }
        #region 自定义方法
        /// <summary>
        /// 获取照片
        /// </summary>
        /// <param name="GuestId"></param>
        private void SetPhoto(Guid GuestId)
        {
            // The guest record's photo takes precedence. When the record has no photo, the box is
            // cleared.
            m_GuestDT = m_Guest.GetGuestsByGuestId(GuestId);
            if (m_GuestDT.Rows.Count > 0)
            {
                m_GuestRow = m_GuestDT[0];
                if (!m_GuestRow.IsPhotoNull())
                {
                    this.pbImage.Image = Obneza.Generic.Image2Bytes.LoadImage(m_GuestRow.Photo);
                }
                else
                {
                    pbImage.Image = null;
                }
            }
            else
            {
                // With no guest record, the photo comes from the customer linked to the past-guest
                // row. If m_GuestsRow is null, the current image is left as it is.
                if (m_GuestsRow != null)
                {
                    if (!m_GuestsRow.IsCustomerIdNull())
                    {
                        CustomerPhoto = mCustomer.GetPhoto(m_GuestsRow.CustomerId);
                        if (CustomerPhoto != null)
                        {
                            // This is the only place that sets the photo box visible. The OK
                            // handlers read the image only while the box is visible.
                            pbImage.Visible = true;
                            this.pbImage.Image = CustomerPhoto;
                        }
                        else
                        {
                            pbImage.Image = null;
                        }
                    }
                    else
                    {
                        pbImage.Image = null;
                    }
                }
            }
        }
        /// <summary>
        /// GET
        /// </summary>
        private string ReadCommonConfig(string key)
        {
            // Reads a key from an ini file named after the executable, in the application base
            // directory. The path is built by plain concatenation with the base directory.
            string k = AppDomain.CurrentDomain.BaseDirectory;
            string path = k + "HotelBusiness.exe.ini";
            return HsHotelDAL.XmlConfigurationFileRW.IniReadValue(key, path);
        }
        private void CreateNewRow(HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row)
        {
            #region 房间
            row.RoomNo = this.txtListRoom.textBox.Text;
            // The rate text set in Load is parsed with the current culture.
            row.RoomRate = System.Convert.ToDecimal(this.txtRoomRate.textBox1.Text);//房租

            #endregion

            #region 客人

            row.GuestName = this.txtCustomerName.Text;
            row.Sex = this.combSex.Text;
            // The picker's Value is used directly, whereas Value_VRegistrationGuestsRow parses the
            // picker's Text.
            row.BirthDate = this.dtBirthDay.Value;
            // The confidential flag is copied from the current stay when there is one.
            if (V_RegistrationGuestsRow != null)
            {
                row.IsConfidential = V_RegistrationGuestsRow.IsConfidential;
            }
            // A lookup id is written only when both the stored id and the display text are
            // non-empty. A box cleared by the user leaves the field unset on the new row.
            if ((txtListIdType.ReturnstringId != null) && (txtListIdType.ReturnstringId.Trim().Length >= 1) && txtListIdType.textBox.Text.Trim() != "")
            {
                // ID type, rank and nation ids are parsed as Int32, while country and visa type
                // ids are parsed as Guid. An id string in any other form throws.
                row.IDTypeId = System.Convert.ToInt32(txtListIdType.ReturnstringId);
            }
            #region //会员等级
            if ((txtListCustomerLevel.ReturnstringId != null) && (txtListCustomerLevel.ReturnstringId.Trim().Length >= 1) && txtListCustomerLevel.textBox.Text.Trim() != "")
            {
                row.CustomerRankId = System.Convert.ToInt32(txtListCustomerLevel.ReturnstringId);
                row.CustomerRankName = txtListCustomerLevel.textBox.Text.Trim();
            }
            #endregion

            row.IDNo = this.txtIdNo.Text.Trim();
                row.Telephone = this.txtTel.Text.Trim();
                row.Mobile = this.txtMobile.Text.Trim();

                if ((txtListNation.ReturnstringId != null) && (txtListNation.ReturnstringId.Trim().Length >= 1) && txtListNation.textBox.Text.Trim() != "")
                {
                    row.EthnicId = System.Convert.ToInt32(txtListNation.ReturnstringId);
                }
                // ComeFrom is always blank for rows built here.
                row.ComeFrom = string.Empty;
                if ((txtListCountry.ReturnstringId != null) && (txtListCountry.ReturnstringId.Trim().Length >= 1) && txtListCountry.textBox.Text.Trim() != "")
                {
                    row.NationalityId = new Guid(txtListCountry.ReturnstringId);
                    row.CountryName = txtListCountry.textBox.Text.Trim();
                }

                if (txtListSignType.textBox.Text.Trim() != "" && txtListSignType.ReturnstringId != null && txtListSignType.ReturnstringId.Trim().Length >= 1)
                {
                    row.VisaTypeId = new Guid(txtListSignType.ReturnstringId);
                }

                row.VisaExpiryDate = this.dtVisa.Value;

                row.Address = this.txtAddress.Text.Trim();
                row.Remarks = this.txtRemark.Text.Trim();
                // With a template row, the stay data (dates, folio, room type, agency, sales,
                // discount, receptionist and registration form) is copied, so the new occupant
                // joins the same stay.
                if (this.m_V_RegistrationGuestsRow != null)
                {
                    #region 原HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsRow mHouseStatus
                    row.ACano = m_V_RegistrationGuestsRow.ACano;
                    row.RoomRateTypeName = m_V_RegistrationGuestsRow.RoomRateTypeName;
                    row.RoomTypeName = m_V_RegistrationGuestsRow.RoomTypeName;
                    if (!m_V_RegistrationGuestsRow.IsAgencyIdNull())
                    {
                        row.AgencyId = m_V_RegistrationGuestsRow.AgencyId;
                        row.AgencyName = m_V_RegistrationGuestsRow.AgencyName;
                        row.AgencyNo = m_V_RegistrationGuestsRow.AgencyNo;
                    }
                    row.ArrivalDate = m_V_RegistrationGuestsRow.ArrivalDate;
                    if (!m_V_RegistrationGuestsRow.IsClubCardNoNull())
                    {
                        row.ClubCardNo = m_V_RegistrationGuestsRow.ClubCardNo;
                    }
                    if (!m_V_RegistrationGuestsRow.IsCompanyIdNull())
                    {
                        row.CompanyId = m_V_RegistrationGuestsRow.CompanyId;
                        // The company name is looked up by id on every build. If no company is
                        // found, CompanyName stays unset.
                        m_CompanyRow = m_Company.GetACompany(row.CompanyId);
                        if (m_CompanyRow != null)
                        {
                            row.CompanyName = m_CompanyRow.CompanyName;
                        }
                    }
                    row.DepartureDate = m_V_RegistrationGuestsRow.DepartureDate;
                    if (!m_V_RegistrationGuestsRow.IsDiscountReasonIdNull())
                    {
                        row.DiscountReasonId = m_V_RegistrationGuestsRow.DiscountReasonId;
                        row.DiscountReasonNo = m_V_RegistrationGuestsRow.DiscountReasonNo;
                        row.RoomRateDiscountReason = m_V_RegistrationGuestsRow.RoomRateDiscountReason;
                    }
                    if (!m_V_RegistrationGuestsRow.IsEmailNull())
                    {
                        row.Email = m_V_RegistrationGuestsRow.Email;
                    }
                    row.FolioId = m_V_RegistrationGuestsRow.FolioId;
                    if (!m_V_RegistrationGuestsRow.IsFavouritesNull())
                    {
                        row.Favourites = m_V_RegistrationGuestsRow.Favourites;
                    }
                    if (!m_V_RegistrationGuestsRow.IsGuestCategoryIdNull())
                    {
                        row.GuestCategoryId = m_V_RegistrationGuestsRow.GuestCategoryId;
                    }
                    if (!m_V_RegistrationGuestsRow.IsGuestCateGoryNameNull())
                    {
                        row.GuestCateGoryName = m_V_RegistrationGuestsRow.GuestCateGoryName;
                    }
                    // For sign-in and edit, the guest id comes from the past-guest row set by a
                    // lookup or by an ID match, and is new when there is none.
                    if (this.openflag == EnumOpenFormFlag.签入 || this.openflag == EnumOpenFormFlag.自在修改)
                    {
                        row.GuestId = m_GuestsRow != null ? m_GuestsRow.Id : System.Guid.NewGuid();
                    }
                    else
                    {
                        // In other modes, the past guest's id is kept only if the typed name still
                        // equals the template's guest name. For example, if the template name is A
                        // and the typed name is B, a new Guid is used even when a past guest was
                        // picked.
                        if (m_V_RegistrationGuestsRow.GuestName == this.txtCustomerName.Text.Trim())
                        {
                            if (m_GuestsRow != null)
                            {
                                row.GuestId = m_GuestsRow.Id;
                            }
                            else
                            {
                               
                                    row.GuestId = System.Guid.NewGuid();
                            }
                        }
                        else
                        {
                            row.GuestId = System.Guid.NewGuid();
                        }
                        
                    }
                    // Each built row gets a new Id. IsHost and IsPrimaryForm are false, so the
                    // added occupant is never the main guest of the form.
                    row.Id = System.Guid.NewGuid();
                    row.IsFreeBreakFast = m_V_RegistrationGuestsRow.IsFreeBreakFast;
                    row.IsHost = false;
                    row.IsHourRoom = m_V_RegistrationGuestsRow.IsHourRoom;
                    row.IsPrimaryForm = false;
                    if (!m_V_RegistrationGuestsRow.IsNoNull())
                    {
                        row.No = m_V_RegistrationGuestsRow.No;
                    }
                    row.NumberOfAdults = m_V_RegistrationGuestsRow.NumberOfAdults;
                    row.NumberOfChildren = m_V_RegistrationGuestsRow.NumberOfChildren;
                    if (!m_V_RegistrationGuestsRow.IsOccupationNull())
                    {
                        row.Occupation = m_V_RegistrationGuestsRow.Occupation;
                    }
                    if (!m_V_RegistrationGuestsRow.IsReceptionistIdNull())
                    {
                        row.ReceptionistId = m_V_RegistrationGuestsRow.ReceptionistId;
                    }
                    if (!m_V_RegistrationGuestsRow.IsReceptionistNameNull())
                    {
                        row.ReceptionistName = m_V_RegistrationGuestsRow.ReceptionistName;
                    }
                    if (!m_V_RegistrationGuestsRow.IsRegistrationFormIdNull())
                    {
                        row.RegistrationFormId = m_V_RegistrationGuestsRow.RegistrationFormId;
                    }
                    if (!m_V_RegistrationGuestsRow.IsReserveNoNull())
                    {
                        row.ReserveNo = m_V_RegistrationGuestsRow.ReserveNo;
                    }

                    if (!m_V_RegistrationGuestsRow.IsRoomIdNull())
                    {
                        row.RoomId = m_V_RegistrationGuestsRow.RoomId;
                    }
                    row.RoomRateTypeId = m_V_RegistrationGuestsRow.RoomRateTypeId;
                    row.RoomTypeId = m_V_RegistrationGuestsRow.RoomTypeId;
                    row.RoomTypeNo = m_V_RegistrationGuestsRow.RoomTypeNo;
                    if (!m_V_RegistrationGuestsRow.IsSalesManageIdNull())
                    {
                        row.SalesManage = m_V_RegistrationGuestsRow.SalesManage;
                        row.SalesManageId = m_V_RegistrationGuestsRow.SalesManageId;
                        row.SalesManageNo = m_V_RegistrationGuestsRow.SalesManageNo;
                    }
                    if (!m_V_RegistrationGuestsRow.IsTabooNull())
                    {
                        row.Taboo = m_V_RegistrationGuestsRow.Taboo;
                    }
                    // Spell is always blank here. The lookup handlers fill Spell only on the
                    // caller's row.
                    row.Spell = "";
                    if (!m_V_RegistrationGuestsRow.IsZipNull())
                    {
                        row.Zip = m_V_RegistrationGuestsRow.Zip;
                    }
                    #endregion
                }
                else  //对于新客人录入
                {
                    // Without a template row, fresh ids and blank text fields are used, and the
                    // stay fields stay unset.
                    row.Email = "";
                    row.Favourites = "";
                    row.GuestId = System.Guid.NewGuid();
                    row.Id = System.Guid.NewGuid();
                    row.IsHost = false;
                    row.IsPrimaryForm = false;
                    row.Mobile = "";
                    row.Occupation = "";
                    row.Taboo = "";
                    row.Spell = "";
                    row.Zip = "";
                }
                // Bytes from a card read replace the photo only when present. Both OK handlers can
                // still override them with the visible image afterwards.
                if (img != null && img.Length > 0)
                {
                    row.Photo = img;
                }

            #endregion
            #region 状态
            // Every row built here gets the Checked_in status, whatever the state of the template
            // row.
            row.Status = (int)EnumRegistrationStatus.Checked_in;
            #endregion
        }

        /// <summary>
        /// Writes the controls into the given row in place and returns that same row. Unlike
        /// CreateNewRow, it leaves GuestId, Status, Id and the stay fields alone.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow Value_VRegistrationGuestsRow(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row)
        {
            row.RoomNo = this.txtListRoom.textBox.Text;
            // The rate is parsed back from the read-only text that Load formatted to two decimals.
            row.RoomRate = System.Convert.ToDecimal(this.txtRoomRate.textBox1.Text);//协议价
            #region 客人信息
            row.GuestName = this.txtCustomerName.Text;
            row.Sex = this.combSex.Text.Trim();
            row.Telephone = this.txtTel.Text.Trim();
            row.Mobile = this.txtMobile.Text.Trim();
            // The birth date is parsed from the picker's displayed text with Convert.ToDateTime,
            // so it depends on that text being readable in the current culture.
            row.BirthDate = System.Convert.ToDateTime(this.dtBirthDay.Text);
            #region //证件号类型
            // Same rule as in CreateNewRow: an id is written only when both id and display text
            // are non-empty. A cleared box keeps the old stored value.
            if ((txtListIdType.ReturnstringId != null) && (txtListIdType.ReturnstringId.Trim().Length >= 1) && txtListIdType.textBox.Text.Trim() != "")
            {
                row.IDTypeId = System.Convert.ToInt32(txtListIdType.ReturnstringId);
            }
            #endregion

            row.IDNo = this.txtIdNo.Text.Trim();

            #region //民族
            if ((txtListNation.ReturnstringId != null) && (txtListNation.ReturnstringId.Trim().Length >= 1) && txtListNation.textBox.Text.Trim() != "")
            {
                row.EthnicId = System.Convert.ToInt32(txtListNation.ReturnstringId);
            }
            #endregion
            #region //国籍
            if ((txtListCountry.ReturnstringId != null) && (txtListCountry.ReturnstringId.Trim().Length >= 1) && txtListCountry.textBox.Text.Trim() != "")
            {
                row.NationalityId = new Guid(txtListCountry.ReturnstringId);
                row.CountryName = txtListCountry.textBox.Text.Trim();
            }
            #endregion

            #region //签证种类
            if (txtListSignType.textBox.Text.Trim() != "" && txtListSignType.ReturnstringId != null && txtListSignType.ReturnstringId.Trim().Length >= 1)
            {
                row.VisaTypeId = new Guid(txtListSignType.ReturnstringId);
            }
            #endregion
            #region//会员等级
            if (txtListCustomerLevel.textBox.Text.Trim() != "" && txtListCustomerLevel.ReturnstringId != null && txtListCustomerLevel.ReturnstringId.Trim().Length >= 1)
            {
                row.CustomerRankId = System.Convert.ToInt32(txtListCustomerLevel.ReturnstringId);
                row.CustomerRankName = txtListCustomerLevel.textBox.Text.Trim();
            }
            #endregion

            // The visa date is always written, even when no visa type is selected, and is parsed
            // from the picker text like the birth date.
            row.VisaExpiryDate = System.Convert.ToDateTime(this.dtVisa.Text);

            row.Address = this.txtAddress.Text.Trim();
            row.Remarks = this.txtRemark.Text.Trim();

            #endregion
            // The photo is overwritten only when a card was read during this session.
            if (img != null)
            {
                row.Photo = img;
            }
            return row;
        }

        /// <summary>
        /// 读取二代身份证 添加同住人
        /// </summary>
        public void getScanInfo()
        {
            try
            {
                string folkPath;
                //判断历史客人的存在 

                txtIdNo.Text = m_IDCardReaders.GetIDNumx().Trim();
                // The number read from the card is matched against past guests the same way as a
                // typed number. A match switches openflag to edit mode and copies the stored
                // guest.
                if (this.txtIdNo.Text.Trim().Length > 0)
                {
                    HistoryGuestsDT = mGuest.GetGuestByIDNo(txtIdNo.Text.Trim());
                    if (HistoryGuestsDT.Rows.Count > 0)
                    {
                        openflag = EnumOpenFormFlag.自在修改;
                        m_GuestsRow = HistoryGuestsDT[0];
                        txtCustomerName.Text = m_GuestsRow.GuestName;
                        combSex.Text = m_GuestsRow.Sex;
                        if (combSex.Text.Trim() == "")
                        {
                            combSex.Text = "男";
                        }
                        if (!m_GuestsRow.IsBirthDateNull())
                        {
                            this.dtBirthDay.Value = m_GuestsRow.BirthDate.Date;
                        }
                        if (!m_GuestsRow.IsIDTypeIdNull())
                        {
                            txtListIdType.ReturnstringId = m_GuestsRow.IDTypeId.ToString();
                        }
                        if (!m_GuestsRow.IsIDNoNull())
                        {
                            txtIdNo.Text = m_GuestsRow.IDNo;
                        }
                        if (!m_GuestsRow.IsEthnicNameNull())
                        {
                            this.txtListNation.textBox.Text = m_GuestsRow.EthnicName;
                        }
                        if (!m_GuestsRow.IsCountryNameNull())
                        {
                            this.txtListCountry.textBox.Text = m_GuestsRow.CountryName;
                        }
                        if (txtAddress.Text.Trim().Length == 0 && !m_GuestsRow.IsAddressNull() && m_GuestsRow.Address.Trim().Length > 0)
                        {
                            txtAddress.Text = m_GuestsRow.Address;
                        }
                        if (!m_GuestsRow.IsCommentNull() && txtRemark.Text.Trim().Length <= 0)
                        {
                            txtRemark.Text = m_GuestsRow.Comment;
                        }
                        if (!m_GuestsRow.IsCustomerRankIdNull())
                        {
                            txtListCustomerLevel.ReturnstringId = m_GuestsRow.CustomerRankId.ToString();
                        }
                        if (!m_GuestsRow.IsTelephoneNull())
                        {
                            SetTel(m_GuestsRow.Telephone);
                        }
                        if (!m_GuestsRow.IsMobileNull())
                        {
                            SetMob(m_GuestsRow.Mobile);
                        }
                        if (this.openflag == EnumOpenFormFlag.自在修改 && !CreateNewCustomer && !m_BCreateGuest4RoomFlag)
                        {
                            V_RegistrationGuestsRow.GuestId = m_GuestsRow.Id;
                            if (!m_GuestsRow.IsSpellNull())
                            {
                                V_RegistrationGuestsRow.Spell = m_GuestsRow.Spell;
                            }
                            else
                            {
                                V_RegistrationGuestsRow.Spell = "";
                            }

                            if (!m_GuestsRow.IsCompanyIdNull())
                            {
                                V_RegistrationGuestsRow.CompanyId = m_GuestsRow.CompanyId;
                            }

                            V_RegistrationGuestsRow.GuestName = m_GuestsRow.GuestName;
                        }
                    }
                }
                // The name, sex, birth date, address, nation and photo from the card are written
                // after the history copy, so the card's values win over the stored ones.
                txtCustomerName.Text = m_IDCardReaders.GetNamex().Trim();
                combSex.Text = m_IDCardReaders.GetSexx().Trim();

                DateTime dateTime;
                string birth;
                string strBirth = m_IDCardReaders.GetBirthx();
                if (strBirth.Length > 0)
                {
                    if (mSetting.IDReadCardType == "HS")
                    {
                        // For the HS reader type, the birth string is compact digits split 4-2-2
                        // with dashes inserted. Other readers supply text whose first 10
                        // characters are parsed. A string that is too short throws into the catch
                        // below.
                        birth = strBirth.Substring(0, 4) + "-" + strBirth.Substring(4, 2) + "-" + strBirth.Substring(6, 2);
                    }
                    else
                    {
                        birth = strBirth.Substring(0, 10);
                    }
                }
                else
                {
                    // An empty birth string falls back to server time, and so does a string that
                    // fails TryParse below.
                    birth = Common.HsHotelEnvironment.GetServerDatetime().ToString();
                }

                if (!DateTime.TryParse(birth, out dateTime))
                {
                    dateTime = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
                }
                dtBirthDay.Value = dateTime;
                txtAddress.Text = m_IDCardReaders.GetAddrx().Trim();
                txtListNation.textBox.Text = m_IDCardReaders.GetFolkx().Trim();
                pbImage.WaitOnLoad = false;
                folkPath = m_IDCardReaders.GetPicPathx().Trim();
                // Reads the photo file whose path the reader supplies. Closing the BinaryReader
                // also closes the FileStream.
                FileStream fs = new FileStream(folkPath, FileMode.Open);
                byte[] byData = new byte[fs.Length];

                BinaryReader br = new BinaryReader(fs);
                byData = br.ReadBytes(Convert.ToInt32(fs.Length));
                br.Close();

                // The MemoryStream is left open because a Bitmap built from a stream needs that
                // stream for as long as the image lives.
                MemoryStream ms = new MemoryStream(byData);
                Bitmap bmp = new Bitmap(ms);

                pbImage.Image = bmp;
                // The photo is stored as bytes through GetImageBytes. CreateNewRow and
                // Value_VRegistrationGuestsRow use these bytes.
                img = Obneza.Generic.Image2Bytes.GetImageBytes(pbImage.Image);

                // In edit mode for an existing occupant, the photo is written into the caller's
                // row immediately, before OK.
                if (V_RegistrationGuestsRow != null && !CreateNewCustomer && !m_BCreateGuest4RoomFlag)
                {
                    V_RegistrationGuestsRow.Photo = img;
                }
                // Polling stops and the port is closed once a card with a name has been read, or
                // when a read fails. Until then, each tick tries again.
                if (txtCustomerName.Text != "")
                {
                    timer.Enabled = false;
                    m_IDCardReaders.closecom();
                }
            }
            catch
            {
                // A failed read stops polling only if it is still running. Because the timer is
                // not restarted anywhere, the message asks the user to reopen the form.
                if (timer.Enabled)
                {
                    timer.Enabled = false;
                    m_IDCardReaders.closecom();
                }
                Obneza.Generic.HshotelMessage.CheckInformationMessage("身份证信息读取失败，请重新进入界面刷卡！");
            }

        }
        
        private void SetTel(string Tel)
        {
            // Programmatic Text assignment is not limited by MaxLength, so numbers longer than 15
            // characters are cut here.
            if (Tel.Length <= 15)
            {
                txtTel.Text = Tel;
            }
            else
            {
                // Characters are appended one at a time to whatever the box already holds,
                // stopping once it reaches 15. For example, an empty box and a 20-character number
                // give the first 15 characters.
                string ss = "";
                for (int i = 0; i < Tel.Length; i++)
                {
                    ss = Tel.Substring(i, 1);
                    if (ss != "")
                    {
                        txtTel.Text = txtTel.Text + ss;
                        if (txtTel.Text.Length >= 15)
                        {
                            break;
                        }
                    }
                }
            }
        }
        private void SetMob(string Mobile)
        {
            // Same 15-character rule as SetTel, applied to the mobile box.
            if (Mobile.Length <= 15)
            {
                txtMobile.Text = Mobile;
            }
            else
            {
                string ss = "";
                for (int i = 0; i < Mobile.Length; i++)
                {
                    ss = Mobile.Substring(i, 1);
                    if (ss != "")
                    {
                        txtMobile.Text = txtMobile.Text + ss;
                        if (txtMobile.Text.Length >= 15)
                        {

                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 保存检查
        /// </summary>
        /// <returns>成功返回true否则返回false</returns>
        private bool CheckData(out string errormessage)
        {
            // The checks run in order and stop at the first failure: name, then sex, then ID type.
            // The failing control receives focus and the message is returned to the caller.
            errormessage = "";
            // The length is checked on the untrimmed text. txtCustomerName_Leave trims it when
            // focus leaves the box.
            if (txtCustomerName.Text.Length <= 0)
            {
                errormessage = "客人姓名不能为空！";
                txtCustomerName.Focus();
                return false;
            }
            else if (combSex.Text.Length <= 0 || combSex.Text.Trim() == "")
            {
                errormessage = "性别不能为空！";
                combSex.Focus();
                return false;
            }
            else if (txtListIdType.textBox.Text.Length <= 0)
            {
                errormessage = "证件类别不能为空！";
                txtListIdType.textBox.Focus();
                return false;
            }
            return true;
        }

        #endregion
        #region 预留 读卡

        private void checkandreadIDCard()
        {
            // Reading happens only when the reader reports a card. getScanInfo then stops the
            // timer on success or failure.
            if (m_IDCardReaders.scanIdentify())
            {
                getScanInfo();
            }

        }
        #endregion

        private void txtListIdType_Load(object sender, EventArgs e)
        {

        }

        private void txtListNation_Load(object sender, EventArgs e)
        {

        }

        private void txtListSignType_Load(object sender, EventArgs e)
        {

        }

        private void txtCustomerName_Leave(object sender, EventArgs e)
        {
            //trim
            txtCustomerName.Text = txtCustomerName.Text.Trim();
        }
    }
}
