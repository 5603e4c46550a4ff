/*
 * Runs a modal dialog in which the cashier picks a contract company and a contact customer, enters
 * an amount, and checks it against that customer's credit line and already-signed total. Load
 * fills both pickers and sums the folio's existing credit entries. If any exist, it locks the
 * pickers to the customer linked to the folio's registered guest. Picking a company narrows the
 * customer list and selects its first tick-enabled customer, and selecting a customer fills the
 * limit, signed total and signature image through setDisplayCustomerMessage. OK runs CheckData,
 * may ask the user to confirm an overdraft, then stores the amount in ReturnMoney and closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Hotel.Reception;
using Obneza.Common;
using Obneza.CRM;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmOnTicket : FrmPaymentBase
    {
        #region 参数定义
        /// <summary>
        /// Lookup object for customer data: tick customers, single customers, contracts, signatures
        /// and payables; the Customer property exposes it to callers.
        /// </summary>
        Obneza.CRM.Customer customer = new Obneza.CRM.Customer();
        Obneza.CRM.OnTicks t = new OnTicks();
        /// <summary>
        /// Two-way value. On load, a value of zero or less is shown as its absolute value, and a
        /// positive value shows "0". For example, -150 shows "150". After OK it holds the confirmed
        /// amount.
        /// </summary>
        private decimal m_ReturnMoney=0;
        /// <summary>
        /// Full tick-customer table loaded on load; the company handler searches it directly, not
        /// the filtered binding view.
        /// </summary>
        private CustomersRelationsDataSet.CustomersDataTable customerdatatable;
        Guid mFolioId;
        public decimal ReturnMoney {
            get { return m_ReturnMoney; }
            set { m_ReturnMoney = value; }
        }
        public Obneza.CRM.Customer Customer {
            get { return customer; }
            set { customer = value; }
        }

        /// <summary>
        /// Folio whose charge and payment entries are summed on load; set it before the form is
        /// shown.
        /// </summary>
        public Guid FolioId { get { return mFolioId; } set { mFolioId = value; } }
        CustomersRelationsDataSet.CompaniesDataTable dtCompany = new CustomersRelationsDataSet.CompaniesDataTable();
        Obneza.CRM.Company mCompany = new Obneza.CRM.Company();
        Obneza.CRM.Company company = new Obneza.CRM.Company();
        Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesRow dRowCompany;
        Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow customersrow;
        /// <summary>
        /// If set before showing and the folio has no matching entries, load displays this
        /// customer. CheckData replaces it with the picked row, so after OK it holds the chosen
        /// customer.
        /// </summary>
        public Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow Customersrow
        {
            get { return customersrow; }
            set { customersrow = value; }
        }


        AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        /// <summary>
        /// Load reads its RegistrationGuestId only when the folio already has matching credit
        /// entries, so it must be set for that case.
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow
        {
            get { return m_VGuestFoliosRow; }
            set { m_VGuestFoliosRow = value; }
        }

        GuestFolio m_GuestFolios = new GuestFolio();
            

        CheckInDataSet.V_RegistrationGuestsDataTable mdtVRegistrationGuest = new CheckInDataSet.V_RegistrationGuestsDataTable();
        CheckInDataSet.V_RegistrationGuestsRow mdrowVRegistrationGuest;

        CheckInDataSet.GuestsDataTable dtGuest = new CheckInDataSet.GuestsDataTable();
        Guest mGuest = new Guest();
        CheckInDataSet.GuestsRow drowGuest;

        RegistrationForm mRegistrationForm = new RegistrationForm();

        //帐务项目
        AccountDataSet.V_ChargePaymentsDataTable m_ChargePaymentsDT;
        /// <summary>
        /// Holds the last matching entry found on load that is neither an adjustment nor has
        /// IsStrikeABalance set.
        /// </summary>
        AccountDataSet.V_ChargePaymentsRow drowVChargePayments;
        /// <summary>
        /// Sum of Credit over non-debit entries with ItemNo "04"; a nonzero total switches load to
        /// the locked-customer path.
        /// </summary>
        decimal mOnTicketMoney = 0;
        /// <summary>
        /// Records whether the last central credit query threw.
        /// </summary>
        bool isHappenErr;
        /// <summary>
        /// Failure date copied from the central credit query result.
        /// </summary>
        DateTime mfailureDatetime;
        #endregion

        public FrmOnTicket()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the colour scheme is applied to controls that
            // must already exist.
            ColorPlan.SetFrmColor(this);
        }

        private void FrmOnTicket_Load(object sender, EventArgs e)
        {
            // Escape triggers btnExit. KeyPreview lets FrmOnTicket_KeyDown catch Ctrl+Enter before
            // the focused child control does.
            CancelButton = btnExit;
            KeyPreview = true;
            NumeralTextBox.Numeralization(txtmoney,true,false,2);
            // Replaces the designer's typed binding sources with live tables, so both pickers
            // search loaded data.
            customerdatatable = customer.GetOnTickCustomers();
            customerDataTablebindingSource.DataSource = customerdatatable;
            txtListcustomer.Importdatasource = customerDataTablebindingSource;
            dtCompany = mCompany.GetCompanies();
            CompanyBindingSource.DataSource = dtCompany;
            txtListCompany.Importdatasource = CompanyBindingSource;

            //获取签单金额
            m_ChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(mFolioId);
            // Example: two non-debit "04" entries with credits 200 and 300 give mOnTicketMoney
            // 500.
            foreach (AccountDataSet.V_ChargePaymentsRow row in m_ChargePaymentsDT)
            {
                if (!row.IsDebit && row.ItemNo == "04")
                {
                    mOnTicketMoney = mOnTicketMoney + row.Credit;
                    if (!row.IsAdjustmentBalance && row.IsIsStrikeABalanceNull())
                        drowVChargePayments = row;
                }
            }

            // With no prior entries, a caller-supplied customer is shown and both pickers stay
            // editable.
            if (mOnTicketMoney == 0)
            {
                if (customersrow != null)
                {
                    setDisplayCustomerMessage(customersrow);
                }
            }
            else
            {
                // Follows registration guest to guest to customer. Each step stops silently on an
                // empty table or a null id. Only a full match disables both pickers, so the
                // customer can't be changed.
                mdtVRegistrationGuest = mRegistrationForm.GetVRegistrationGuestByRegistrationGuestId(m_VGuestFoliosRow.RegistrationGuestId);
                if (mdtVRegistrationGuest.Rows.Count > 0)
                {
                    mdrowVRegistrationGuest = mdtVRegistrationGuest[0];
                    if (!mdrowVRegistrationGuest.IsGuestIdNull())
                    {
                        dtGuest = mGuest.GetGuestsByGuestId(mdrowVRegistrationGuest.GuestId);
                        if (dtGuest.Rows.Count > 0)
                        {
                            drowGuest = dtGuest[0];
                            if (!drowGuest.IsCustomerIdNull())
                            {
                                customersrow = customer.GetACustomer(drowGuest.CustomerId);
                                setDisplayCustomerMessage(customersrow);
                                txtListCompany.Enabled = false;
                                txtListcustomer.Enabled = false;
                            }
                        }
                    }
                }
            }

            if (m_ReturnMoney <= 0)
                txtmoney.Text = Convert.ToString(Math.Abs(m_ReturnMoney));
            else txtmoney.Text = "0";
            clsIme.SetIme(this);
        }

        /// <summary>
        /// Validates, then tests amount plus signed total against the limit, treating an empty box
        /// as 0. CheckData has already rejected overdrafts for contracts without EnableOverdraft,
        /// so this prompt only lets the user confirm or return to the customer picker. Example: 300
        /// + 800 &gt; 1000 prompts.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string errormessage;
            if (!CheckData(out errormessage))
            {
                HshotelMessage.CheckInformationMessage(errormessage);
                return;
            }
            //判断签单透支
            string signedmoney = "0";
            if (txtmoneyed.Text.Trim() != "")
                signedmoney = txtmoneyed.Text.Trim();
            string limitmoney = "0";
            if (txtmoney.Text.Trim() != "")
                limitmoney = txtmoney.Text.Trim();
            string mLimitmoney = "0";
            if (txtlimitmoney.Text.Trim() != "")
                mLimitmoney = txtlimitmoney.Text.Trim();
            if (Convert.ToDecimal(limitmoney) + Convert.ToDecimal(signedmoney) > Convert.ToDecimal(mLimitmoney))
            {
                if (HshotelMessage.DeleteQueryMessage("签单已经透支，是否透支结账？"))
                {
                    // Both accepting paths read the amount box again, not the trimmed copy.
                    m_ReturnMoney = Convert.ToDecimal(txtmoney.Text);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                else
                {
                    txtListcustomer.Focus();
                    return;

                }
            }
            m_ReturnMoney = Convert.ToDecimal(txtmoney.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel leaves ReturnMoney as the caller set it.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Fills the pickers, limit, signed total and signature image from a customer row. It does
        /// nothing when EnableTick is false, so the boxes keep the previous customer's values.
        /// </summary>
        private void setDisplayCustomerMessage(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow row)
        {
            if (row.EnableTick)
            {
                txtListcustomer.ReturnstringId = row.Id.ToString();
                // Shrinks the picker back to its textbox height.
                txtListcustomer.Height = txtListcustomer.textBox.Height;
                if (!row.IsCompanyIdNull())
                {
                    txtListCompany.ReturnstringId = row.CompanyId.ToString();
                }
                else
                {
                    txtListCompany.textBox.Text = "";
                }
                // Without a contract, the limit and signed total become 0 and the image is
                // cleared.
                if (!row.IsContractIdNull())
                {
                    row.Contract = customer.GetContract(row.Id);
                    // In "Complete" chain mode, credit data come from the central query keyed by
                    // CustomerNo and overwrite the contract's fields. Otherwise the local contract
                    // limit and account payable are used.
                    if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
                    {
                        bool enabletick;
                        decimal lineofcredit;
                        bool enableoverdraft;
                        decimal monetar;
                        DateTime contractdatetime;
                        DateTime failuredatetime;
                        Obneza.HsHotelDAL.CRMDAL.UpCenterDataTable upcenter = new Obneza.HsHotelDAL.CRMDAL.UpCenterDataTable();
                        try
                        {
                            isHappenErr = false;
                            upcenter.QueryOntickInfo(row.CustomerNo, out enabletick, out lineofcredit, out enableoverdraft, out monetar, out contractdatetime, out failuredatetime);
                            row.Contract.EnableTick = enabletick;
                            row.Contract.FailureDatetime = failuredatetime;
                            txtlimitmoney.Text = lineofcredit.ToString();
                            txtmoneyed.Text = monetar.ToString();
                            picOnTicket.Image = customer.GetSignature(row.Id);
                            mfailureDatetime = row.Contract.FailureDatetime;
                            row.Contract.LineOfCredit = lineofcredit;
                            row.Contract.EnableOverdraft = enableoverdraft;
                        }
                        catch (Exception ex)
                        {
                            isHappenErr = true;
                            HshotelMessage.CheckInformationMessage("查询签单信息出错，" + ex.Message);
                        }
                    }
                    else
                    {
                        txtlimitmoney.Text = row.Contract.LineOfCredit.ToString();
                        txtmoneyed.Text = customer.GetAccountPayable(row.Id).ToString();
                        picOnTicket.Image = customer.GetSignature(row.Id);
                    }
                }
                else
                {
                    txtlimitmoney.Text = "0";
                    txtmoneyed.Text = "0";
                    picOnTicket.Image = null;
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure sets the message and focus: empty
        /// amount, a lone ASCII or full-width point, amount not above zero, no customer, then
        /// overdraft.
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            if (txtmoney.Text.Trim().Length < 1)
            {
                errormessage = "金额不能为空";
                txtmoney.Focus();
                txtmoney.SelectAll();
                return false;
            }
            if (txtmoney.Text.Trim() == "")
            {
                errormessage = "金额不能为空";
                txtmoney.Focus();
                return false;
            }
            // A lone point would make Convert.ToDecimal below throw.
            if (txtmoney.Text.Trim() == "." || txtmoney.Text.Trim() == "。")
            {
                errormessage = "金额错误，重新录入";
                txtmoney.Focus();
                return false;
            }
            if (Convert.ToDecimal(txtmoney.Text.Trim()) <= 0)
            {
                errormessage = "金额应大于0";
                txtmoney.Focus();
                return false;
            }

            if (txtListcustomer.textBox.Text.Trim().Length < 1)
            {
                errormessage = "选择签单联系人";
                txtListcustomer.Focus();
                return false;
            }
            // Side effect: replaces customersrow with the picked row and reloads its contract, so
            // the overdraft rule uses the current EnableOverdraft.
            customersrow = (Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow)txtListcustomer.SelectedRow;
            customersrow.Contract = customer.GetContract(customersrow.Id);
            // Example: amount 300, signed 800, limit 1000 is rejected when the contract disallows
            // overdraft.
            if (Convert.ToDecimal(txtmoney.Text) + Convert.ToDecimal(txtmoneyed.Text) > Convert.ToDecimal(txtlimitmoney.Text)&&!customersrow.Contract.EnableOverdraft)
            {
                errormessage = "此签单人不能透支，重新录入签单金额";
                txtmoney.Focus();
                txtmoney.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enter moves focus to the next tab stop, wrapping at the end, and the key is then still
        /// passed to base processing.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void FrmOnTicket_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter works from any control because Load sets KeyPreview.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOK.PerformClick();
            }
        }

        private void txtListcustomer_ValueChanged(object sender, EventArgs e)
        {
            SetCustomerMessage();
        }
        /// <summary>
        /// For a non-empty customer text, shows the picked row's data and warns if the signed total
        /// already exceeds the limit. An empty text clears the company box. The returned row is
        /// ignored by the ValueChanged handler.
        /// </summary>
        private Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow SetCustomerMessage()
        {
            Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow cusrow = null;
            string selText = txtListcustomer.textBox.Text.Trim();
            if (selText != "")
            {
                cusrow = (Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow)txtListcustomer.SelectedRow;
                setDisplayCustomerMessage(cusrow);
                if (Convert.ToDecimal(txtmoneyed.Text.Trim()) > Convert.ToDecimal(txtlimitmoney.Text.Trim()))
                {
                    HshotelMessage.CheckInformationMessage("签单已经透支");
                }
            }
            else
            {
                txtListCompany.textBox.Text = "";
            }
            return cusrow;
        }

        /// <summary>
        /// Narrows the customer list to the chosen company, then picks the first customer in table
        /// order with that CompanyId and EnableTick true and refreshes the display. If none
        /// qualifies, the customer text is cleared. An empty company text removes the filter.
        /// </summary>
        private void txtListCompany_ValueChanged(object sender, EventArgs e)
        {
            if (txtListCompany.textBox.Text.Trim() != "")
            {
                CustomersRelationsDataSet.CompaniesRow row = (CustomersRelationsDataSet.CompaniesRow)txtListCompany.SelectedRow;
                txtListcustomer.BindingSourceFilterString = "CompanyId='"+row.Id.ToString()+"'";
                bool have = false;
                foreach (Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow cItem in customerdatatable)
                {
                    if (!cItem.IsCompanyIdNull())
                        if (cItem.CompanyId == row.Id)
                        {
                            if (!cItem.IsEnableTickNull())
                                if (cItem.EnableTick)
                                {
                                    txtListcustomer.ReturnstringId = cItem.Id.ToString();
                                    have = true;
                                    SetCustomerMessage();
                                    break;
                                }
                        }
                }
                if (!have) { txtListcustomer.textBox.Text = ""; return; }
            }
            else txtListcustomer.BindingSourceFilterString = "";
        }

        /// <summary>
        /// Leaving the company box empty also removes the customer filter.
        /// </summary>
        private void txtListCompany_Leave(object sender, EventArgs e)
        {
            if (txtListCompany.textBox.Text.Trim() == "")
            {
                txtListcustomer.BindingSourceFilterString = "";
            }
        }
    }
}
