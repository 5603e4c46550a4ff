/*
 * Searches guest stays by an arrival date range with optional name, room, mobile, card number and
 * agreement-company filters, then shows the chosen stay's account lines and an amount below the
 * list. btnFind_Click calls GetGuest, which first runs setCondition to turn the inputs into
 * LIKE-style patterns kept in fields, then binds the returned Hotel_GuestDetails rows to dgvGuest.
 * Every change of selection ends in DisplayInformation, which reads the grid's current row and
 * fills the lower grid and the two labels from one of two account lookups. Because the patterns
 * live in fields, setCondition must run before each query so stale filters are not reused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Hotel.Cashier;
using System.Collections;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.Common;
using Obneza.Generic;
using Obneza.CRM;
using Microsoft.Reporting.WinForms;


namespace Obneza.Hotel
{
    public partial class FrmGuestHistory : System.Windows.Forms.Form
    {
        CustomersRelationsDataSet.CompaniesDataTable m_CompanyDt = new CustomersRelationsDataSet.CompaniesDataTable();
        CustomersRelationsDataSet.CompaniesRow rCompanyRow;

        Obneza.CRM.Company m_Company = new Obneza.CRM.Company();
        Common.IDType m_IdType = new Obneza.Common.IDType();
        public HotelBaseInfoDataSet.IDTypesDataTable m_IdTypesDataTable;
        HotelBaseInfoDataSet.IDTypesRow mIDTypesRow;
        CheckInDataSet.GuestsDataTable m_GuestDT = new CheckInDataSet.GuestsDataTable();
        CheckInDataSet.GuestsRow drowGuest;
        Guest mGuest = new Guest();
        GuestDataSet.V_GuestsNotIncludeCustomerDataTable dtVGuest = new Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerDataTable();
        GuestDataSet.V_GuestsNotIncludeCustomerRow m_GuestsRow;
        GuestDataSet.V_History_RegistrationGuestsDataTable m_HistoryDT = new Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_History_RegistrationGuestsDataTable();

        IList<GuestDataSet.V_GuestsNotIncludeCustomerRow> mlistVGuests = new List<GuestDataSet.V_GuestsNotIncludeCustomerRow>();

        /// <summary>
        /// Each filter defaults to "%" so that an unset condition matches any value; setCondition
        /// overwrites these before every query.
        /// </summary>
        string mGuestName = "%";
        string mIDNo = "%";
        string mTel = "%";
        string mRoomNo = "%";
        /// <summary>
        /// Placeholder start and end of the range; setCondition replaces both with values taken
        /// from the date pickers.
        /// </summary>
        DateTime mbegin = HsHotelEnvironment.GetServerDatetime();
        DateTime mend = HsHotelEnvironment.GetServerDatetime();
        string mClubcardno = "%";

        string mCompanyName = "%";


        /// <summary>
        /// Running balance used only inside DisplayInformation; kept as a local there, so these
        /// fields are not read by the code below.
        /// </summary>
        int mConsumCount;
        decimal mConsumSum;
        string mConsumFolioid = "";

        Obneza.CRM.Customer mCustomer = new CRM.Customer();

        GuestDataSet.GuestsHistoryDetailsDataTable dtGuestHistoryDetails = new Obneza.HsHotelDAL.HotelDAL.GuestDataSet.GuestsHistoryDetailsDataTable();
        GuestDataSet.GuestsHistoryDetailsRow drowGuestHistoryDetails;

        GuestFolio mGuestFolios = new GuestFolio();
        AccountDataSet.V_AllChargePaymentsDataTable dtblV_AllChargePayments = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_AllChargePaymentsDataTable();

        GuestDataSet.Hotel_GuestDetailsDataTable dtHotelGuestDetails = new Obneza.HsHotelDAL.HotelDAL.GuestDataSet.Hotel_GuestDetailsDataTable();
        GuestDataSet.Hotel_GuestDetailsRow drowHotelGuestDetails;
        AccountDataSet.Hotel_V_AllBalanceTickets4SingleDataTable dtVAllBalanceTickets4Single = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.Hotel_V_AllBalanceTickets4SingleDataTable();

        //公司信息
        CustomersRelationsDataSet.CompaniesDataTable dtCompany = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable();
        Obneza.CRM.Company mCompany = new Obneza.CRM.Company();


        AccountDataSet.Hotel_ChargePaymentsByFolioidOrBalanceTicketIdDataTable dtHotelChargePayments = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.Hotel_ChargePaymentsByFolioidOrBalanceTicketIdDataTable();
        /// <summary>
        /// InitializeComponent has to run first, because the helper calls that follow take controls
        /// such as txtTel that it creates.
        /// </summary>
        public FrmGuestHistory()
        {
            InitializeComponent();
            Generic.NumeralTextBox.Numeralization(this.txtTel, true, false);
            ColorPlan.SetFrmColor(this);
        }


        /// <summary>
        /// Defaults the range to the last seven days: for server date D, the start is midnight of D
        /// minus 7 and the end is D, which setCondition later stretches to D 23:59:59.
        /// </summary>
        private void FrmGuestHistory_Load(object sender, EventArgs e)
        {
            this.dtpbegin.Value = HsHotelEnvironment.GetServerDatetime().Date.AddDays(-7);
            this.dtpEnd.Value = HsHotelEnvironment.GetServerDatetime().Date;
            KeyPreview = true;
            CancelButton = btnExit;

            //绑定难公司数据集
            dtCompany = mCompany.GetCompanies();
            // Adds a "全部" placeholder row at index 0 so it is the first company offered;
            // setCondition treats that text as no company filter. New Guids fill the key columns
            // so the row does not reuse an existing company's Id or ContractId.
            rCompanyRow = dtCompany.NewCompaniesRow();
            rCompanyRow.Address = "";
            rCompanyRow.Comment = "";
            rCompanyRow.CompanyName = "全部";
            rCompanyRow.CompanyNo = "%%";
            rCompanyRow.ContractId = Guid.NewGuid();
            rCompanyRow.Fax = "";
            rCompanyRow.Id = Guid.NewGuid();
            rCompanyRow.Spell = "%%";
            rCompanyRow.Tel = "";
            rCompanyRow.HasContract = false;
            dtCompany.Rows.InsertAt(rCompanyRow, 0);
            CompanyBindingSource.DataSource = dtCompany;
        }


        private void btnFind_Click(object sender, EventArgs e)
        {
            GetGuest();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvGuest_Click(object sender, EventArgs e)
        {
            // With an empty grid, DisplayInformation takes its empty branch and resets the lower
            // panel.
            if (dgvGuest.Rows.Count < 1)
            {
                DisplayInformation();
                return;
            }
            int index = dgvGuest.CurrentRow.Index;
            // Clears every row's highlight before marking the current one, so only one row stays
            // colored.
            for (int i = 0; i < dgvGuest.Rows.Count; i++)
            {
                dgvGuest.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
            dgvGuest.Rows[index].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;

            DisplayInformation();
        }

        private void dgvGuest_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Return)
            {
                // Unlike the click handler, this checks CurrentRow directly, since a key event can
                // arrive when no row is current.
                if (dgvGuest.CurrentRow == null)
                {
                    DisplayInformation();
                    return;
                }
                int index = dgvGuest.CurrentRow.Index;
                for (int i = 0; i < dgvGuest.Rows.Count; i++)
                {
                    dgvGuest.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                dgvGuest.Rows[index].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;

                DisplayInformation();
            }
        }

        /// <summary>
        /// Reloads ID types and companies straight from their sources; the company list bound here
        /// has no "全部" row, unlike the one set up in the Load handler.
        /// </summary>
        private void txstListBinding()
        {
            m_IdTypesDataTable = m_IdType.GetIDTypes();
            iDTypeBindingSource.DataSource = m_IdTypesDataTable;

            m_CompanyDt = m_Company.GetCompanies();
            CompanyBindingSource.DataSource = m_CompanyDt;
        }


        /// <summary>
        /// Builds the query patterns: the name matches anywhere ("张" becomes "%张%"), while mobile,
        /// card number and company match as prefixes ("138" becomes "138%"). Room number is matched
        /// as typed, or "%" when blank.
        /// </summary>
        private void setCondition()
        {
            if (txtGuestName.Text.Trim().Length > 0)
            {
                mGuestName = '%' + txtGuestName.Text.Trim() + '%';
            }
            else
            {
                mGuestName = "%";
            }
            if (txtRoomNo.Text.Trim() == "")
            {
                mRoomNo = "%";
            }
            else
            {
                mRoomNo = txtRoomNo.Text.Trim();
            }
            mbegin = dtpbegin.Value.Date;
            // Moves the end to the last second of the chosen day, so a stay arriving at 20:00 on
            // the end date is still included.
            mend = dtpEnd.Value.Date.AddDays(1).AddSeconds(-1);


            if (txtTel.Text.Trim().Length > 0)
            {
                mTel = txtTel.Text.Trim() + '%';
            }
            else
            {
                mTel = "%";
            }

            if (txtClubCardNo.Text.Trim().Length < 1)
            {
                mClubcardno = "%";
            }
            else
            {
                mClubcardno = txtClubCardNo.Text.Trim() + '%';
            }

            // Blank text or the "全部" placeholder row both mean no company filter.
            if (txtlistCompany.textBox.Text.Trim() == "" || txtlistCompany.textBox.Text.Trim() == "全部")
            {
                mCompanyName = "%";
            }
            else
            {
                mCompanyName = txtlistCompany.textBox.Text.Trim() + '%';
            }



        }

        private void GetGuest()
        {
            setCondition();

            // The binding source feeds dgvGuest, so this replaces the whole upper list with the
            // new result set.
            dtHotelGuestDetails = mGuest.GetGuestDetails(mRoomNo, mbegin, mend, mGuestName, mTel, mClubcardno, mCompanyName);
            GuestDetailsBindingSource.DataSource = dtHotelGuestDetails;


            // Rebinding changes the current row, so the lower panel is refreshed for it, or
            // cleared when nothing matched.
            DisplayInformation();
        }


        private void DisplayInformation()
        {
            // With no rows there is no current row to read, so the panel is reset to its defaults
            // and the method stops.
            if (dgvGuest.Rows.Count <= 0)
            {
                ChangePaymentsBindingSource.DataSource = null;
                lbAmount.Text = "0.00";
                lbName.Text = "账务明细";
                return;
            }
            // The grid is bound through a BindingSource over a DataTable, so each bound item is a
            // DataRowView wrapping the typed row.
            DataRowView drv = dgvGuest.CurrentRow.DataBoundItem as DataRowView;
            drowHotelGuestDetails = drv.Row as Obneza.HsHotelDAL.HotelDAL.GuestDataSet.Hotel_GuestDetailsRow;



            // Rows with status 4 take the balance-ticket path; all others are read by folio.
            if (drowHotelGuestDetails.RegistrationGuestStatus == 4)
            {
                // Only the first ticket returned for masterFolioId is used: its Id selects the
                // lines and its PayAmount becomes the shown amount.
                dtVAllBalanceTickets4Single = mGuestFolios.dtVAllBalanceTickets4Single(drowHotelGuestDetails.masterFolioId);
                if (dtVAllBalanceTickets4Single.Rows.Count > 0)
                {
                    dtHotelChargePayments = mGuestFolios.getChargePaymentsByFolioidOrBalanceTicketId(null, dtVAllBalanceTickets4Single[0].Id, true);
                    ChangePaymentsBindingSource.DataSource = dtHotelChargePayments;
                    lbAmount.Text = dtVAllBalanceTickets4Single[0].PayAmount.ToString("0.00");
                }
                else
                {
                    ChangePaymentsBindingSource.DataSource = null;
                    lbAmount.Text = "0.00";
                }
                lbName.Text = "结账金额";
            }
            else
            {
                // Lines are fetched by masterFolioId, and the shown balance is total Credit minus
                // total Debit.
                dtHotelChargePayments = mGuestFolios.getChargePaymentsByFolioidOrBalanceTicketId(drowHotelGuestDetails.masterFolioId, null, false);
                ChangePaymentsBindingSource.DataSource = dtHotelChargePayments;
                lbName.Text = "账务余额";
                if (dtHotelChargePayments.Rows.Count > 0)
                {
                    decimal decPaymentAmount = 0.00m;
                    foreach (AccountDataSet.Hotel_ChargePaymentsByFolioidOrBalanceTicketIdRow record in dtHotelChargePayments)
                    {
                        // Null Credit or Debit cells are skipped rather than counted as zero in
                        // the arithmetic. For example, credits of 500 and debits of 320 and 80
                        // give 100.00; a negative figure means the debits exceed the credits.
                        if (!record.IsCreditNull())
                        {
                            decPaymentAmount = decPaymentAmount + record.Credit;
                        }
                        if (!record.IsDebitNull())
                        {
                            decPaymentAmount = decPaymentAmount - record.Debit;
                        }
                    }
                    lbAmount.Text = decPaymentAmount.ToString("0.00");
                }
                else
                {
                    // An empty result unbinds the lower grid rather than leaving an empty table
                    // bound to it.
                    ChangePaymentsBindingSource.DataSource = null;
                    lbAmount.Text = "0.00";
                }
            }
        }
        /// <summary>
        /// 重写 ProcessDialogKey 方法，数据查询界面按回车键可以移到下一个控件，并且回车键不响应按钮事情
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // Moves focus forward among tab-stop controls, including nested ones, and
                    // wraps from the last control back to the first. The key is then still handed
                    // to the base method.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    break;
            }

            return base.ProcessDialogKey(keyData);
        }

        private void dgvCustomer_Click(object sender, EventArgs e)
        {

        }

        private void dgvCustomer_KeyUp(object sender, KeyEventArgs e)
        {

        }
    }
}
