/*
 * A modal search dialog turns reservation criteria into a filter expression and exposes it through
 * FilterString. On load it fills five lookup lists (agencies, employees, companies, reserve types,
 * channels), each with a "全部" row at the top, and shows that text in every list. Clicking OK
 * builds the filter from the arrival date range plus each non-empty criterion, sets DialogResult
 * to OK and closes, so a caller can read FilterString after ShowDialog. Plain Enter moves focus to
 * the next control, and Ctrl+Enter triggers OK.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.CRM;
using Obneza.Hotel;
using Obneza.HsHotelDAL.HotelDAL;


namespace Obneza.Hotel.Reservation
{
    public partial class FrmReservationFormList4Search : Form
    {
        /// <summary>
        /// Holds the filter built by the last OK click and stays empty until then. btnOk_Click
        /// overwrites any value a caller sets here.
        /// </summary>
        public string FilterString
        {
            get
            {
                return this.mFilterString;
            }
            set
            {
                this.mFilterString = value;
            }
        }

        #region 业务对应的参数.
        /// <summary>
        /// Each lookup uses three fields: the table loaded by its business object, the row added as
        /// the "全部" entry, and that business object.
        /// </summary>
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesDataTable AgenciesDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesDataTable();
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesRow agenciesRow;
        Agency mAgency = new Agency();

        HsHotelDAL.EmployeeDataSet.EmployeesDataTable EmployeeDT = new Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable();
        HsHotelDAL.EmployeeDataSet.EmployeesRow EmployeeRow;
        Employee mEmployee = new Obneza.Common.Employee();

        HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable CompanyDt = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable();
        HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesRow CompanyRow;
        Company mCompany = new Obneza.CRM.Company();

        HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesDataTable ReserveTypeDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesDataTable();
        HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesRow ReserveTypeRow;
        ReserveType mReserveType = new ReserveType();

        HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsDataTable ReserveChannelsDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsDataTable();
        HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsRow ReserveChannelsRow;
        ReserveChannel mReserveChannel = new ReserveChannel();

        /// <summary>
        /// These fields are assigned only in btnOk_Click and used there at once. They are not reset
        /// between clicks, so a criterion left blank keeps its old value here but is not added to
        /// the filter.
        /// </summary>
        DateTime beginTime = DateTime.Now;
        DateTime endTime = DateTime.Now;
        string mGuestName = "%";
        string mCompanyName = "%";
        string mTel = "";
        string mEmployeeNameId = "";
        string mSReserveType = "";
        string mSReserveChannel = "";
        string mAgencyId = "";
        string mAddress = "";
        string mFilterString = "";
        #endregion

        public FrmReservationFormList4Search()
        {
            InitializeComponent();

            Common.ColorPlan.SetFrmColor(this); 
        }

        private void FrmReservationFormList4Search_Load(object sender, EventArgs e)
        {
            // CancelButton lets Esc close through btnExit. KeyPreview lets the form's KeyDown see
            // Ctrl+Enter before the focused control does.
            this.CancelButton = this.btnExit;
            this.KeyPreview = true;
            this.txtName.Focus();
            // BindData fills the list sources first. setTxtListAll then shows "全部" in every list,
            // which btnOk_Click reads as "no filter".
            BindData();
            setTxtListAll();
        }

        /// <summary>
        /// Doubles each single quote so user text stays inside the quoted literal of the filter,
        /// e.g. O'Neil becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string EscapeQuote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both bounds apply to the ArrivalDate column, so the departure picker only sets the
            // upper end of the arrival range. Taking Date and adding one day less one second turns
            // departure day D into D at 23:59:59, which keeps the whole day. ToString formats the
            // times in the current culture.
            beginTime = this.dtArrivalDate.Value.Date;
            endTime = this.dtDepartureDate.Value.Date.AddDays(1).AddSeconds(-1);
            this.mFilterString = "ArrivalDate >= '" + beginTime.ToString() + "' And " + 
                "ArrivalDate<= '" + endTime.ToString()+"' ";
            if (this.txtName.Text.Trim().Length > 0)
            {
                // The trailing % makes this a prefix match: typing "Li" gives GuestName like
                // 'Li%'.
                mGuestName = EscapeQuote(this.txtName.Text.Trim()) + "%";
                mFilterString = mFilterString + " And  GuestName like '" + mGuestName + "' ";
            }
            // An empty list text or the "全部" text adds no condition. The other four lists use the
            // same test.
            if (this.txtlistCompany.textBox.Text.Trim().Length > 0 && this.txtlistCompany.textBox.Text.Trim() != "全部")
            {
                mCompanyName = EscapeQuote(this.txtlistCompany.textBox.Text.Trim()) + "%";
                mFilterString = mFilterString + " And CompanyName like '" + mCompanyName + "'";
            }
            if (this.txtTel.Text.Trim().Length > 0 )
            {
                mTel = EscapeQuote(this.txtTel.Text.Trim())+"%";
                mFilterString = mFilterString + " And Telephone like '" + mTel + "'";
            }

            if (this.txtlistEmployee.textBox.Text.Trim().Length > 0 && this.txtlistEmployee.textBox.Text.Trim() != "全部")
            {
                // Employee and agency are matched exactly on the Id the list returns (its
                // ReturnCol is "Id"), not on the visible name. Reserve type and channel below
                // match their names by prefix instead.
                mEmployeeNameId = EscapeQuote(txtlistEmployee.ReturnstringId.ToString());
                mFilterString = mFilterString + " And SalesManageId = '" + mEmployeeNameId + "'";
            }
            if (this.txtlistReserveType.textBox.Text.Trim().Length > 0 && this.txtlistReserveType.textBox.Text.Trim() != "全部")
            {
                mSReserveType = EscapeQuote(this.txtlistReserveType.textBox.Text.Trim()) + "%";
                mFilterString = mFilterString + " And ReserveTypeName like '" + mSReserveType + "'";
            }
            if (this.txtlistReserveChannel.textBox.Text.Trim().Length > 0 && this.txtlistReserveChannel.textBox.Text.Trim() != "全部")
            {
                mSReserveChannel = EscapeQuote(this.txtlistReserveChannel.textBox.Text.Trim())+"%";
                mFilterString = mFilterString + " And ReserveChannelName like '" + mSReserveChannel + "'";
            }

            if (this.txtlistAgency.textBox.Text.Trim().Length > 0 && this.txtlistAgency.textBox.Text.Trim() != "全部")
            {
                mAgencyId = EscapeQuote(txtlistAgency.ReturnstringId);
                mFilterString = mFilterString + " And  AgencyId ='" + mAgencyId + "'";
            }

            if (this.txtAddr.Text.Trim().Length > 0)
            {
                mAddress = EscapeQuote(this.txtAddr.Text.Trim()) + "%";
                mFilterString = mFilterString + " And Address like '" + mAddress + "'";
            }
            // OK tells the caller that FilterString is ready. btnExit closes without setting
            // DialogResult, so a modal ShowDialog returns Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmReservationFormList4Search_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+Enter reaches this check as a submit key, because plain Enter is handled
            // by ProcessDialogKey to move focus.
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                this.btnOk.PerformClick();
            }
  
        }

        /// <summary>
        /// All five lists follow one pattern: load the table, build a new row, fill its columns
        /// with placeholder values, insert it at index 0 so "全部" comes first, then bind the table
        /// to the list's BindingSource. Guid keys get a fresh Guid and integer keys get -1. The row
        /// is only added to the in-memory table.
        /// </summary>
        private void BindData()
        {
            AgenciesDT = mAgency.GetAgencies();
            this.agenciesRow = AgenciesDT.NewAgenciesRow();

            this.agenciesRow.Address = "";
            this.agenciesRow.AgencyName = "全部";
            this.agenciesRow.Comment = "";
            this.agenciesRow.Commission = 0M;
            this.agenciesRow.Id = System.Guid.NewGuid();
            this.agenciesRow.No = "%%";
            this.agenciesRow.Spell = "qb";
            this.agenciesRow.Telephone = "";
            this.agenciesRow.Zip = "";

            this.AgenciesDT.Rows.InsertAt(this.agenciesRow, 0);
            this.AgencybindingSource.DataSource = AgenciesDT;

            EmployeeDT = mEmployee.GetEmployees(true);
            this.EmployeeRow = EmployeeDT.NewEmployeesRow();

            this.EmployeeRow.Birthday = DateTime.Now;
            this.EmployeeRow.Comment = "";
            this.EmployeeRow.DepartmentId = System.Guid.NewGuid();
            this.EmployeeRow.EmployeeName = "全部";
            this.EmployeeRow.EmployeeNo = "%%";
            this.EmployeeRow.EnableDerate = false;
            this.EmployeeRow.EnableLoginPDA = false;
            this.EmployeeRow.Id = System.Guid.NewGuid();
            this.EmployeeRow.IdentityCard = "";
            this.EmployeeRow.IsDimission = false;
            this.EmployeeRow.IsOperator = false;
            this.EmployeeRow.NationId = 1;
            this.EmployeeRow.Sex = "";
            this.EmployeeRow.Spell = "qb";

            this.EmployeeDT.Rows.InsertAt(this.EmployeeRow, 0);

            this.EmployeeBindingSource.DataSource = EmployeeDT;

            CompanyDt = mCompany.GetCompanies();

            this.CompanyRow = CompanyDt.NewCompaniesRow();
            this.CompanyRow.Address = "";
            this.CompanyRow.Comment = "";
            this.CompanyRow.CompanyName = "全部";
            this.CompanyRow.CompanyNo = "%%";
            this.CompanyRow.ContractId = System.Guid.NewGuid();
            this.CompanyRow.Fax = "";
            this.CompanyRow.HasContract = false;
            this.CompanyRow.Id = System.Guid.NewGuid();
            this.CompanyRow.Spell = "qb";
            this.CompanyRow.Tel = "";
            this.CompanyDt.Rows.InsertAt(this.CompanyRow, 0);
            this.CompanybindingSource.DataSource = CompanyDt;

            ReserveTypeDT = mReserveType.GetReserveTypes();
            ReserveTypeRow = ReserveTypeDT.NewReserveTypesRow();
            ReserveTypeRow.Comment = "";
            ReserveTypeRow.Id =-1;
            ReserveTypeRow.IsInBuilt = false;
            ReserveTypeRow.No = "%%";
            ReserveTypeRow.ReserveTypeName = "全部";
            ReserveTypeRow.Spell = "qb";
            ReserveTypeDT.Rows.InsertAt(ReserveTypeRow, 0);
            ReserveTypebindingSource.DataSource = ReserveTypeDT;

            ReserveChannelsDT = mReserveChannel.GetReserveChannels();
            ReserveChannelsRow = ReserveChannelsDT.NewReserveChannelsRow();
            ReserveChannelsRow.Comment = "";
            ReserveChannelsRow.Id = -1;
            ReserveChannelsRow.No = "%%";
            ReserveChannelsRow.ReserveChannelName = "全部";
            ReserveChannelsRow.Spell = "qb";
            ReserveChannelsDT.Rows.InsertAt(ReserveChannelsRow, 0);
            ReserveChannelbindingSource.DataSource = ReserveChannelsDT;

            


        }
        /// <summary>
        /// Preselects the "全部" entry's text in each list so a search with no list choices covers
        /// all values.
        /// </summary>
        private void setTxtListAll()
        {
            this.txtlistCompany.textBox.Text = "全部";
            this.txtlistAgency.textBox.Text = "全部";
            this.txtlistEmployee.textBox.Text = "全部";
            this.txtlistReserveChannel.textBox.Text = "全部";
            this.txtlistReserveType.textBox.Text = "全部";
        }


        /// <summary>
        /// Enter moves focus to the next tab stop, going into nested controls and wrapping from the
        /// last control back to the first. The key is still passed on to base afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true,
                    true, true);
            }
            return base.ProcessDialogKey(keyData);
        }


    }
}
