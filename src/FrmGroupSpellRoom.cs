/*
 * Edits the registration row of a group member who will share a room with a guest already in it.
 * The caller sets VRegistrationGuestRow, VOldRegistrationGuestRow and IsAgainSpell before the form
 * is shown. Load fills the lookup lists, copies the row into the controls and, if the reader
 * setting is "1", starts polling an ID card reader on a 500 ms timer. Guest data can come from
 * typing, from the history lookup, from an ID number match or from a card scan. OK validates the
 * fields, writes them back into the row and stores the old guest's share in oldRoomRate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.CRM;
using static Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet;
using static Obneza.HsHotelDAL.HotelBaseInfoDataSet;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 团体预订成员拼房界面
    /// </summary>
    public partial class FrmGroupSpellRoom : Form
    {
        private IDType m_IdType = new IDType();
        public IDTypesDataTable m_IdTypesDataTable;
        private IDTypesRow mIDTypesRow;
        private NationsDataTable m_NationDT = new NationsDataTable();
        private NationsRow mNationsRow;
        private Nation m_Nation = new Nation();
        private Country m_Country = new Country();
        private CountriesDataTable m_CountriesDataTable = new CountriesDataTable();
        private CountriesRow mCountriesRow;
        private CustomerRank m_CustomerRank = new CustomerRank();
        public CustomerRanksDataTable m_CustomerRanksDataTable;
        private VisaType m_VisaType = new VisaType();
        private VisaTypesDataTable m_VisaTypesDataTable = new VisaTypesDataTable();
        private VisaTypesRow mVisaTypesRow;
        private CommonInfo4HotelDataSet.RoomRateTypesDataTable dtRoomRateTypes = new CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        private RoomRateType mRoomRateType = new RoomRateType();
        private CommonInfo4HotelDataSet.RoomRateTypesRow drowRoomRateTypes = null;
        private GuestDataSet.V_GuestsDataTable HistoryGuestsDT = new GuestDataSet.V_GuestsDataTable();
        private Guest mGuest = new Guest();
        private GuestDataSet.V_GuestsRow m_GuestsRow;
        private CommonInfo4HotelDataSet.RoomTypesRow rtrow;
        /// <summary>
        /// Built with Form.ActiveForm as it stands when this form object is created, which is
        /// before this form is shown.
        /// </summary>
        private IDCardReaders m_IDCardReaders = new IDCardReaders(ActiveForm);
        /// <summary>
        /// Holds the IDReadCardUseStatus setting read by SetIDReadCard4Load; only "1" turns the
        /// card reader on.
        /// </summary>
        private string ConString = "";
        private IdentityCardAnalyse m_IdentityCardAnalyse = new IdentityCardAnalyse();
        private RoomType mRoomType = new RoomType();
        /// <summary>
        /// Per-operator minimum rates by room type, loaded in Load for the current operator and
        /// checked only in txtRoomRate_Validating.
        /// </summary>
        private CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable dtEmployeeMinRoomRate = new CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable();
        private CommonInfo4HotelDataSet.EmployeeMinRoomRateRow drowEmployeeMinRoomRate;
        private CheckInDataSet.GuestsDataTable m_GuestDT = new CheckInDataSet.GuestsDataTable();
        private CheckInDataSet.GuestsRow m_GuestRow;
        private Guest m_Guest = new Guest();
        private CompaniesDataTable m_CompanyDt = new CompaniesDataTable();
        private Company m_Company = new Company();
        private CompaniesRow rCompanyRow;

        /// <summary>
        /// The new guest's registration row. Controls are filled from it on load and written back
        /// into it on OK, and the lookup and card paths also write some fields into it directly, so
        /// it must be set before the form loads.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationGuestRow;
        public CheckInDataSet.V_RegistrationGuestsRow VRegistrationGuestRow
        {
            get { return m_vRegistrationGuestRow; }
            set { m_vRegistrationGuestRow = value; }
        }

        /// <summary>
        /// The existing occupant's row. Its RoomRate caps the new guest's rate in
        /// txtRoomRate_TextChanged and is the total that is split between the two guests, so it
        /// must be set before any room rate text is assigned.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow m_vOldRegistrationGuestRow;
        public CheckInDataSet.V_RegistrationGuestsRow VOldRegistrationGuestRow
        {
            get { return m_vOldRegistrationGuestRow; }
            set { m_vOldRegistrationGuestRow = value; }
        }

        /// <summary>
        /// Set only when OK is clicked, from txtOldRoomRate, so the caller reads the old guest's
        /// adjusted rate from here after DialogResult.OK.
        /// </summary>
        private decimal moldRoomRate;
        public decimal oldRoomRate
        {
            get { return moldRoomRate;}
            set { moldRoomRate = value;}
        }

        /// <summary>
        /// False means a first split, where the rate is halved and the old guest keeps the
        /// remainder. True keeps the full rate and leaves the old guest's rate alone. Must be set
        /// before Load because LoadSetMessageDisplay reads it there.
        /// </summary>
        private bool isAgainSpell;
        public bool IsAgainSpell
        {
            get { return isAgainSpell; }
            set { isAgainSpell = value; }
        }

        private RoomRateTypeApply2Customer mRoomRateTypeApply2Customer = new RoomRateTypeApply2Customer();
        private Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        private Group m_Group = new Group();
        /// <summary>
        /// Bytes of the last photo read from an ID card; also copied into the registration row's
        /// Photo.
        /// </summary>
        private byte[] img;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGroupSpellRoom()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 窗体加载时事件
        /// </summary>
        private void FrmGroupSpellRoom_Load(object sender, EventArgs e)
        {
            // KeyPreview lets FrmGroupSpellRoom_KeyDown see Ctrl+Enter before the focused control
            // does.
            this.KeyPreview = true;
            this.CancelButton = this.btnExit;
            //绑定ListBox的数据源

            Generic.NumeralTextBox.Numeralization(this.txtMobile);
            Generic.NumeralTextBox.Numeralization(this.txtTel);
            Generic.NumeralTextBox.Numeralization(this.txtCustomerNumber.textBox1);
            Generic.NumeralTextBox.Numeralization(this.txtChildren);

            // Must run before LoadSetMessageDisplay, which indexes dtRoomRateTypes[0] and sets
            // list IDs that only resolve once the binding sources have data.
            SetMessage4ListBox();

            LoadSetMessageDisplay(m_vRegistrationGuestRow);
            SetIDReadCard4Load();

            // The operator's minimum rates are read after the form has been filled, and they are
            // used only when the rate is validated.
            dtEmployeeMinRoomRate = mRoomType.GetEmployeeMinRoomRateByEmployeeId(HsHotelEnvironment.CurrentOperator.Id);

            // These reset the adult and child counts to 1 and 0 on every load; they do not take
            // NumberOfAdults or NumberOfChildren from the row.
            this.txtCustomerNumber.textBox1.Text = "1";
            this.txtChildren.Text = "0";

            Generic.clsIme.SetIme(this);
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string solveError;
            // CheckData stops at the first empty required field and focuses it, so the row is only
            // written back once every required field has a value.
            if (!CheckData(out solveError))
            {
                Generic.HshotelMessage.CheckInformationMessage(solveError);
                return;
            }
            SetGuestMessage2VRow();

            // Copies the old guest's share, as maintained by txtRoomRate_TextChanged, so the
            // caller can apply it to the existing registration.
            oldRoomRate = Convert.ToDecimal(this.txtOldRoomRate.Text.Trim());

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 客人查找打开历史客人查找界面
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {

            // If no history guest matches the typed name, the lookup opens with an empty name
            // rather than the typed one.
            HistoryGuestsDT = mGuest.GetGuests(this.txtCustomerName.Text.Trim());
            FrmLookupGuest m = new FrmLookupGuest();
            if (HistoryGuestsDT.Rows.Count <= 0)
            {
                m.MGuestName = "";
            }
            else
            {
                m.MGuestName = this.txtCustomerName.Text.Trim();
            }
            m.ShowDialog();
            if (m.DialogResult == DialogResult.OK)
            {
                m_GuestsRow = m.GuestsRow;
                // Copies the chosen guest into the controls and into m_vRegistrationGuestRow, and
                // may also change the rate type and rate.
                setGuestMessage(m_GuestsRow);
            }
        }

        /// <summary>
        /// 根据客人的身份证号，匹配客人的信息
        /// 主要针对从客人管理的控件中查找出来的客人信息
        /// </summary>
        private void txtIdNo_Validated(object sender, EventArgs e)
        {
            // Only the ID type whose display text is "身份证" is parsed; any other ID type skips both
            // the parsing and the history lookup.
            if (txtListIdType.textBox.Text != "身份证")
            {
                return;
            }
            if (this.txtIdNo.Text.Trim().Length > 0)
            {
                try
                {
                    string result, address;
                    DateTime birthday;
                    // AnalyseIdentityCard returns the sex text, the birthday and the address
                    // encoded in the number; if it fails, the field is cleared and keeps focus.
                    if (!m_IdentityCardAnalyse.AnalyseIdentityCard(txtIdNo.Text, out address, out birthday, out result))
                    {
                        Generic.HshotelMessage.CheckInformationMessage("证件号码有误，请录入18位身份证号！");
                        this.txtIdNo.Text = "";
                        this.txtIdNo.Focus();
                        return;
                    }

                    this.combSex.Text = result;
                    // A birthday on or after the server's current time, or more than 100 years
                    // before it, counts as an invalid number, even if the number parsed.
                    if (birthday >= HsHotelEnvironment.GetServerDatetime() || birthday < HsHotelEnvironment.GetServerDatetime().AddYears(-100))
                    {
                        Generic.HshotelMessage.CheckInformationMessage("证件号码有误，请录入18位身份证号！");
                        this.txtIdNo.Text = "";
                        this.txtIdNo.Focus();
                        return;
                    }
                    this.dtBirthDay.Value = birthday;
                    this.txtAddress.Text = address;
                    
                }
                catch(Exception)
                {
                    // Any exception also resets the birthday to the server time and clears the
                    // address, so no half-parsed values stay on screen.
                    Generic.HshotelMessage.DeleteFaltMessage("证件号码有误，请录入18位身份证号！");
                    this.txtIdNo.Text = "";
                    this.txtIdNo.Focus();
                    this.dtBirthDay.Value = HsHotelEnvironment.GetServerDatetime();
                    this.txtAddress.Text = "";
                }

                // Failure paths cleared the text, so only a number that parsed is looked up; the
                // first matching history guest fills the form and its stored photo.
                if (this.txtIdNo.Text.Trim().Length > 0)
                {
                    HistoryGuestsDT = mGuest.GetGuestByIDNo(this.txtIdNo.Text.Trim());
                    if (HistoryGuestsDT.Rows.Count > 0)
                    {
                        m_GuestsRow = HistoryGuestsDT[0];
                        setGuestMessage(m_GuestsRow);

                        SetPhoto(m_GuestsRow.Id);
                    }
                }
            }
        }

        private void txtIdNo_Enter(object sender, EventArgs e)
        {
            // Switches typing back to the system default input language so the ID number is not
            // entered through the language used for names.
            System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.DefaultInputLanguage;
        }

        private void combSex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every typed character, so the sex box can only be changed by picking an
            // item.
            e.Handled = true;
        }

        private void combSex_KeyUp(object sender, KeyEventArgs e)
        {
            // Puts back the default "男" if a key such as Delete empties the box.
            if (this.combSex.Text.Trim() == "")
            {
                this.combSex.Text = "男";
            }
        }

        private void combSex_MouseUp(object sender, MouseEventArgs e)
        {
            // After a mouse pick, any text other than the two listed values falls back to "男".
            if (this.combSex.Text.Trim() != "男" && this.combSex.Text.Trim() != "女")
            {
                this.combSex.Text = "男";
            }
        }

        /// <summary>
        /// 房价输入框的验证事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRoomRate_Validating(object sender, CancelEventArgs e)
        {
            // For the "自由折扣房价" rate type only: an empty rate becomes the room type's rack rate,
            // and operators other than "001" who hold SpellRoom4MinRoomRate cannot go below their
            // minimum for this room type. For example, a minimum of 120.00 and an entry of 100
            // cancels validation with a message.
            decimal roomRate = 0; //变量：实际每日房价
            if (this.txtlistRoomRateType.textBox.Text.Trim() == "自由折扣房价")
            {
                // Reads the room type of the new guest's row; when it is not found the rate falls
                // back to 0.00 and no minimum can match.
                rtrow = mRoomType.GetRoomTypes(m_vRegistrationGuestRow.RoomTypeId); //得到选中房型的挂牌价
                if (this.txtRoomRate.Text.Trim() == "")
                {
                    if (rtrow != null)
                    {
                        this.txtRoomRate.Text = rtrow.RackRate.ToString("0.00"); //房间所属房型的挂牌价
                    }
                    else
                    {
                        this.txtRoomRate.Text = "0.00";
                    }
                }

                roomRate = Convert.ToDecimal(this.txtRoomRate.Text.Trim());
                if (HsHotelEnvironment.CurrentOperator.EmployeeNo != "001" && HsHotelEnvironment.Permit.Keys.Contains("SpellRoom4MinRoomRate") && dtEmployeeMinRoomRate.Rows.Count > 0)
                {
                    // Only rows for this room type count. A row whose minimum is not above the
                    // rate ends the loop, and a row that is above it cancels validation.
                    foreach (CommonInfo4HotelDataSet.EmployeeMinRoomRateRow drowEmployeeMinRoomRate in dtEmployeeMinRoomRate)
                    {
                        if (rtrow != null && drowEmployeeMinRoomRate.RoomTypeId == rtrow.Id)
                        {
                            if (drowEmployeeMinRoomRate.MinRoomRate > roomRate)
                            {
                                Generic.HshotelMessage.CheckInformationMessage("房价不能小于操作员的最低折扣房价" + drowEmployeeMinRoomRate.MinRoomRate.ToString("0.00"));
                                e.Cancel = true;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void FrmGroupSpellRoom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer only runs while the reader port is open, because getScanInfo stops it when
            // it closes the port. Checking it here keeps the port from being closed a second time.
            if (timer.Enabled)
            {
                this.m_IDCardReaders.closecom();
            }
            timer.Enabled = false;
        }

        private void txtlistRoomRateType_ValueChanged(object sender, EventArgs e)
        {
            // Needs both a displayed name and a returned ID. Without them the rate becomes "0",
            // and the assignment runs txtRoomRate_TextChanged, which gives the old guest the whole
            // rate on a first split.
            if (txtlistRoomRateType.textBox.Text != "" && txtlistRoomRateType.ReturnstringId != "" && txtlistRoomRateType.ReturnstringId != null)
            {
                // "免费房" always gives a rate of 0.00; any other type is priced from the rate type
                // and the room type of the new guest's row.
                if (txtlistRoomRateType.textBox.Text.Trim() == "免费房")
                {
                    this.txtRoomRate.Text = "0.00";
                }
                else
                {
                    this.txtRoomRate.Text = mRoomRateType.GetRoomRate(new Guid(txtlistRoomRateType.ReturnstringId), m_vRegistrationGuestRow.RoomTypeId).ToString();
                }
            }
            else
            {
                this.txtRoomRate.Text = "0";
            }
        }

        private void txtDayNumber_Leave(object sender, EventArgs e)
        {
            // Empty, "0" or non-numeric input sets departure to the arrival date and the day count
            // to "0". Otherwise departure is arrival plus the given days, for example arrival on
            // the 10th plus 3 gives the 13th. Each assignment to dtGoDate also runs
            // dtGoDate_ValueChanged, which recomputes the count.
            if (this.txtDayNumber.Text.Trim() == "0" || this.txtDayNumber.Text.Trim().Length <= 0)
            {
                this.dtGoDate.Value = this.dtComeDate.Value;
                this.txtDayNumber.Text = "0";
            }
            else
            {
                int days;
                if (int.TryParse(txtDayNumber.Text.Trim(), out days))
                {
                    this.dtGoDate.Value = this.dtComeDate.Value.AddDays(days);
                }
                else
                {
                    this.dtGoDate.Value = this.dtComeDate.Value;
                    this.txtDayNumber.Text = "0";
                }
            }
        }

        private void dtGoDate_ValueChanged(object sender, EventArgs e)
        {
            DateTime comedateTemp, godateTemp;
            DateTime comedate = this.dtComeDate.Value;
            // Formatting to yyyy-MM-dd and parsing back drops the time of day, so 10th 23:00 to
            // 11th 01:00 counts as 1 day. If departure is before arrival the count is negative.
            comedateTemp = System.Convert.ToDateTime(comedate.ToString("yyyy-MM-dd"));
            godateTemp = System.Convert.ToDateTime(this.dtGoDate.Value.ToString("yyyy-MM-dd"));
            this.txtDayNumber.Text = (godateTemp - comedateTemp).Days.ToString();
        }

        private void FrmGroupSpellRoom_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter acts as a click on OK, with the same validation; plain Enter is handled
            // by ProcessDialogKey.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOk.PerformClick();
            }
        }

        /// <summary>
        /// Runs on each timer tick, every 500 ms, while the reader is open.
        /// </summary>
        private void t_Elapsed(object sender, EventArgs e)
        {
            checkandreadIDCard();
        }

        private void txtListCompany_ValueChanged(object sender, EventArgs e)
        {
            // A chosen company's linked rate type, if it has one, replaces the current rate type
            // and reprices the room for the new guest's room type. Clearing the company text
            // changes nothing.
            if (this.txtListCompany.textBox.Text.Trim() != "")
            {
                RoomRateTypeApply2Company mRoomRateTypeApply2Company = new RoomRateTypeApply2Company();
                drowRoomRateTypes = mRoomRateTypeApply2Company.GetRoomRateType(new Guid(txtListCompany.ReturnstringId));
                if (drowRoomRateTypes != null)
                {
                    txtlistRoomRateType.ReturnstringId = drowRoomRateTypes.Id.ToString();
                    if (txtlistRoomRateType.textBox.Text != "" && txtlistRoomRateType.ReturnstringId != "" && txtlistRoomRateType.ReturnstringId != null)
                    {
                        this.txtRoomRate.Text = mRoomRateType.GetRoomRate(drowRoomRateTypes.Id, m_vRegistrationGuestRow.RoomTypeId).ToString();
                    }
                    else
                    {
                        this.txtRoomRate.Text = "0";
                    }
                }
            }
        }

        #region 用户自定义的函数

        /// <summary>
        /// 检验数据
        /// </summary>
        /// <param name="errormessage"></param>
        /// <returns></returns>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            // Checks run in screen order: name, sex, ID type, rate type, then rate. The name check
            // does not trim, but txtCustomerName_Leave trims the text when focus leaves it.
            if (this.txtCustomerName.Text.Length <= 0)
            {
                errormessage = "客人姓名不能为空！";
                this.txtCustomerName.Focus();
                return false;
            }
            if (this.combSex.Text.Length <= 0 || this.combSex.Text.Trim() == "")
            {
                errormessage = "性别不能为空！";
                this.combSex.Focus();
                return false;
            }
            if (this.txtListIdType.textBox.Text.Length <= 0)
            {
                errormessage = "证件类别不能为空！";
                this.txtListIdType.textBox.Focus();
                return false;
            }
            if (this.txtlistRoomRateType.textBox.Text == "")
            {
                errormessage = "房价类不能为空！";
                this.txtlistRoomRateType.Focus();
                return false;
            }
            if (this.txtRoomRate.Text.Trim() == "")
            {
                errormessage = "房价不能为空！";
                this.txtRoomRate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置ListBox的数据绑定列表
        /// </summary>
        private void SetMessage4ListBox()
        {
            // Country, nation and ID type default to the first row of their tables, so each table
            // must contain at least one row or indexing Rows[0] throws. Visa type, customer rank,
            // rate type and company get no default.
            m_CountriesDataTable = m_Country.GetCountries();
            this.CountryBindingSource.DataSource = m_CountriesDataTable;
            mCountriesRow = m_CountriesDataTable.Rows[0] as CountriesRow;
            this.txtListCountry.ReturnstringId = mCountriesRow.Id.ToString();

            m_VisaTypesDataTable = m_VisaType.GetVisaTypes();
            this.VisaTypesBindingSource.DataSource = m_VisaTypesDataTable;


            m_NationDT = m_Nation.GetNations();
            this.NationBindingSource.DataSource = m_NationDT;
            mNationsRow = m_NationDT.Rows[0] as NationsRow;
            this.txtListNation.ReturnstringId = mNationsRow.Id.ToString();

            m_IdTypesDataTable = m_IdType.GetIDTypes();
            this.IdTypeBindingSource.DataSource = m_IdTypesDataTable;
            mIDTypesRow = m_IdTypesDataTable.Rows[0] as IDTypesRow;
            this.txtListIdType.ReturnstringId = mIDTypesRow.Id.ToString();

            m_CustomerRanksDataTable = this.m_CustomerRank.GetCustomerRanks();
            this.customerLevelBindingSource.DataSource = m_CustomerRanksDataTable;

            dtRoomRateTypes = mRoomRateType.GetRoomRates();
            this.BSRoomRateType.DataSource = dtRoomRateTypes;

            m_CompanyDt = m_Company.GetCompanies();
            CompanyBindingSource.DataSource = m_CompanyDt;
        }

        /// <summary>
        /// 根据房间号绑定客人登记信息
        /// </summary>
        /// <param name="row">
        /// 房间的客人登记信息
        /// </param>
        private void LoadSetMessageDisplay(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            // A null row leaves every control at its designer default.
            if (row != null)
            {
                this.txtListRoom.textBox.Text = m_vRegistrationGuestRow.RoomNo;  

                // For a repeat split, both rate boxes show the row's full rate. For a first split,
                // each shows half, for example 300.00 becomes 150.00 for each guest.
                if (IsAgainSpell)
                {
                    this.txtRoomRate.Text = m_vRegistrationGuestRow.RoomRate.ToString("0.00");
                    this.txtOldRoomRate.Text = m_vRegistrationGuestRow.RoomRate.ToString("0.00");
                    this.txtOldCustomerName.Text = VOldRegistrationGuestRow.GuestName;
                }
                else
                {
                    this.txtRoomRate.Text = (m_vRegistrationGuestRow.RoomRate / 2).ToString("0.00");
                    this.txtOldRoomRate.Text = (m_vRegistrationGuestRow.RoomRate / 2).ToString("0.00");
                    this.txtOldCustomerName.Text = VOldRegistrationGuestRow.GuestName;
                }

                // Operators with the rate-type permission keep the row's own rate type. The others
                // lose the "自由折扣房价" choice, get the first rate type, and have the rate recomputed
                // from it, halved on a first split.
                if (HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.操作员房间房价类修改权限.ToString()))
                {
                    this.txtlistRoomRateType.ReturnstringId = m_vRegistrationGuestRow.RoomRateTypeId.ToString();
                }
                else
                {
                    this.txtlistRoomRateType.BindingSourceFilterString = "RoomRateTypeName<>'自由折扣房价'"; //过滤自由折扣房价类
                    this.txtlistRoomRateType.ReturnstringId = dtRoomRateTypes[0].Id.ToString();

                    if (IsAgainSpell)
                    {
                        this.txtRoomRate.Text = mRoomRateType.GetRoomRate(dtRoomRateTypes[0].Id, row.RoomTypeId).ToString("0.00");
                    }
                    else
                    {
                        this.txtRoomRate.Text = (mRoomRateType.GetRoomRate(dtRoomRateTypes[0].Id, row.RoomTypeId) / 2).ToString("0.00");
                        // The old guest's share is set to the same half as the new guest's.
                        this.txtOldRoomRate.Text = this.txtRoomRate.Text;
                    }
                }
                // Departure defaults to one day after the server's current time, at the configured
                // half-day time; setting dtGoDate also recomputes the day count.
                this.dtGoDate.Value = HsHotelEnvironment.GetServerDatetime().AddDays(1);
                this.dtGoTime.Value = HotelEnvironmentSetting.GetHalfDayTime();

                this.txtCustomerName.Text = row.GuestName;
                this.combSex.Text = row.Sex;

                // An empty sex from the row falls back to "男", as in the combo box handlers.
                if (this.combSex.Text.Trim() == "" || this.combSex.Text.Trim().Length <= 0)
                {
                    this.combSex.Text = "男";
                }

                // The nullable columns are copied only when set, so null values leave the defaults
                // chosen in SetMessage4ListBox in place.
                if (!row.IsBirthDateNull())
                {
                    this.dtBirthDay.Value = row.BirthDate.Date;
                }

                if (!row.IsIDTypeIdNull())
                {
                    this.txtListIdType.ReturnstringId = row.IDTypeId.ToString();
                }

                if (!row.IsEthnicIdNull())
                {
                    this.txtListNation.ReturnstringId = row.EthnicId.ToString();
                }

                if (!row.IsNationalityIdNull())
                {
                    this.txtListCountry.ReturnstringId = row.NationalityId.ToString();
                }

                if (!row.IsVisaExpiryDateNull())
                {
                    this.dtVisa.Value = row.VisaExpiryDate;
                }
                if (row.IsConfidential)
                {
                    this.cbSecrecy.Checked = true;
                }
                else
                {
                    this.cbSecrecy.Checked = false;
                }

                if (row.IsFreeBreakFast)
                {
                    this.cbBreakFast.Checked = true;
                }
                else
                {
                    this.cbBreakFast.Checked = false;
                }

                if (row.IsVIPGuest)
                {
                    this.cbVip.Checked = true;
                }
                else
                {
                    this.cbVip.Checked = false; 
                }
            }
        }

        /// <summary>
        /// 把客人登记信息保存到数据集中
        /// </summary>
        private void SetGuestMessage2VRow()
        {
            if (m_vRegistrationGuestRow != null)
            {
                if (txtAddress.Text.Trim().Length > 0)
                {
                    m_vRegistrationGuestRow.Address = txtAddress.Text.Trim();
                }
                else
                {
                    m_vRegistrationGuestRow.Address = "";
                }
                // Date and time come from separate pickers. Their short date and short time
                // strings are joined and parsed back, so both use the current culture's formats
                // and seconds are dropped.
                m_vRegistrationGuestRow.ArrivalDate =
                    Convert.ToDateTime(dtComeDate.Value.ToShortDateString() + " " + dtComeTime.Value.ToShortTimeString());
                m_vRegistrationGuestRow.DepartureDate =
                    Convert.ToDateTime(dtGoDate.Value.ToShortDateString() + " " + dtGoTime.Value.ToShortTimeString());
                m_vRegistrationGuestRow.BirthDate = dtBirthDay.Value.Date;
                // Lookup fields are written only when their box shows text; an empty box leaves
                // the row's earlier value unchanged.
                if (txtListCountry.textBox.Text.Trim() != "")
                {
                    m_vRegistrationGuestRow.CountryName = txtListCountry.textBox.Text;
                }
                if (txtListCustomerLevel.textBox.Text != "")
                {
                    // Customer rank, nation and ID type IDs are parsed as integers, while country,
                    // visa type, rate type and company IDs are parsed as Guids.
                    m_vRegistrationGuestRow.CustomerRankId = Convert.ToInt32(txtListCustomerLevel.ReturnstringId);
                    m_vRegistrationGuestRow.CustomerRankName = txtListCustomerLevel.textBox.Text.Trim();
                }
                if (txtListNation.textBox.Text != "")
                {
                    m_vRegistrationGuestRow.EthnicId = Convert.ToInt32(txtListNation.ReturnstringId);
                }
                if (txtListCountry.textBox.Text != "")
                {
                    m_vRegistrationGuestRow.NationalityId = new Guid(txtListCountry.ReturnstringId);
                }
                m_vRegistrationGuestRow.GuestName = txtCustomerName.Text.Trim();
                if (txtIdNo.Text.Trim().Length > 0)
                {
                    m_vRegistrationGuestRow.IDNo = txtIdNo.Text.Trim();
                }
                else
                {
                    m_vRegistrationGuestRow.IDNo = "";
                }
                if (txtListIdType.textBox.Text.Trim() != "")
                {
                    m_vRegistrationGuestRow.IDTypeId = Convert.ToInt32(txtListIdType.ReturnstringId);
                }
                if (txtRemark.Text.Trim() != "")
                {
                    m_vRegistrationGuestRow.Remarks = txtRemark.Text.Trim();
                }
                // txtRoomRate accepts typed digits only, and txtRoomRate_TextChanged keeps it
                // non-empty and no higher than the old guest's rate, so it holds a parseable value
                // here.
                m_vRegistrationGuestRow.RoomRate = Convert.ToDecimal(txtRoomRate.Text);
                m_vRegistrationGuestRow.RoomRateTypeId = new Guid(txtlistRoomRateType.ReturnstringId);
                m_vRegistrationGuestRow.RoomRateTypeName = txtlistRoomRateType.textBox.Text.Trim();
                m_vRegistrationGuestRow.Sex = combSex.Text;
                if (txtTel.Text.Trim().Length > 0)
                {
                    m_vRegistrationGuestRow.Telephone = txtTel.Text;
                }
                else
                {
                    m_vRegistrationGuestRow.Telephone = "";
                }
                if (txtMobile.Text.Trim().Length > 0)
                {
                    m_vRegistrationGuestRow.Mobile = txtMobile.Text;
                }
                else
                {
                    m_vRegistrationGuestRow.Mobile = "";
                }
                m_vRegistrationGuestRow.VisaExpiryDate = dtVisa.Value;
                if (txtListSignType.textBox.Text != "")
                {
                    m_vRegistrationGuestRow.VisaTypeId = new Guid(txtListSignType.ReturnstringId);
                }
                m_vRegistrationGuestRow.BirthDate = dtBirthDay.Value;
                // An empty adult count defaults to 1 and an empty child count to 0.
                if (txtCustomerNumber.textBox1.Text.Trim().Length > 0)
                {
                    m_vRegistrationGuestRow.NumberOfAdults = Convert.ToInt32(txtCustomerNumber.textBox1.Text.Trim());
                }
                else
                {
                    m_vRegistrationGuestRow.NumberOfAdults = 1;
                }
                if (txtChildren.Text.Trim().Length > 0)
                {
                    m_vRegistrationGuestRow.NumberOfChildren = Convert.ToInt32(txtChildren.Text.Trim());
                }
                else
                {
                    m_vRegistrationGuestRow.NumberOfChildren = 0;
                }
                m_vRegistrationGuestRow.IsVIPGuest = cbVip.Checked;
                m_vRegistrationGuestRow.IsConfidential = cbSecrecy.Checked;
                m_vRegistrationGuestRow.IsFreeBreakFast = cbBreakFast.Checked;
                // A company is written only when one is shown; clearing the box does not remove a
                // CompanyId already in the row.
                if (txtListCompany.textBox.Text.Trim() != "")
                {
                    m_vRegistrationGuestRow.CompanyId = new Guid(txtListCompany.ReturnstringId);
                    m_vRegistrationGuestRow.CompanyName = txtListCompany.textBox.Text.Trim();
                }
                if (txtIdNo.Text.Trim().Length > 0)
                {
                    m_vRegistrationGuestRow.IDNo = txtIdNo.Text;
                }
                else
                {
                    m_vRegistrationGuestRow.IDNo = "";
                }
            }
        }

        /// <summary>
        /// 判断电话不能超过15	
        /// </summary>
        /// <param name="Tel"></param>
        private void SetTel(string Tel)
        {
            // Values of 15 characters or fewer replace the box text. Longer values are appended
            // one character at a time to whatever the box already holds, stopping once it reaches
            // 15; an empty box given 18 characters ends with the first 15.
            if (Tel.Length <= 15)
            {
                this.txtTel.Text = Tel;
                return;
            }
            string S = "";
            for (int i = 0; i < Tel.Length; i++)
            {
                S = Tel.Substring(i, 1);
                if (S != "")
                {
                    this.txtTel.Text += S;
                    if (this.txtTel.Text.Length >= 15)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 判断手机不能超过15
        /// </summary>
        /// <param name="Mobile"></param>
        private void SetMob(string Mobile)
        {
            // Same 15-character rule as SetTel, applied to the mobile box.
            if (Mobile.Length <= 15)
            {
                this.txtMobile.Text = Mobile;
                return;
            }
            string S = "";
            for (int i = 0; i < Mobile.Length; i++)
            {
                S = Mobile.Substring(i, 1);
                if (S != "")
                {
                    this.txtMobile.Text += S;
                    if (this.txtMobile.Text.Length >= 15)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 设置身份证阅读器
        /// </summary>
        private void SetIDReadCard4Load()
        {
            ConString = mSetting.IDReadCardUseStatus;
            if (ConString == "1")//当内部参数设置为刷卡读卡器时
            {
                // If the port opens, ticks every 500 ms poll for a card and the disabled check box
                // shows the reader as active. If it fails, the box stays unchecked and no polling
                // starts.
                if (m_IDCardReaders.opencom())
                {
                    timer.Tick += new EventHandler(t_Elapsed);
                    timer.Interval = 500; //设置Timer类间隔0.5秒，通过ontimeEvent判断是否读到身份信息
                    timer.Enabled = true;
                    cbCustomerMessage.Enabled = false;
                    this.cbCustomerMessage.Checked = true;
                }
                else
                {
                    cbCustomerMessage.Enabled = false;
                    this.cbCustomerMessage.Checked = false;
                }
            }
        }


        /// <summary>
        /// 由外部INI配置文件读取配置值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string ReadCommonConfig(string key)
        {
            // The INI file is looked up in the application's base directory under a fixed name.
            string FilePath = System.AppDomain.CurrentDomain.BaseDirectory;
            string configFilePath = FilePath + @"HotelBusiness.exe.ini";
            return HsHotelDAL.XmlConfigurationFileRW.IniReadValue(key, configFilePath);
        }

        private void checkandreadIDCard()
        {
            // scanIdentify reports whether a card has been read; only then are the card fields
            // fetched.
            if (m_IDCardReaders.scanIdentify())
            {
                getScanInfo();
            }
        }

        public void getScanInfo()
        {
            try
            {
                String filePath = "";
                // A history guest matched by the card's ID number is loaded first. The card's own
                // name, sex, birthday, address, nation and photo are then written over those
                // fields.
                this.txtIdNo.Text = m_IDCardReaders.GetIDNumx().Trim();
                if (this.txtIdNo.Text.Trim().Length > 0)
                {
                    HistoryGuestsDT = mGuest.GetGuestByIDNo(this.txtIdNo.Text.Trim());
                    if (HistoryGuestsDT.Rows.Count > 0)
                    {
                        m_GuestsRow = HistoryGuestsDT[0];
                        setGuestMessage(m_GuestsRow);

                        SetPhoto(m_GuestsRow.Id);
                    }
                }

                this.txtCustomerName.Text = m_IDCardReaders.GetNamex().Trim();
                this.combSex.Text = m_IDCardReaders.GetSexx().Trim();
                DateTime time;
                string tempTime;
                string newstr = m_IDCardReaders.GetBirthx();
                // The first 10 characters of the birth string are parsed as a date. An empty or
                // unparseable string uses the server's current time.
                if (newstr.Length > 0)
                {
                    tempTime = newstr.Substring(0, 10);
                }
                else
                {
                    tempTime = HsHotelEnvironment.GetServerDatetime().ToString();
                }
                if (!DateTime.TryParse(tempTime, out time))
                {
                    time = HsHotelEnvironment.GetServerDatetime();
                }
                this.dtBirthDay.Value = time;
                this.txtAddress.Text = m_IDCardReaders.GetAddrx().Trim();
                this.txtListNation.textBox.Text = m_IDCardReaders.GetFolkx().Trim();
                this.pbImage.WaitOnLoad = false;
                filePath = m_IDCardReaders.GetPicPathx().Trim();
                byte[] bytes;
                // The photo file named by the reader is read completely and closed before the
                // image is built from a copy in memory.
                using (System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Open))
                {
                    System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                    bytes = br.ReadBytes(Convert.ToInt32(fs.Length));
                }
                // The MemoryStream is not disposed, because a Bitmap created from a stream needs
                // that stream for as long as the Bitmap exists.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
                System.Drawing.Bitmap bm = new Bitmap(ms);
                this.pbImage.Image = bm;
                img = Generic.Image2Bytes.GetImageBytes(this.pbImage.Image);
                if (m_vRegistrationGuestRow != null)
                {
                    m_vRegistrationGuestRow.Photo = img;
                }
                // A non-empty name counts as a finished read, so polling stops and the port is
                // closed; another scan needs the form to be opened again.
                if (this.txtCustomerName.Text != "")
                {
                    timer.Enabled = false;
                    this.m_IDCardReaders.closecom();
                }
            }
            catch
            {
                // On any failure while reading, polling stops and the port closes, matching the
                // message that asks the user to reopen the form.
                if (timer.Enabled)
                {
                    timer.Enabled = false;
                    this.m_IDCardReaders.closecom();
                }
                Generic.HshotelMessage.CheckInformationMessage("身份证信息读取失败，请重新进入界面刷卡！");
            }
        }
        /// <summary>
        /// 根据客人Id加载客人照片
        /// </summary>
        private void SetPhoto(Guid GuestId)
        {
            // Loads the stored photo of that guest; if there is no row or no photo, the current
            // image stays.
            m_GuestDT = m_Guest.GetGuestsByGuestId(GuestId);
            if (m_GuestDT.Rows.Count > 0)
            {
                m_GuestRow = m_GuestDT[0];
                if (!m_GuestRow.IsPhotoNull())
                {
                    this.pbImage.Image = Generic.Image2Bytes.LoadImage(m_GuestRow.Photo);
                }
            }
        }
        /// <summary>
        /// 处理回车事件，让光标移向下一格，如果是最后一格就自动点击确定
        /// 或者说：判断是回车键，就走出相应的键码的键。如果是tab，则根据Tabindex顺序走出去
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // While the sex box has focus, every key that reaches dialog processing moves focus to
            // the birthday picker and is reported as handled, so it goes no further.
            if (this.ActiveControl is Generic.SComboBoxEx)
            {
                if (((Generic.SComboBoxEx)this.ActiveControl).Name == "combSex")  //当前活动按钮为性别按钮
                {
                    this.dtBirthDay.Focus();
                    return true;
                }
            }
            if (keyData == Keys.Return)
            {
                // Enter moves to the next tab stop, wrapping at the end, and the key is then also
                // passed to the base handler.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void setGuestMessage(GuestDataSet.V_GuestsRow row)
        {
            // Needs m_vRegistrationGuestRow to be non-null, because the name, GuestId, Spell and
            // company are written straight into it as well as into the controls.
            this.txtCustomerName.Text = row.GuestName;
            this.m_vRegistrationGuestRow.GuestName = row.GuestName;
            this.combSex.Text = row.Sex;
            if (this.combSex.Text.Trim() == "")
            {
                this.combSex.Text = "男";
            }
            if (!row.IsBirthDateNull())
            {
                this.dtBirthDay.Value = row.BirthDate.Date;
            }
            if (!row.IsIDTypeIdNull())
            {
                this.txtListIdType.ReturnstringId = row.IDTypeId.ToString();
            }
            if (!row.IsIDNoNull())
            {
                this.txtIdNo.Text = row.IDNo;
            }
            if (!row.IsEthnicNameNull())
            {
                this.txtListNation.textBox.Text = row.EthnicName;
            }
            if (!row.IsCountryNameNull())
            {
                this.txtListCountry.textBox.Text = row.CountryName;
            }
            if (!row.IsAddressNull())
            {
                this.txtAddress.Text = row.Address;
            }
            if (!row.IsCommentNull())
            {
                this.txtRemark.Text = row.Comment;
            }
            if (!row.IsCustomerRankIdNull())
            {
                this.txtListCustomerLevel.ReturnstringId = row.CustomerRankId.ToString();
            }
            // Telephone and mobile go through SetTel and SetMob, which keep at most 15 characters
            // in a box that starts empty.
            if (!row.IsTelephoneNull())
            {
                SetTel(row.Telephone);
            }
            if (!row.IsMobileNull())
            {
                SetMob(row.Mobile);
            }
            m_vRegistrationGuestRow.GuestId = row.Id;
            if (!row.IsSpellNull())
            {
                m_vRegistrationGuestRow.Spell = row.Spell;
            }
            else
            {
                m_vRegistrationGuestRow.Spell = "";
            }
            if (!row.IsCompanyIdNull())
            {
                m_vRegistrationGuestRow.CompanyId = row.CompanyId;
                txtListCompany.ReturnstringId = row.CompanyId.ToString();
            }

            // A rate type linked to this guest overrides the current one and reprices the room for
            // the new guest's room type.
            drowRoomRateTypes = mRoomRateTypeApply2Customer.GetRoomRateType(row.Id);
            if (drowRoomRateTypes != null)
            {
                txtlistRoomRateType.ReturnstringId = drowRoomRateTypes.Id.ToString();
                this.txtRoomRate.Text = mRoomRateType.GetRoomRate(new Guid(txtlistRoomRateType.ReturnstringId), m_vRegistrationGuestRow.RoomTypeId).ToString();
            }
        }

        private void txtCustomerName_Leave(object sender, EventArgs e)
        {
            this.txtCustomerName.Text = this.txtCustomerName.Text.Trim();
        }

        private void txtRoomRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) can be typed, so a decimal point never comes from
            // the keyboard; decimal text such as "0.00" is only set by code.
            if (e.KeyChar != (char)8)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        private void txtRoomRate_TextChanged(object sender, EventArgs e)
        {
            // An emptied box becomes "0.00". That assignment runs this handler again with
            // non-empty text before the rest of this call continues.
            if (txtRoomRate.Text.Length <= 0)
            {
                txtRoomRate.Text = "0.00";
            }
            // The new guest can never pay more than the old guest's full rate; for example 400
            // with an old rate of 300 becomes 300.00.
            if (Convert.ToDecimal(txtRoomRate.Text) > m_vOldRegistrationGuestRow.RoomRate)
            {
                txtRoomRate.Text = m_vOldRegistrationGuestRow.RoomRate.ToString("0.00");
            }
            // On a first split the old guest keeps the remainder, for example 300 minus 120 gives
            // 180.00. On a repeat split the old guest's rate is left as it is.
            if (!IsAgainSpell)
            {
                txtOldRoomRate.Text = (m_vOldRegistrationGuestRow.RoomRate - Convert.ToDecimal(txtRoomRate.Text)).ToString("0.00");
            }
        }
        #endregion
    }
}
