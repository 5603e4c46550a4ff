/*
 * Lets the user search guest records by name, company, ID type, ID number and phone, tick several
 * rows in a grid, and hand them to a dialog that merges them into one record. On load, the form
 * fills the company and ID-type pick lists, each with a leading "全部" row, and then runs the
 * search. A search goes through setCondition, then GetGuest, then the grid binding;
 * DisplayInformation then shows the current row's details, photo, stay history and totals. Because
 * the grid is read-only, clicks toggle the tick column by hand. Merging picks a master row and
 * opens one of two dialogs, depending on how many linked customer ids the ticked rows carry. It
 * then re-runs the search and reselects the master. The shared field m_GuestsRow is rewritten both
 * by DisplayInformation and by the merge handler.
 */
using Obneza.Common;
using Obneza.Generic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public class FrmUniteGuest : Form
    {
        /// <summary>
        /// Company list for the company filter box; txstListBinding replaces it with the loaded
        /// table plus a leading "全部" placeholder row.
        /// </summary>
        CustomersRelationsDataSet.CompaniesDataTable m_CompanyDt = new CustomersRelationsDataSet.CompaniesDataTable();
        CustomersRelationsDataSet.CompaniesRow rCompanyRow;
        /// <summary>
        /// ID types for the ID-type filter box; txstListBinding adds a "全部" row with Id -1 at index
        /// 0.
        /// </summary>
        public HotelBaseInfoDataSet.IDTypesDataTable m_IdTypesDataTable;
        HotelBaseInfoDataSet.IDTypesRow mIDTypesRow;
        CRM.Company m_Company = new CRM.Company();
        Common.IDType m_IdType = new Obneza.Common.IDType();
        /// <summary>
        /// Guest row loaded by id in DisplayInformation, read only for its Photo and CustomerId
        /// columns.
        /// </summary>
        private CheckInDataSet.GuestsDataTable m_GuestDT = new CheckInDataSet.GuestsDataTable();
        private CheckInDataSet.GuestsRow drowGuest;
        Guest mGuest = new Guest();
        /// <summary>
        /// Current search result; it is the grid's data source and also the table the print button
        /// sends to the report.
        /// </summary>
        private GuestDataSet.V_GuestsNotIncludeCustomerDataTable dtVGuest = new GuestDataSet.V_GuestsNotIncludeCustomerDataTable();
        /// <summary>
        /// Row used in two ways: as the row whose details are shown (DisplayInformation), and as
        /// the merge master that btnOk hands to the merge dialogs. Each of the two overwrites what
        /// the other set.
        /// </summary>
        private GuestDataSet.V_GuestsNotIncludeCustomerRow m_GuestsRow;
        private GuestDataSet.V_History_RegistrationGuestsDataTable m_HistoryDT = new GuestDataSet.V_History_RegistrationGuestsDataTable();
        /// <summary>
        /// Ticked rows collected by btnOk and passed as is to the merge dialog; the select-all and
        /// clear-all buttons only empty it, because btnOk rebuilds it from the tick column each
        /// time.
        /// </summary>
        private IList<GuestDataSet.V_GuestsNotIncludeCustomerRow> mlistVGuests = new List<GuestDataSet.V_GuestsNotIncludeCustomerRow>();  
        /// <summary>
        /// Search filter values filled by setCondition; "%" is the value sent when a field is left
        /// blank or set to "全部".
        /// </summary>
        private string mGuestName = "%";
        private string mIDNo = "%";
        private string mTel = "%";
        private string mCompanyName = "%";
        private string mIDTypeName = "%";
        /// <summary>
        /// Stay count and spending total for the displayed guest; DisplayInformation resets them to
        /// zero and then adds up the history rows.
        /// </summary>
        private int mConsumCount;
        private decimal mConsumSum;
        private string mConsumFolioid = "";
        private Obneza.CRM.Customer mCustomer = new Obneza.CRM.Customer();
        /// <summary>
        /// Stay history of the displayed guest, bound to the history grid; when the guest grid is
        /// empty, the last loaded table stays bound.
        /// </summary>
        private GuestDataSet.GuestsHistoryDetailsDataTable dtGuestHistoryDetails = new GuestDataSet.GuestsHistoryDetailsDataTable();
        public FrmUniteGuest()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// The two filter boxes are set to "全部" before GetGuest, because setCondition treats that
        /// text as "no filter" and the first search therefore returns every guest.
        /// </summary>
        private void FrmUniteGuest_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form see keys first, so ProcessDialogKey can turn Enter into a
            // move to the next field; CancelButton makes Esc close the form through btnExit.
            this.KeyPreview = true;
            this.CancelButton = this.btnExit;
            txstListBinding();
            txtlistCompany.textBox.Text = "全部";
            txtlistIDType.textBox.Text = "全部";
            GetGuest();
            DisplayInformation();
        }

        /// <summary>
        /// Re-runs the query with the current filter fields and refreshes the detail panel for
        /// whatever row becomes current. btnOk also triggers this through PerformClick after a
        /// merge completes.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            GetGuest();
            DisplayInformation();
        }

        /// <summary>
        /// Merges the ticked guest rows. Their count must be at least two; otherwise the handler
        /// returns early or shows a message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)      
        {
            //判断
            List<Guid> listCustomerId = new List<Guid>();
            if (dgvGuest.Rows.Count <= 0)
            {
                return;
            }
            // A grid with a single row can never supply two ticked rows, so the user is told
            // straight away.
            if (dgvGuest.Rows.Count == 1)
            {
                HshotelMessage.CheckInformationMessage("一条记录不能进行合并操作！");
                return;
            }
            mlistVGuests.Clear();
            foreach (DataGridViewRow dr in dgvGuest.Rows)
            {
                // EditedFormattedValue is read instead of Value so that a tick still in edit, not
                // yet committed, is counted too.
                bool p_isCheck = (bool)dr.Cells["isChecks"].EditedFormattedValue;
                if (p_isCheck)
                {
                    GuestDataSet.V_GuestsNotIncludeCustomerRow rGuests = (dr.DataBoundItem as DataRowView).Row as GuestDataSet.V_GuestsNotIncludeCustomerRow;
                    mlistVGuests.Add(rGuests);
                    // Only rows with a linked customer id add to listCustomerId. The list keeps
                    // one entry per row, so two ticked rows sharing one customer id also give a
                    // count of 2.
                    if (!rGuests.IsCustomerIdNull())
                    {
                        listCustomerId.Add(rGuests.CustomerId);
                    }
                }
            }
            if (mlistVGuests.Count <= 1)
            {
                HshotelMessage.CheckInformationMessage("请选择多条联系人信息进行合并！");
                return;
            }
            Guid p_id = Guid.NewGuid();  
            if (mlistVGuests.Count > 1)
            {  
                // Chooses the master row. It is the first ticked row in grid order unless the
                // current row is ticked, in which case the current row wins. Example: rows A, B
                // and C are ticked and the cursor is on C, so C becomes the master.
                m_GuestsRow = mlistVGuests[0];
                if ((bool)dgvGuest.CurrentRow.Cells["isChecks"].EditedFormattedValue)
                {
                    m_GuestsRow = (dgvGuest.CurrentRow.DataBoundItem as DataRowView).Row as GuestDataSet.V_GuestsNotIncludeCustomerRow;
                }
                // The master id is kept so that the same record can be found and reselected after
                // the grid is reloaded.
                p_id = this.m_GuestsRow.Id; 
                // More than one linked customer id means the merge also touches
                // customer-relationship contacts. The user must confirm this, and the dialog that
                // handles customer ids is used.
                if (listCustomerId.Count > 1)
                {
                    if (!HshotelMessage.DeleteQueryMessage("选择的联系人，对应‘客户关系’中多个联系人信息，是否合并？"))
                    {
                        return;
                    }
                    FrmUniteGuest4Customer frm = new FrmUniteGuest4Customer();
                    frm.ListVGuests = mlistVGuests;
                    frm.ListCustomerId = listCustomerId;
                    frm.GuestsRow = m_GuestsRow;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // When the dialog returns OK, clicking Find reloads the grid, so
                        // merged-away rows disappear before the reselect loop below runs.
                        btnFind.PerformClick();
                    }
                }
                else
                {
                    // With zero or one linked customer id, the plain merge dialog gets only the
                    // master row and the ticked rows.
                    FrmUniteGuest_iu frm = new FrmUniteGuest_iu();
                    frm.GuestsRow = m_GuestsRow;
                    frm.ListVGuests = mlistVGuests;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        btnFind.PerformClick();
                    }
                }
            }
             
            // Looks for the master's id in the hidden "id" column by comparing strings. On a match
            // it selects that row and moves the current cell to the visible company column,
            // because a current cell must be visible.
            for (int i = 0; i < dgvGuest.Rows.Count; i++)
            {
                if (dgvGuest["id", i].Value.ToString() == p_id.ToString())
                {
                    dgvGuest.Rows[i].Selected = true;
                    dgvGuest.CurrentCell = dgvGuest.Rows[i].Cells["companyName"];
                    break;
                }
            }
           

        }

        /// <summary>
        /// Prints the current search result (dtVGuest) through the report viewer, passing the
        /// operator name and the report file name as report parameters; with no rows, nothing
        /// happens.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvGuest.Rows.Count > 0)
            {
              string tRPTFileName = @"UniteGuests.rdlc";
              string tempLPath = @"HotelBusinessReports\";
              FrmBasicViewer frm = new FrmBasicViewer();
              frm.ShowIcon = false;
              frm.Text = "客史合并";
              frm.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
              frm.AddRepParameter("ReportName", tRPTFileName);
              frm.PrintViews(tempLPath + tRPTFileName, "客史合并", dtVGuest, "GuestDataSet_V_GuestsNotIncludeCustomer");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Ticks every row by writing true into the isChecks cell. The list is cleared so that
        /// btnOk builds a fresh set from these cells.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (dgvGuest.Rows.Count < 0)
            {
                return;
            }
            mlistVGuests.Clear();
            foreach (DataGridViewRow dr in dgvGuest.Rows)
            {
                dr.Cells["isChecks"].Value = true;
            }  
        }

        /// <summary>
        /// Same as select-all but unticks every row.
        /// </summary>
        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            if (dgvGuest.Rows.Count < 0)
            {
                return;
            }
            mlistVGuests.Clear();
            foreach (DataGridViewRow dr in dgvGuest.Rows)
            {
                dr.Cells["isChecks"].Value = false;
            }
        }

        #region  功能函数

        /// <summary>
        /// On entering the ID number box, the keyboard switches to the system's default input
        /// language, so digits and letters are typed without the user changing the input method.
        /// </summary>
        private void txtIDNo_Enter(object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
        }

        /// <summary>
        /// Handles clicks on the guest grid. On an empty grid it only clears the detail panel.
        /// Otherwise it toggles the tick when the click lands on column 0, highlights the clicked
        /// row and shows its details.
        /// </summary>
        private void dgvGuest_Click(object sender, EventArgs e)
        {
            if (dgvGuest.Rows.Count < 1) 
            {
                DisplayInformation();
                return; 
            }
            int rowIndex = this.dgvGuest.CurrentRow.Index;
            // Column 0 is isChecks, the first column added in InitializeComponent. Since both the
            // grid and that column are read-only, the tick is flipped here in code rather than by
            // the checkbox itself.
            bool tisChecked = (bool)this.dgvGuest.Rows[rowIndex].Cells[0].EditedFormattedValue;  
            if (this.dgvGuest.CurrentCell == this.dgvGuest[0, rowIndex])  
            {
                if (tisChecked)
                {
                    this.dgvGuest.Rows[rowIndex].Cells[0].Value = false;  
                }
                else
                {
                    this.dgvGuest.Rows[rowIndex].Cells[0].Value = true; 
                }
            }

            // Every row is reset to white first, so only one row at a time carries the focus
            // colour from this handler.
            for (int i = 0; i < this.dgvGuest.Rows.Count; i++)
            {
                dgvGuest.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
            this.dgvGuest.Rows[rowIndex].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;
            //显示信息
            DisplayInformation();
               
        }
        /// <summary>
        /// Colours a row by its tick state each time its column-0 cell is painted. Header cells
        /// (row -1) are skipped. A ticked row takes the theme colour, or the focus colour under the
        /// "默认" plan; an unticked row turns white.
        /// </summary>
        private void dgvGuest_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int row = e.RowIndex;
            if (row < 0)
            {
                return;
            }
            if (e.ColumnIndex == 0)
            {
                bool tisChecked = (bool)dgvGuest.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue;
                if (tisChecked)
                {
                    if (HsHotelEnvironment.ColorPlan != "默认")
                    {
                        dgvGuest.Rows[row].DefaultCellStyle.BackColor = HsHotelEnvironment.Color1;
                    }
                    else
                    {
                        dgvGuest.Rows[row].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;
                    }
                }
                else
                {
                    dgvGuest.Rows[row].DefaultCellStyle.BackColor = Color.White; 
                }
            }
        }
  
        /// <summary>
        /// 绑定证件类型和公司资料
        /// </summary>
        private void txstListBinding()
        {
            // The "全部" placeholder is inserted at index 0 so it is the first choice in the pick
            // list, and setCondition maps that text to "no filter".
            m_IdTypesDataTable = m_IdType.GetIDTypes();
            mIDTypesRow = m_IdTypesDataTable.NewIDTypesRow();
            mIDTypesRow.Id = -1;
            mIDTypesRow.IDTypeName = "全部";
            mIDTypesRow.IDTypeNo = "%%";
            mIDTypesRow.Spell = "%%";
            m_IdTypesDataTable.Rows.InsertAt(mIDTypesRow, 0);
            this.iDTypeBindingSource.DataSource = m_IdTypesDataTable;
             
            // The company placeholder gets fresh Guids for Id and ContractId, empty text fields
            // and HasContract false, so that every column set here has a value when the row is
            // added.
            m_CompanyDt = m_Company.GetCompanies();
            rCompanyRow = m_CompanyDt.NewCompaniesRow();
            rCompanyRow.Address = "";
            rCompanyRow.Comment = "";
            rCompanyRow.CompanyName = "全部";
            rCompanyRow.CompanyNo = "%%";
            rCompanyRow.ContractId = System.Guid.NewGuid();
            rCompanyRow.Fax = "";
            rCompanyRow.Id = System.Guid.NewGuid();
            rCompanyRow.Spell = "%%";
            rCompanyRow.Tel = "";
            rCompanyRow.HasContract = false;
            m_CompanyDt.Rows.InsertAt(rCompanyRow, 0);
            this.CompanyBindingSource.DataSource = m_CompanyDt;

        }
        
        /// <summary>
        /// Turns the filter fields into the query arguments. A blank field, or "全部" in a pick box,
        /// becomes "%". A company name gets "%" appended: typing ABC sends "ABC%". Name, ID type,
        /// ID number and phone are sent trimmed, with nothing appended.
        /// </summary>
        private void setCondition()
        {
            if (txtGuestName.Text.Trim().Length > 0)
            {
                mGuestName = txtGuestName.Text.Trim();
            }
            else
            {
                mGuestName = "%";
            }

            if (txtlistCompany.textBox.Text.Trim().Length > 0 && txtlistCompany.textBox.Text.Trim() != "全部")
            {
                mCompanyName = txtlistCompany.textBox.Text.Trim()+"%";
            }
            else
            {
                mCompanyName = "%";
            }

            if (txtlistIDType.textBox.Text.Trim().Length > 0 && txtlistIDType.textBox.Text.Trim() != "全部")
            {
                mIDTypeName =txtlistIDType.textBox.Text.Trim();
            }
            else
            {
                mIDTypeName = "%";
            }

            if (txtIDNo.Text.Trim().Length > 0)
            {
                mIDNo = txtIDNo.Text.Trim();
            }
            else
            {
                mIDNo = "%";
            }
            if (txtTel.Text.Trim().Length > 0)
            {
                mTel = txtTel.Text.Trim();
            }
            else
            {
                mTel = "%";
            }
        }
        /// <summary>
        /// setCondition has to run before the query; otherwise the arguments would still hold the
        /// previous search's filters.
        /// </summary>
        private void GetGuest()
        {
            setCondition();
            dtVGuest = mGuest.GetVGuestsByCondition4UniteGuestNotIncludeCustomer(mGuestName, mIDTypeName, mIDNo, mTel, mCompanyName);  
            // Rebinding the binding source refreshes the grid; the caller must then run
            // DisplayInformation, because the current row may have changed.
            this.VGuestBindingSource.DataSource = dtVGuest;
             
        }
    
        #endregion  
            
     
        #region 控件方法  
       
        /// <summary>
        /// 展示当前行的信息
        /// </summary>  
        private void DisplayInformation()
        {
            // With no rows, every label and the photo are cleared and the method returns before
            // the grid's CurrentRow is read.
            if (dgvGuest.Rows.Count <= 0)
            {
                lbAddr.Text = "";
                lbBirthday.Text = "";
                lbCompany.Text = "";
                lbCountry.Text = "";
                lbIdNo.Text = "";
                lbIdType.Text = "";
                lbMobile.Text = "";
                lbName.Text = "";
                lbNation.Text = "";
                lbRemark.Text = "";
                lbSex.Text = "";
                lbTel.Text = "";
                lbFavourites.Text = "";
                pbBox.Visible = false;
                pbBox.Image = null;
                vHistoryRegistrationGuestsDataTableBindingSource.DataSource = dtGuestHistoryDetails;
                return;
            }
            // The totals are reset before each display; otherwise they would keep adding up across
            // guests.
            mConsumCount = 0;
            mConsumSum = 0;
            mConsumFolioid = "";

            DataRowView rsv = (dgvGuest.CurrentRow.DataBoundItem as DataRowView);
            m_GuestsRow = rsv.Row as GuestDataSet.V_GuestsNotIncludeCustomerRow;
             
            if (!m_GuestsRow.IsAddressNull())
            {
                lbAddr.Text = m_GuestsRow.Address;
            }
            else
            {
                lbAddr.Text = "";
            }

            // The birth date is shown in fixed yyyy-MM-dd form, whatever the machine's culture.
            if (!m_GuestsRow.IsBirthDateNull())
            {
                lbBirthday.Text = m_GuestsRow.BirthDate.ToString("yyyy-MM-dd");
            }
            else
            {
                lbBirthday.Text = "";
            }

            // The company label depends on CompanyId being set, not on CompanyName, so a guest
            // without a company id shows an empty company.
            if (!m_GuestsRow.IsCompanyIdNull())
            {
                lbCompany.Text = m_GuestsRow.CompanyName;
            }
            else
            {
                lbCompany.Text = "";
            }

            if (!m_GuestsRow.IsCountryNameNull())
            {
                lbCountry.Text = m_GuestsRow.CountryName;
            }
            else
            {
                lbCountry.Text = "";
            }

            if (!m_GuestsRow.IsIDNoNull())
            {
                lbIdNo.Text = m_GuestsRow.IDNo;
            }
            else
            {
                lbIdNo.Text = "";
            }

            if (!m_GuestsRow.IsIDTypeNameNull())
            {
                lbIdType.Text = m_GuestsRow.IDTypeName;
            }
            else
            {
                lbIdType.Text = "";
            }

            if (!m_GuestsRow.IsMobileNull())
            {
                lbMobile.Text = m_GuestsRow.Mobile;
            }
            else
            {
                lbMobile.Text = "";
            }

            // GuestName and Sex are read without a null check, unlike the other columns.
            lbName.Text = m_GuestsRow.GuestName;

            if (!m_GuestsRow.IsEthnicNameNull())
            {
                lbNation.Text = m_GuestsRow.EthnicName;
            }
            else
            {
                lbNation.Text = "";
            }

            if (!m_GuestsRow.IsCommentNull())
            {
                lbRemark.Text = m_GuestsRow.Comment;
            }
            else
            {
                lbRemark.Text = "";
            }
    
            lbSex.Text = m_GuestsRow.Sex;

            if (!m_GuestsRow.IsTelephoneNull())
            {
                lbTel.Text = m_GuestsRow.Telephone;
            }
            else
            {
                lbTel.Text = "";
            }

            if (!m_GuestsRow.IsFavouritesNull())
            {
                lbFavourites.Text = m_GuestsRow.Favourites;
            }
            else
            {
                lbFavourites.Text = "";
            }

            // The photo comes first from the guest record's own Photo column. If that is empty and
            // a customer id exists, the photo is loaded from the customer record; any exception
            // there gives an empty picture. Only the first branch makes the picture box visible
            // again.
            m_GuestDT = mGuest.GetGuestsByGuestId(m_GuestsRow.Id);
            if (m_GuestDT.Rows.Count > 0)
            {
                if (!m_GuestDT[0].IsPhotoNull())
                {
                    pbBox.Visible = true;
                    pbBox.Image = Generic.Image2Bytes.LoadImage(m_GuestDT[0].Photo);
                }
                else if (!m_GuestDT[0].IsCustomerIdNull())
                {
                    try
                    {
                        pbBox.Image = mCustomer.GetPhoto(m_GuestDT[0].CustomerId);
                    }
                    catch
                    {
                        pbBox.Image = null;
                    }
                }
                else
                {
                    pbBox.Image = null; //图片不存在显示空
                }
            }
            else
            {
                pbBox.Image = null; //图片不存在显示空
            }

            if (this.dgvGuest.RowCount > 0)
            {
                //取得历史登记信息
                dtGuestHistoryDetails = mGuest.GetGuestsHistoryDetailsByGuestId(m_GuestsRow.Id);
                vHistoryRegistrationGuestsDataTableBindingSource.DataSource = dtGuestHistoryDetails;
                //取得该客人的消费总金额  入住次数
                if (dtGuestHistoryDetails.Rows.Count > 0)
                {
                    // Each history row counts as one stay and adds its BillMoney to the total.
                    // Example: bills of 100, 250.5 and 0 give a count of 3 and "350.50".
                    foreach (GuestDataSet.GuestsHistoryDetailsRow dr in dtGuestHistoryDetails)
                    {
                        mConsumCount = mConsumCount + 1;
                        mConsumSum = mConsumSum + dr.BillMoney;
                    }
                }
            }

            // Both the detail tab and the history tab have their own count and total labels, so
            // each value is written twice.
            this.lbConsumCount.Text = mConsumCount.ToString();
            this.lbConsumCount1.Text = mConsumCount.ToString();
            this.lbConsumSum1.Text = mConsumSum.ToString("0.00");
            this.lbConsumSum.Text = mConsumSum.ToString("0.00");
        }

        #endregion    

        /// <summary>
        /// 回车键  切换到下一个控件
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next control in tab order, including nested children and
            // wrapping around at the end. The key is still passed to the base method afterwards.
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

       //回车键
        private void dgvGuest_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Return)
            {
                if (this.dgvGuest.CurrentRow == null)
                {
                    return;
                }
                int rowIndex = this.dgvGuest.CurrentRow.Index;   
                for (int i = 0; i < this.dgvGuest.Rows.Count; i++)
                {
                    dgvGuest.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
                this.dgvGuest.Rows[rowIndex].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;
                //显示信息
                DisplayInformation();
            }
        }

        #region  使用到的变量
        /// <summary>
        /// The container owns the binding sources created in InitializeComponent, so Dispose
        /// releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel userPanelSetColor1;
        private Panel panelTop;
        private GroupBox GroupFind;
        private UserTextBoxListBoxEx txtlistCompany;
        private SDataGridViewEx dgvGuest;
        private SLabelEx sLabelEx7;
        private SButtonEx btnUnSelectAll;
        private SButtonEx btnSelectAll;
        private SLabelEx sLabelEx2;
        private STextBoxEx txtGuestName;
        private SLabelEx sLabelEx1;
        private STextBoxEx txtIDNo;
        private SLabelEx sLabelEx4;
        private SLabelEx sLabelEx3;
        private SButtonEx btnOk;
        private STextBoxEx txtTel;
        private SLabelEx sLabelEx5;
        private SButtonEx btnExit;
        private SButtonEx btnFind;
        private SButtonEx btnPrint;
        private UserTextBoxListBoxEx txtlistIDType;
        private BindingSource CompanyBindingSource;
        private BindingSource iDTypeBindingSource;
        private BindingSource vHistoryRegistrationGuestsDataTableBindingSource;
        private STabEx sTabEx2;
        private TabPage tabPage5;
        private GroupBox sGroupBoxEx3;
        private SLabelEx lbTel;
        private SLabelEx lbRemark;
        private SLabelEx lbSex;
        private SLabelEx sLabelEx9;
        private SLabelEx lbNation;
        private SLabelEx lbCompany;
        private SLabelEx lbFavourites;
        private SLabelEx lbMobile;
        private SLabelEx lbName;
        private SLabelEx sLabelEx13;
        private SLabelEx lbIdType;
        private SLabelEx lbIdNo;
        private SLabelEx lbCountry;
        private SLabelEx sLabelEx17;
        private SLabelEx sLabelEx19;
        private SLabelEx sLabelEx23;
        private SLabelEx lbBirthday;
        private SLabelEx lbAddr;
        private SLabelEx sLabelEx26;
        private SLabelEx sLabelEx31;
        private SLabelEx sLabelEx34;
        private SLabelEx sLabelEx36;
        private SLabelEx sLabelEx38;
        private SLabelEx sLabelEx40;
        private SLabelEx sLabelEx44;
        private PictureBox pbBox;
        private SLabelEx sLabelEx10;
        private TabPage tabPage6;
        private SDataGridViewEx dgvCustomer;
        private BindingSource VGuestBindingSource;
        private SLabelEx lbConsumSum;
        private SLabelEx lbConsumCount;
        private SLabelEx sLabelEx11;
        private SLabelEx sLabelEx12;
        private DataGridViewCheckBoxColumn isCheck;
        private DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDTypeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn enableTickDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn ethnicNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn companyNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageNameDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isChecks;
        private DataGridViewTextBoxColumn companyName;
        private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn iDTypeNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn companyNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn ethnicNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn salesManageNameDataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn enableTickDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn customerIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn billMoneyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn departmentDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn operatorNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn combinRoomNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn buesinessDateDataGridViewTextBoxColumn;
        private SLabelEx sLabelEx14;
        private SLabelEx sLabelEx15;
        private SLabelEx lbConsumSum1;
        private SLabelEx lbConsumCount1;
        #endregion  

        /// <summary>
        /// Disposes the component container only when called from Dispose() rather than from a
        /// finalizer, and then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The search group holds the filter boxes, the guest grid bound to
        /// VGuestBindingSource (with the unbound isChecks tick column at index 0 and a hidden "id"
        /// column) and the buttons. The bottom tabs show the detail labels and photo, and the
        /// history grid bound to the history binding source. It also hooks up the Load, grid Click,
        /// CellPainting and KeyUp events and the button Click events used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.GroupFind = new System.Windows.Forms.GroupBox();
            this.txtlistIDType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.iDTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CompanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvGuest = new Obneza.Generic.SDataGridViewEx();
            this.isChecks = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.companyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enableTickDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.customerIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VGuestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.btnUnSelectAll = new Obneza.Generic.SButtonEx();
            this.btnSelectAll = new Obneza.Generic.SButtonEx();
            this.btnFind = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtIDNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.txtGuestName = new Obneza.Generic.STextBoxEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enableTickDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ethnicNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vHistoryRegistrationGuestsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sTabEx2 = new Obneza.Generic.STabEx();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.lbConsumSum = new Obneza.Generic.SLabelEx();
            this.lbConsumCount = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.lbTel = new Obneza.Generic.SLabelEx();
            this.lbRemark = new Obneza.Generic.SLabelEx();
            this.lbSex = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.lbNation = new Obneza.Generic.SLabelEx();
            this.lbCompany = new Obneza.Generic.SLabelEx();
            this.lbFavourites = new Obneza.Generic.SLabelEx();
            this.lbMobile = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.lbIdType = new Obneza.Generic.SLabelEx();
            this.lbIdNo = new Obneza.Generic.SLabelEx();
            this.lbCountry = new Obneza.Generic.SLabelEx();
            this.sLabelEx17 = new Obneza.Generic.SLabelEx();
            this.sLabelEx19 = new Obneza.Generic.SLabelEx();
            this.sLabelEx23 = new Obneza.Generic.SLabelEx();
            this.lbBirthday = new Obneza.Generic.SLabelEx();
            this.lbAddr = new Obneza.Generic.SLabelEx();
            this.sLabelEx26 = new Obneza.Generic.SLabelEx();
            this.sLabelEx31 = new Obneza.Generic.SLabelEx();
            this.sLabelEx34 = new Obneza.Generic.SLabelEx();
            this.sLabelEx36 = new Obneza.Generic.SLabelEx();
            this.sLabelEx38 = new Obneza.Generic.SLabelEx();
            this.sLabelEx40 = new Obneza.Generic.SLabelEx();
            this.sLabelEx44 = new Obneza.Generic.SLabelEx();
            this.pbBox = new System.Windows.Forms.PictureBox();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgvCustomer = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billMoneyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.combinRoomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buesinessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.lbConsumSum1 = new Obneza.Generic.SLabelEx();
            this.lbConsumCount1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.panelTop.SuspendLayout();
            this.GroupFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iDTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VGuestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHistoryRegistrationGuestsDataTableBindingSource)).BeginInit();
            this.sTabEx2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBox)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.GroupFind);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1053, 406);
            this.panelTop.TabIndex = 0;
            // 
            // GroupFind
            // 
            this.GroupFind.Controls.Add(this.txtlistIDType);
            this.GroupFind.Controls.Add(this.txtlistCompany);
            this.GroupFind.Controls.Add(this.dgvGuest);
            this.GroupFind.Controls.Add(this.sLabelEx7);
            this.GroupFind.Controls.Add(this.btnUnSelectAll);
            this.GroupFind.Controls.Add(this.btnSelectAll);
            this.GroupFind.Controls.Add(this.btnFind);
            this.GroupFind.Controls.Add(this.btnPrint);
            this.GroupFind.Controls.Add(this.btnExit);
            this.GroupFind.Controls.Add(this.btnOk);
            this.GroupFind.Controls.Add(this.txtTel);
            this.GroupFind.Controls.Add(this.sLabelEx5);
            this.GroupFind.Controls.Add(this.txtIDNo);
            this.GroupFind.Controls.Add(this.sLabelEx4);
            this.GroupFind.Controls.Add(this.sLabelEx3);
            this.GroupFind.Controls.Add(this.sLabelEx2);
            this.GroupFind.Controls.Add(this.txtGuestName);
            this.GroupFind.Controls.Add(this.sLabelEx1);
            this.GroupFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupFind.Location = new System.Drawing.Point(0, 0);
            this.GroupFind.Name = "GroupFind";
            this.GroupFind.Size = new System.Drawing.Size(1053, 406);
            this.GroupFind.TabIndex = 0;
            this.GroupFind.TabStop = false;
            this.GroupFind.Text = "查询条件";
            // 
            // txtlistIDType
            // 
            this.txtlistIDType.BindingSourceFilterString = "";
            this.txtlistIDType.Datatablesearchbyall = null;
            this.txtlistIDType.Datavalidata = false;
            this.txtlistIDType.DisplayText = null;
            this.txtlistIDType.DisplayTextAllTime = false;
            this.txtlistIDType.Importdatasource = this.iDTypeBindingSource;
            this.txtlistIDType.Itemcount = 4;
            this.txtlistIDType.Location = new System.Drawing.Point(370, 18);
            this.txtlistIDType.Name = "txtlistIDType";
            this.txtlistIDType.Ontouchscreen = false;
            this.txtlistIDType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistIDType.ReturnCol = "Id";
            this.txtlistIDType.ReturnstringId = null;
            this.txtlistIDType.Searchbyall = false;
            this.txtlistIDType.Searchname = "IDTypeName";
            this.txtlistIDType.Searchno = "IDTypeNo";
            this.txtlistIDType.Searchspell = "Spell";
            this.txtlistIDType.ShowList = false;
            this.txtlistIDType.Size = new System.Drawing.Size(115, 21);
            this.txtlistIDType.TabIndex = 2;
            // 
            // txtlistCompany
            // 
            this.txtlistCompany.BindingSourceFilterString = "";
            this.txtlistCompany.Datatablesearchbyall = null;
            this.txtlistCompany.Datavalidata = false;
            this.txtlistCompany.DisplayText = null;
            this.txtlistCompany.DisplayTextAllTime = false;
            this.txtlistCompany.Importdatasource = this.CompanyBindingSource;
            this.txtlistCompany.Itemcount = 4;
            this.txtlistCompany.Location = new System.Drawing.Point(195, 18);
            this.txtlistCompany.Name = "txtlistCompany";
            this.txtlistCompany.Ontouchscreen = false;
            this.txtlistCompany.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistCompany.ReturnCol = "Id";
            this.txtlistCompany.ReturnstringId = null;
            this.txtlistCompany.Searchbyall = false;
            this.txtlistCompany.Searchname = "";
            this.txtlistCompany.Searchno = "CompanyName";
            this.txtlistCompany.Searchspell = "Spell";
            this.txtlistCompany.ShowList = false;
            this.txtlistCompany.Size = new System.Drawing.Size(115, 21);
            this.txtlistCompany.TabIndex = 1;
            // 
            // dgvGuest
            // 
            this.dgvGuest.AllowUserToAddRows = false;
            this.dgvGuest.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGuest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGuest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGuest.AutoGenerateColumns = false;
            this.dgvGuest.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGuest.BackgroundColor = System.Drawing.Color.White;
            this.dgvGuest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGuest.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGuest.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGuest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGuest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGuest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isChecks,
            this.companyName,
            this.guestNameDataGridViewTextBoxColumn1,
            this.id,
            this.spellDataGridViewTextBoxColumn1,
            this.iDTypeNameDataGridViewTextBoxColumn1,
            this.iDNoDataGridViewTextBoxColumn1,
            this.mobileDataGridViewTextBoxColumn1,
            this.telephoneDataGridViewTextBoxColumn1,
            this.sexDataGridViewTextBoxColumn1,
            this.birthDateDataGridViewTextBoxColumn1,
            this.addressDataGridViewTextBoxColumn1,
            this.iDTypeIdDataGridViewTextBoxColumn1,
            this.customerRankIdDataGridViewTextBoxColumn1,
            this.customerRankNameDataGridViewTextBoxColumn1,
            this.companyIdDataGridViewTextBoxColumn1,
            this.companyNoDataGridViewTextBoxColumn1,
            this.ethnicIdDataGridViewTextBoxColumn1,
            this.countryNameDataGridViewTextBoxColumn1,
            this.ethnicNameDataGridViewTextBoxColumn1,
            this.nationalityIdDataGridViewTextBoxColumn1,
            this.favouritesDataGridViewTextBoxColumn1,
            this.tabooDataGridViewTextBoxColumn1,
            this.commentDataGridViewTextBoxColumn1,
            this.salesManageIdDataGridViewTextBoxColumn2,
            this.salesManageNoDataGridViewTextBoxColumn2,
            this.salesManageNameDataGridViewTextBoxColumn1,
            this.enableTickDataGridViewCheckBoxColumn1,
            this.customerIdDataGridViewTextBoxColumn});
            this.dgvGuest.ColumnTreeView = null;
            this.dgvGuest.DataSource = this.VGuestBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGuest.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGuest.DisplayRowNumber = false;
            this.dgvGuest.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGuest.Location = new System.Drawing.Point(16, 47);
            this.dgvGuest.MultiSelect = false;
            this.dgvGuest.Name = "dgvGuest";
            this.dgvGuest.ReadOnly = true;
            this.dgvGuest.RowTemplate.Height = 100;
            this.dgvGuest.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGuest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuest.Size = new System.Drawing.Size(1029, 321);
            this.dgvGuest.TabIndex = 15;
            this.dgvGuest.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGuest_CellPainting);
            this.dgvGuest.Click += new System.EventHandler(this.dgvGuest_Click);
            this.dgvGuest.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvGuest_KeyUp);
            // 
            // isChecks
            // 
            this.isChecks.Frozen = true;
            this.isChecks.HeaderText = "";
            this.isChecks.Name = "isChecks";
            this.isChecks.ReadOnly = true;
            this.isChecks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isChecks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isChecks.Width = 30;
            // 
            // companyName
            // 
            this.companyName.DataPropertyName = "CompanyName";
            this.companyName.Frozen = true;
            this.companyName.HeaderText = "客户";
            this.companyName.Name = "companyName";
            this.companyName.ReadOnly = true;
            this.companyName.Width = 130;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "Id";
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn1
            // 
            this.spellDataGridViewTextBoxColumn1.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn1.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn1.Name = "spellDataGridViewTextBoxColumn1";
            this.spellDataGridViewTextBoxColumn1.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn1.Visible = false;
            // 
            // iDTypeNameDataGridViewTextBoxColumn1
            // 
            this.iDTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "IDTypeName";
            this.iDTypeNameDataGridViewTextBoxColumn1.Frozen = true;
            this.iDTypeNameDataGridViewTextBoxColumn1.HeaderText = "证件类型";
            this.iDTypeNameDataGridViewTextBoxColumn1.Name = "iDTypeNameDataGridViewTextBoxColumn1";
            this.iDTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDTypeNameDataGridViewTextBoxColumn1.Width = 80;
            // 
            // iDNoDataGridViewTextBoxColumn1
            // 
            this.iDNoDataGridViewTextBoxColumn1.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn1.Frozen = true;
            this.iDNoDataGridViewTextBoxColumn1.HeaderText = "证件号";
            this.iDNoDataGridViewTextBoxColumn1.Name = "iDNoDataGridViewTextBoxColumn1";
            this.iDNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn1.Width = 120;
            // 
            // mobileDataGridViewTextBoxColumn1
            // 
            this.mobileDataGridViewTextBoxColumn1.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn1.HeaderText = "手机";
            this.mobileDataGridViewTextBoxColumn1.Name = "mobileDataGridViewTextBoxColumn1";
            this.mobileDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // telephoneDataGridViewTextBoxColumn1
            // 
            this.telephoneDataGridViewTextBoxColumn1.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn1.HeaderText = "电话";
            this.telephoneDataGridViewTextBoxColumn1.Name = "telephoneDataGridViewTextBoxColumn1";
            this.telephoneDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // sexDataGridViewTextBoxColumn1
            // 
            this.sexDataGridViewTextBoxColumn1.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn1.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn1.Name = "sexDataGridViewTextBoxColumn1";
            this.sexDataGridViewTextBoxColumn1.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn1.Width = 60;
            // 
            // birthDateDataGridViewTextBoxColumn1
            // 
            this.birthDateDataGridViewTextBoxColumn1.DataPropertyName = "BirthDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.birthDateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.birthDateDataGridViewTextBoxColumn1.HeaderText = "生日";
            this.birthDateDataGridViewTextBoxColumn1.Name = "birthDateDataGridViewTextBoxColumn1";
            this.birthDateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // addressDataGridViewTextBoxColumn1
            // 
            this.addressDataGridViewTextBoxColumn1.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn1.HeaderText = "地址";
            this.addressDataGridViewTextBoxColumn1.Name = "addressDataGridViewTextBoxColumn1";
            this.addressDataGridViewTextBoxColumn1.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn1.Width = 280;
            // 
            // iDTypeIdDataGridViewTextBoxColumn1
            // 
            this.iDTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn1.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn1.Name = "iDTypeIdDataGridViewTextBoxColumn1";
            this.iDTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn1
            // 
            this.customerRankIdDataGridViewTextBoxColumn1.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn1.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn1.Name = "customerRankIdDataGridViewTextBoxColumn1";
            this.customerRankIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // customerRankNameDataGridViewTextBoxColumn1
            // 
            this.customerRankNameDataGridViewTextBoxColumn1.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn1.HeaderText = "客户级别";
            this.customerRankNameDataGridViewTextBoxColumn1.Name = "customerRankNameDataGridViewTextBoxColumn1";
            this.customerRankNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // companyIdDataGridViewTextBoxColumn1
            // 
            this.companyIdDataGridViewTextBoxColumn1.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn1.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn1.Name = "companyIdDataGridViewTextBoxColumn1";
            this.companyIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // companyNoDataGridViewTextBoxColumn1
            // 
            this.companyNoDataGridViewTextBoxColumn1.DataPropertyName = "CompanyNo";
            this.companyNoDataGridViewTextBoxColumn1.HeaderText = "CompanyNo";
            this.companyNoDataGridViewTextBoxColumn1.Name = "companyNoDataGridViewTextBoxColumn1";
            this.companyNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.companyNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // ethnicIdDataGridViewTextBoxColumn1
            // 
            this.ethnicIdDataGridViewTextBoxColumn1.DataPropertyName = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn1.HeaderText = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn1.Name = "ethnicIdDataGridViewTextBoxColumn1";
            this.ethnicIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.ethnicIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // countryNameDataGridViewTextBoxColumn1
            // 
            this.countryNameDataGridViewTextBoxColumn1.DataPropertyName = "CountryName";
            this.countryNameDataGridViewTextBoxColumn1.HeaderText = "国家";
            this.countryNameDataGridViewTextBoxColumn1.Name = "countryNameDataGridViewTextBoxColumn1";
            this.countryNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ethnicNameDataGridViewTextBoxColumn1
            // 
            this.ethnicNameDataGridViewTextBoxColumn1.DataPropertyName = "EthnicName";
            this.ethnicNameDataGridViewTextBoxColumn1.HeaderText = "民族";
            this.ethnicNameDataGridViewTextBoxColumn1.Name = "ethnicNameDataGridViewTextBoxColumn1";
            this.ethnicNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.ethnicNameDataGridViewTextBoxColumn1.Width = 70;
            // 
            // nationalityIdDataGridViewTextBoxColumn1
            // 
            this.nationalityIdDataGridViewTextBoxColumn1.DataPropertyName = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn1.HeaderText = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn1.Name = "nationalityIdDataGridViewTextBoxColumn1";
            this.nationalityIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.nationalityIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // favouritesDataGridViewTextBoxColumn1
            // 
            this.favouritesDataGridViewTextBoxColumn1.DataPropertyName = "Favourites";
            this.favouritesDataGridViewTextBoxColumn1.HeaderText = "Favourites";
            this.favouritesDataGridViewTextBoxColumn1.Name = "favouritesDataGridViewTextBoxColumn1";
            this.favouritesDataGridViewTextBoxColumn1.ReadOnly = true;
            this.favouritesDataGridViewTextBoxColumn1.Visible = false;
            // 
            // tabooDataGridViewTextBoxColumn1
            // 
            this.tabooDataGridViewTextBoxColumn1.DataPropertyName = "Taboo";
            this.tabooDataGridViewTextBoxColumn1.HeaderText = "Taboo";
            this.tabooDataGridViewTextBoxColumn1.Name = "tabooDataGridViewTextBoxColumn1";
            this.tabooDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tabooDataGridViewTextBoxColumn1.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn1
            // 
            this.commentDataGridViewTextBoxColumn1.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn1.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn1.Name = "commentDataGridViewTextBoxColumn1";
            this.commentDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // salesManageIdDataGridViewTextBoxColumn2
            // 
            this.salesManageIdDataGridViewTextBoxColumn2.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn2.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn2.Name = "salesManageIdDataGridViewTextBoxColumn2";
            this.salesManageIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn2
            // 
            this.salesManageNoDataGridViewTextBoxColumn2.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn2.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn2.Name = "salesManageNoDataGridViewTextBoxColumn2";
            this.salesManageNoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn2.Visible = false;
            // 
            // salesManageNameDataGridViewTextBoxColumn1
            // 
            this.salesManageNameDataGridViewTextBoxColumn1.DataPropertyName = "SalesManageName";
            this.salesManageNameDataGridViewTextBoxColumn1.HeaderText = "SalesManageName";
            this.salesManageNameDataGridViewTextBoxColumn1.Name = "salesManageNameDataGridViewTextBoxColumn1";
            this.salesManageNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // enableTickDataGridViewCheckBoxColumn1
            // 
            this.enableTickDataGridViewCheckBoxColumn1.DataPropertyName = "EnableTick";
            this.enableTickDataGridViewCheckBoxColumn1.HeaderText = "签单";
            this.enableTickDataGridViewCheckBoxColumn1.Name = "enableTickDataGridViewCheckBoxColumn1";
            this.enableTickDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.enableTickDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // customerIdDataGridViewTextBoxColumn
            // 
            this.customerIdDataGridViewTextBoxColumn.DataPropertyName = "CustomerId";
            this.customerIdDataGridViewTextBoxColumn.HeaderText = "CustomerId";
            this.customerIdDataGridViewTextBoxColumn.Name = "customerIdDataGridViewTextBoxColumn";
            this.customerIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // VGuestBindingSource
            // 
            this.VGuestBindingSource.DataSource = typeof(GuestDataSet.V_GuestsNotIncludeCustomerDataTable);
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx7.Location = new System.Drawing.Point(178, 379);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(202, 14);
            this.sLabelEx7.TabIndex = 14;
            this.sLabelEx7.Text = "联系人信息合并后不能还原！";
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnUnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUnSelectAll.GlowColor = System.Drawing.Color.Empty;
            this.btnUnSelectAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnUnSelectAll.LeftOrRight = false;
            this.btnUnSelectAll.Location = new System.Drawing.Point(97, 374);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnUnSelectAll.PaintImg = false;
            this.btnUnSelectAll.Selected = false;
            this.btnUnSelectAll.ShineColor = System.Drawing.Color.Empty;
            this.btnUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnUnSelectAll.TabIndex = 12;
            this.btnUnSelectAll.Tabno1 = null;
            this.btnUnSelectAll.Text = "全清(&C)";
            this.btnUnSelectAll.UseVisualStyleBackColor = false;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSelectAll.GlowColor = System.Drawing.Color.Empty;
            this.btnSelectAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.LeftOrRight = false;
            this.btnSelectAll.Location = new System.Drawing.Point(16, 374);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.PaintImg = false;
            this.btnSelectAll.Selected = false;
            this.btnSelectAll.ShineColor = System.Drawing.Color.Empty;
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 13;
            this.btnSelectAll.Tabno1 = null;
            this.btnSelectAll.Text = "全选(&S)";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFind.GlowColor = System.Drawing.Color.Empty;
            this.btnFind.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFind.LeftOrRight = false;
            this.btnFind.Location = new System.Drawing.Point(819, 16);
            this.btnFind.Name = "btnFind";
            this.btnFind.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFind.PaintImg = false;
            this.btnFind.Selected = false;
            this.btnFind.ShineColor = System.Drawing.Color.Empty;
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 5;
            this.btnFind.Tabno1 = null;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(895, 16);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Tabno1 = null;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(971, 16);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 8;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(970, 374);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "合并";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(680, 18);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(115, 21);
            this.txtTel.TabIndex = 4;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(650, 20);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx5.TabIndex = 8;
            this.sLabelEx5.Text = "电话";
            // 
            // txtIDNo
            // 
            this.txtIDNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtIDNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtIDNo.Location = new System.Drawing.Point(531, 18);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.Size = new System.Drawing.Size(115, 21);
            this.txtIDNo.TabIndex = 3;
            this.txtIDNo.Enter += new System.EventHandler(this.txtIDNo_Enter);
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(489, 20);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 6;
            this.sLabelEx4.Text = "证件号";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(316, 20);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx3.TabIndex = 4;
            this.sLabelEx3.Text = "证件类型";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(165, 20);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "客户";
            // 
            // txtGuestName
            // 
            this.txtGuestName.BackColor = System.Drawing.Color.White;
            this.txtGuestName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtGuestName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuestName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtGuestName.Location = new System.Drawing.Point(44, 18);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(115, 21);
            this.txtGuestName.TabIndex = 0;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(14, 20);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "姓名";
            // 
            // isCheck
            // 
            this.isCheck.Frozen = true;
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 30;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.Frozen = true;
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "客户";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn.Width = 130;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iDTypeNameDataGridViewTextBoxColumn
            // 
            this.iDTypeNameDataGridViewTextBoxColumn.DataPropertyName = "IDTypeName";
            this.iDTypeNameDataGridViewTextBoxColumn.Frozen = true;
            this.iDTypeNameDataGridViewTextBoxColumn.HeaderText = "证件类型";
            this.iDTypeNameDataGridViewTextBoxColumn.Name = "iDTypeNameDataGridViewTextBoxColumn";
            this.iDTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iDNoDataGridViewTextBoxColumn
            // 
            this.iDNoDataGridViewTextBoxColumn.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn.Frozen = true;
            this.iDNoDataGridViewTextBoxColumn.HeaderText = "证件号";
            this.iDNoDataGridViewTextBoxColumn.Name = "iDNoDataGridViewTextBoxColumn";
            this.iDNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn.Width = 120;
            // 
            // mobileDataGridViewTextBoxColumn
            // 
            this.mobileDataGridViewTextBoxColumn.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn.Frozen = true;
            this.mobileDataGridViewTextBoxColumn.HeaderText = "手机";
            this.mobileDataGridViewTextBoxColumn.Name = "mobileDataGridViewTextBoxColumn";
            this.mobileDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // telephoneDataGridViewTextBoxColumn
            // 
            this.telephoneDataGridViewTextBoxColumn.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.Frozen = true;
            this.telephoneDataGridViewTextBoxColumn.HeaderText = "电话";
            this.telephoneDataGridViewTextBoxColumn.Name = "telephoneDataGridViewTextBoxColumn";
            this.telephoneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "拼音";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Width = 60;
            // 
            // birthDateDataGridViewTextBoxColumn
            // 
            this.birthDateDataGridViewTextBoxColumn.DataPropertyName = "BirthDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.birthDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.birthDateDataGridViewTextBoxColumn.HeaderText = "生日";
            this.birthDateDataGridViewTextBoxColumn.Name = "birthDateDataGridViewTextBoxColumn";
            this.birthDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "地址";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn.Width = 180;
            // 
            // countryNameDataGridViewTextBoxColumn
            // 
            this.countryNameDataGridViewTextBoxColumn.DataPropertyName = "CountryName";
            this.countryNameDataGridViewTextBoxColumn.HeaderText = "国家";
            this.countryNameDataGridViewTextBoxColumn.Name = "countryNameDataGridViewTextBoxColumn";
            this.countryNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.countryNameDataGridViewTextBoxColumn.Width = 60;
            // 
            // customerRankNameDataGridViewTextBoxColumn
            // 
            this.customerRankNameDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn.HeaderText = "客户级别";
            this.customerRankNameDataGridViewTextBoxColumn.Name = "customerRankNameDataGridViewTextBoxColumn";
            this.customerRankNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // enableTickDataGridViewCheckBoxColumn
            // 
            this.enableTickDataGridViewCheckBoxColumn.DataPropertyName = "EnableTick";
            this.enableTickDataGridViewCheckBoxColumn.HeaderText = "签单";
            this.enableTickDataGridViewCheckBoxColumn.Name = "enableTickDataGridViewCheckBoxColumn";
            this.enableTickDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // ethnicNameDataGridViewTextBoxColumn
            // 
            this.ethnicNameDataGridViewTextBoxColumn.DataPropertyName = "EthnicName";
            this.ethnicNameDataGridViewTextBoxColumn.HeaderText = "民族";
            this.ethnicNameDataGridViewTextBoxColumn.Name = "ethnicNameDataGridViewTextBoxColumn";
            this.ethnicNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // favouritesDataGridViewTextBoxColumn
            // 
            this.favouritesDataGridViewTextBoxColumn.DataPropertyName = "Favourites";
            this.favouritesDataGridViewTextBoxColumn.HeaderText = "爱好";
            this.favouritesDataGridViewTextBoxColumn.Name = "favouritesDataGridViewTextBoxColumn";
            this.favouritesDataGridViewTextBoxColumn.ReadOnly = true;
            this.favouritesDataGridViewTextBoxColumn.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn.Width = 150;
            // 
            // iDTypeIdDataGridViewTextBoxColumn
            // 
            this.iDTypeIdDataGridViewTextBoxColumn.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.Name = "iDTypeIdDataGridViewTextBoxColumn";
            this.iDTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn
            // 
            this.customerRankIdDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.Name = "customerRankIdDataGridViewTextBoxColumn";
            this.customerRankIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyNoDataGridViewTextBoxColumn
            // 
            this.companyNoDataGridViewTextBoxColumn.DataPropertyName = "CompanyNo";
            this.companyNoDataGridViewTextBoxColumn.HeaderText = "CompanyNo";
            this.companyNoDataGridViewTextBoxColumn.Name = "companyNoDataGridViewTextBoxColumn";
            this.companyNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // ethnicIdDataGridViewTextBoxColumn
            // 
            this.ethnicIdDataGridViewTextBoxColumn.DataPropertyName = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn.HeaderText = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn.Name = "ethnicIdDataGridViewTextBoxColumn";
            this.ethnicIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.ethnicIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // nationalityIdDataGridViewTextBoxColumn
            // 
            this.nationalityIdDataGridViewTextBoxColumn.DataPropertyName = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn.HeaderText = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn.Name = "nationalityIdDataGridViewTextBoxColumn";
            this.nationalityIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.nationalityIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // tabooDataGridViewTextBoxColumn
            // 
            this.tabooDataGridViewTextBoxColumn.DataPropertyName = "Taboo";
            this.tabooDataGridViewTextBoxColumn.HeaderText = "Taboo";
            this.tabooDataGridViewTextBoxColumn.Name = "tabooDataGridViewTextBoxColumn";
            this.tabooDataGridViewTextBoxColumn.ReadOnly = true;
            this.tabooDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageIdDataGridViewTextBoxColumn
            // 
            this.salesManageIdDataGridViewTextBoxColumn.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.Name = "salesManageIdDataGridViewTextBoxColumn";
            this.salesManageIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn
            // 
            this.salesManageNoDataGridViewTextBoxColumn.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.Name = "salesManageNoDataGridViewTextBoxColumn";
            this.salesManageNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageNameDataGridViewTextBoxColumn
            // 
            this.salesManageNameDataGridViewTextBoxColumn.DataPropertyName = "SalesManageName";
            this.salesManageNameDataGridViewTextBoxColumn.HeaderText = "SalesManageName";
            this.salesManageNameDataGridViewTextBoxColumn.Name = "salesManageNameDataGridViewTextBoxColumn";
            this.salesManageNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // vHistoryRegistrationGuestsDataTableBindingSource
            // 
            this.vHistoryRegistrationGuestsDataTableBindingSource.DataSource = typeof(GuestDataSet.GuestsHistoryDetailsDataTable);
            // 
            // sTabEx2
            // 
            this.sTabEx2.Controls.Add(this.tabPage5);
            this.sTabEx2.Controls.Add(this.tabPage6);
            this.sTabEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sTabEx2.Location = new System.Drawing.Point(3, 409);
            this.sTabEx2.Name = "sTabEx2";
            this.sTabEx2.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.sTabEx2.SelectedIndex = 0;
            this.sTabEx2.Size = new System.Drawing.Size(1053, 260);
            this.sTabEx2.TabIndex = 2;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage5.Controls.Add(this.sGroupBoxEx3);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1045, 230);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "联系人信息";
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.lbConsumSum);
            this.sGroupBoxEx3.Controls.Add(this.lbConsumCount);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx12);
            this.sGroupBoxEx3.Controls.Add(this.lbTel);
            this.sGroupBoxEx3.Controls.Add(this.lbRemark);
            this.sGroupBoxEx3.Controls.Add(this.lbSex);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx3.Controls.Add(this.lbNation);
            this.sGroupBoxEx3.Controls.Add(this.lbCompany);
            this.sGroupBoxEx3.Controls.Add(this.lbFavourites);
            this.sGroupBoxEx3.Controls.Add(this.lbMobile);
            this.sGroupBoxEx3.Controls.Add(this.lbName);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx13);
            this.sGroupBoxEx3.Controls.Add(this.lbIdType);
            this.sGroupBoxEx3.Controls.Add(this.lbIdNo);
            this.sGroupBoxEx3.Controls.Add(this.lbCountry);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx17);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx19);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx23);
            this.sGroupBoxEx3.Controls.Add(this.lbBirthday);
            this.sGroupBoxEx3.Controls.Add(this.lbAddr);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx26);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx31);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx34);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx36);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx38);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx40);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx44);
            this.sGroupBoxEx3.Controls.Add(this.pbBox);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx3.Location = new System.Drawing.Point(3, 3);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Size = new System.Drawing.Size(1039, 224);
            this.sGroupBoxEx3.TabIndex = 0;
            this.sGroupBoxEx3.TabStop = false;
            // 
            // lbConsumSum
            // 
            this.lbConsumSum.AutoSize = true;
            this.lbConsumSum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbConsumSum.ForeColor = System.Drawing.Color.Maroon;
            this.lbConsumSum.Location = new System.Drawing.Point(222, 200);
            this.lbConsumSum.Name = "lbConsumSum";
            this.lbConsumSum.Size = new System.Drawing.Size(39, 14);
            this.lbConsumSum.TabIndex = 31;
            this.lbConsumSum.Text = "0.00";
            // 
            // lbConsumCount
            // 
            this.lbConsumCount.AutoSize = true;
            this.lbConsumCount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbConsumCount.ForeColor = System.Drawing.Color.Maroon;
            this.lbConsumCount.Location = new System.Drawing.Point(56, 200);
            this.lbConsumCount.Name = "lbConsumCount";
            this.lbConsumCount.Size = new System.Drawing.Size(15, 14);
            this.lbConsumCount.TabIndex = 29;
            this.lbConsumCount.Text = "0";
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx11.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx11.Location = new System.Drawing.Point(15, 200);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(45, 14);
            this.sLabelEx11.TabIndex = 28;
            this.sLabelEx11.Text = "次数:";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx12.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx12.Location = new System.Drawing.Point(142, 200);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(75, 14);
            this.sLabelEx12.TabIndex = 30;
            this.sLabelEx12.Text = "累计消费:";
            // 
            // lbTel
            // 
            this.lbTel.AutoSize = true;
            this.lbTel.Location = new System.Drawing.Point(232, 54);
            this.lbTel.Name = "lbTel";
            this.lbTel.Size = new System.Drawing.Size(83, 12);
            this.lbTel.TabIndex = 13;
            this.lbTel.Text = "0000-12345678";
            // 
            // lbRemark
            // 
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new System.Drawing.Point(57, 174);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(29, 12);
            this.lbRemark.TabIndex = 27;
            this.lbRemark.Text = "希望";
            // 
            // lbSex
            // 
            this.lbSex.AutoSize = true;
            this.lbSex.Location = new System.Drawing.Point(232, 21);
            this.lbSex.Name = "lbSex";
            this.lbSex.Size = new System.Drawing.Size(17, 12);
            this.lbSex.TabIndex = 5;
            this.lbSex.Text = "男";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(16, 174);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx9.TabIndex = 26;
            this.sLabelEx9.Text = "备注：";
            // 
            // lbNation
            // 
            this.lbNation.AutoSize = true;
            this.lbNation.Location = new System.Drawing.Point(503, 55);
            this.lbNation.Name = "lbNation";
            this.lbNation.Size = new System.Drawing.Size(29, 12);
            this.lbNation.TabIndex = 24;
            this.lbNation.Text = "汉族";
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(232, 85);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(53, 12);
            this.lbCompany.TabIndex = 25;
            this.lbCompany.Text = "示例公司";
            // 
            // lbFavourites
            // 
            this.lbFavourites.AutoSize = true;
            this.lbFavourites.Location = new System.Drawing.Point(57, 115);
            this.lbFavourites.Name = "lbFavourites";
            this.lbFavourites.Size = new System.Drawing.Size(29, 12);
            this.lbFavourites.TabIndex = 22;
            this.lbFavourites.Text = "篮球";
            // 
            // lbMobile
            // 
            this.lbMobile.AutoSize = true;
            this.lbMobile.Location = new System.Drawing.Point(57, 55);
            this.lbMobile.Name = "lbMobile";
            this.lbMobile.Size = new System.Drawing.Size(71, 12);
            this.lbMobile.TabIndex = 11;
            this.lbMobile.Text = "13800000000";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(57, 21);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(29, 12);
            this.lbName.TabIndex = 3;
            this.lbName.Text = "张三";
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Location = new System.Drawing.Point(193, 85);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx13.TabIndex = 23;
            this.sLabelEx13.Text = "客户：";
            // 
            // lbIdType
            // 
            this.lbIdType.AutoSize = true;
            this.lbIdType.Location = new System.Drawing.Point(388, 21);
            this.lbIdType.Name = "lbIdType";
            this.lbIdType.Size = new System.Drawing.Size(41, 12);
            this.lbIdType.TabIndex = 7;
            this.lbIdType.Text = "身份证";
            // 
            // lbIdNo
            // 
            this.lbIdNo.AutoSize = true;
            this.lbIdNo.Location = new System.Drawing.Point(502, 21);
            this.lbIdNo.Name = "lbIdNo";
            this.lbIdNo.Size = new System.Drawing.Size(113, 12);
            this.lbIdNo.TabIndex = 9;
            this.lbIdNo.Text = "000000200001010000";
            // 
            // lbCountry
            // 
            this.lbCountry.AutoSize = true;
            this.lbCountry.Location = new System.Drawing.Point(388, 55);
            this.lbCountry.Name = "lbCountry";
            this.lbCountry.Size = new System.Drawing.Size(29, 12);
            this.lbCountry.TabIndex = 19;
            this.lbCountry.Text = "中国";
            // 
            // sLabelEx17
            // 
            this.sLabelEx17.AutoSize = true;
            this.sLabelEx17.Location = new System.Drawing.Point(16, 115);
            this.sLabelEx17.Name = "sLabelEx17";
            this.sLabelEx17.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx17.TabIndex = 21;
            this.sLabelEx17.Text = "喜好：";
            // 
            // sLabelEx19
            // 
            this.sLabelEx19.AutoSize = true;
            this.sLabelEx19.Location = new System.Drawing.Point(464, 55);
            this.sLabelEx19.Name = "sLabelEx19";
            this.sLabelEx19.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx19.TabIndex = 20;
            this.sLabelEx19.Text = "民族：";
            // 
            // sLabelEx23
            // 
            this.sLabelEx23.AutoSize = true;
            this.sLabelEx23.Location = new System.Drawing.Point(347, 55);
            this.sLabelEx23.Name = "sLabelEx23";
            this.sLabelEx23.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx23.TabIndex = 18;
            this.sLabelEx23.Text = "国家：";
            // 
            // lbBirthday
            // 
            this.lbBirthday.AutoSize = true;
            this.lbBirthday.Location = new System.Drawing.Point(57, 85);
            this.lbBirthday.Name = "lbBirthday";
            this.lbBirthday.Size = new System.Drawing.Size(59, 12);
            this.lbBirthday.TabIndex = 15;
            this.lbBirthday.Text = "2009-11-4";
            // 
            // lbAddr
            // 
            this.lbAddr.AutoSize = true;
            this.lbAddr.Location = new System.Drawing.Point(57, 145);
            this.lbAddr.Name = "lbAddr";
            this.lbAddr.Size = new System.Drawing.Size(125, 12);
            this.lbAddr.TabIndex = 17;
            this.lbAddr.Text = "示例路1号";
            // 
            // sLabelEx26
            // 
            this.sLabelEx26.AutoSize = true;
            this.sLabelEx26.Location = new System.Drawing.Point(16, 145);
            this.sLabelEx26.Name = "sLabelEx26";
            this.sLabelEx26.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx26.TabIndex = 16;
            this.sLabelEx26.Text = "地址：";
            // 
            // sLabelEx31
            // 
            this.sLabelEx31.AutoSize = true;
            this.sLabelEx31.Location = new System.Drawing.Point(16, 85);
            this.sLabelEx31.Name = "sLabelEx31";
            this.sLabelEx31.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx31.TabIndex = 14;
            this.sLabelEx31.Text = "生日：";
            // 
            // sLabelEx34
            // 
            this.sLabelEx34.AutoSize = true;
            this.sLabelEx34.Location = new System.Drawing.Point(193, 54);
            this.sLabelEx34.Name = "sLabelEx34";
            this.sLabelEx34.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx34.TabIndex = 12;
            this.sLabelEx34.Text = "电话：";
            // 
            // sLabelEx36
            // 
            this.sLabelEx36.AutoSize = true;
            this.sLabelEx36.Location = new System.Drawing.Point(16, 54);
            this.sLabelEx36.Name = "sLabelEx36";
            this.sLabelEx36.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx36.TabIndex = 10;
            this.sLabelEx36.Text = "手机：";
            // 
            // sLabelEx38
            // 
            this.sLabelEx38.AutoSize = true;
            this.sLabelEx38.Location = new System.Drawing.Point(451, 21);
            this.sLabelEx38.Name = "sLabelEx38";
            this.sLabelEx38.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx38.TabIndex = 8;
            this.sLabelEx38.Text = "证件号：";
            // 
            // sLabelEx40
            // 
            this.sLabelEx40.AutoSize = true;
            this.sLabelEx40.Location = new System.Drawing.Point(323, 21);
            this.sLabelEx40.Name = "sLabelEx40";
            this.sLabelEx40.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx40.TabIndex = 6;
            this.sLabelEx40.Text = "证件类型：";
            // 
            // sLabelEx44
            // 
            this.sLabelEx44.AutoSize = true;
            this.sLabelEx44.Location = new System.Drawing.Point(16, 21);
            this.sLabelEx44.Name = "sLabelEx44";
            this.sLabelEx44.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx44.TabIndex = 2;
            this.sLabelEx44.Text = "姓名：";
            // 
            // pbBox
            // 
            this.pbBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBox.InitialImage = null;
            this.pbBox.Location = new System.Drawing.Point(627, 54);
            this.pbBox.Name = "pbBox";
            this.pbBox.Size = new System.Drawing.Size(79, 88);
            this.pbBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBox.TabIndex = 1;
            this.pbBox.TabStop = false;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(193, 21);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx10.TabIndex = 4;
            this.sLabelEx10.Text = "性别：";
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabPage6.Controls.Add(this.dgvCustomer);
            this.tabPage6.Controls.Add(this.userPanelSetColor1);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1045, 230);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "客房消费";
            // 
            // dgvCustomer
            // 
            this.dgvCustomer.AllowUserToAddRows = false;
            this.dgvCustomer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCustomer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCustomer.AutoGenerateColumns = false;
            this.dgvCustomer.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCustomer.BackgroundColor = System.Drawing.Color.White;
            this.dgvCustomer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCustomer.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCustomer.ColumnDeep = 1;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.guestIdDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn,
            this.billMoneyDataGridViewTextBoxColumn,
            this.roomTypeDataGridViewTextBoxColumn,
            this.roomRateTypeDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departmentDateDataGridViewTextBoxColumn,
            this.operatorNameDataGridViewTextBoxColumn,
            this.combinRoomNoDataGridViewTextBoxColumn,
            this.buesinessDateDataGridViewTextBoxColumn});
            this.dgvCustomer.ColumnTreeView = null;
            this.dgvCustomer.DataSource = this.vHistoryRegistrationGuestsDataTableBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCustomer.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvCustomer.DisplayRowNumber = false;
            this.dgvCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomer.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCustomer.Location = new System.Drawing.Point(3, 34);
            this.dgvCustomer.MultiSelect = false;
            this.dgvCustomer.Name = "dgvCustomer";
            this.dgvCustomer.ReadOnly = true;
            this.dgvCustomer.RowTemplate.Height = 600;
            this.dgvCustomer.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCustomer.Size = new System.Drawing.Size(1039, 193);
            this.dgvCustomer.TabIndex = 0;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn
            // 
            this.guestIdDataGridViewTextBoxColumn.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.Name = "guestIdDataGridViewTextBoxColumn";
            this.guestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // billMoneyDataGridViewTextBoxColumn
            // 
            this.billMoneyDataGridViewTextBoxColumn.DataPropertyName = "BillMoney";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "0.00";
            this.billMoneyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.billMoneyDataGridViewTextBoxColumn.HeaderText = "消费合计";
            this.billMoneyDataGridViewTextBoxColumn.Name = "billMoneyDataGridViewTextBoxColumn";
            this.billMoneyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomTypeDataGridViewTextBoxColumn
            // 
            this.roomTypeDataGridViewTextBoxColumn.DataPropertyName = "RoomType";
            this.roomTypeDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeDataGridViewTextBoxColumn.Name = "roomTypeDataGridViewTextBoxColumn";
            this.roomTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomRateTypeDataGridViewTextBoxColumn
            // 
            this.roomRateTypeDataGridViewTextBoxColumn.DataPropertyName = "RoomRateType";
            this.roomRateTypeDataGridViewTextBoxColumn.HeaderText = "房价类";
            this.roomRateTypeDataGridViewTextBoxColumn.Name = "roomRateTypeDataGridViewTextBoxColumn";
            this.roomRateTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "0.00";
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "yyyy-MM-dd HH:mm";
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // departmentDateDataGridViewTextBoxColumn
            // 
            this.departmentDateDataGridViewTextBoxColumn.DataPropertyName = "DepartmentDate";
            dataGridViewCellStyle12.Format = "yyyy-MM-dd HH:mm";
            this.departmentDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.departmentDateDataGridViewTextBoxColumn.HeaderText = "离店时间";
            this.departmentDateDataGridViewTextBoxColumn.Name = "departmentDateDataGridViewTextBoxColumn";
            this.departmentDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departmentDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // operatorNameDataGridViewTextBoxColumn
            // 
            this.operatorNameDataGridViewTextBoxColumn.DataPropertyName = "OperatorName";
            this.operatorNameDataGridViewTextBoxColumn.HeaderText = "OperatorName";
            this.operatorNameDataGridViewTextBoxColumn.Name = "operatorNameDataGridViewTextBoxColumn";
            this.operatorNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.operatorNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // combinRoomNoDataGridViewTextBoxColumn
            // 
            this.combinRoomNoDataGridViewTextBoxColumn.DataPropertyName = "CombinRoomNo";
            this.combinRoomNoDataGridViewTextBoxColumn.HeaderText = "关联房号";
            this.combinRoomNoDataGridViewTextBoxColumn.Name = "combinRoomNoDataGridViewTextBoxColumn";
            this.combinRoomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // buesinessDateDataGridViewTextBoxColumn
            // 
            this.buesinessDateDataGridViewTextBoxColumn.DataPropertyName = "buesinessDate";
            this.buesinessDateDataGridViewTextBoxColumn.HeaderText = "buesinessDate";
            this.buesinessDateDataGridViewTextBoxColumn.Name = "buesinessDateDataGridViewTextBoxColumn";
            this.buesinessDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.buesinessDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.lbConsumSum1);
            this.userPanelSetColor1.Controls.Add(this.lbConsumCount1);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx14);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx15);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 3);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(1039, 31);
            this.userPanelSetColor1.TabIndex = 1;
            // 
            // lbConsumSum1
            // 
            this.lbConsumSum1.AutoSize = true;
            this.lbConsumSum1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbConsumSum1.ForeColor = System.Drawing.Color.Maroon;
            this.lbConsumSum1.Location = new System.Drawing.Point(230, 9);
            this.lbConsumSum1.Name = "lbConsumSum1";
            this.lbConsumSum1.Size = new System.Drawing.Size(0, 12);
            this.lbConsumSum1.TabIndex = 35;
            // 
            // lbConsumCount1
            // 
            this.lbConsumCount1.AutoSize = true;
            this.lbConsumCount1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbConsumCount1.ForeColor = System.Drawing.Color.Maroon;
            this.lbConsumCount1.Location = new System.Drawing.Point(40, 9);
            this.lbConsumCount1.Name = "lbConsumCount1";
            this.lbConsumCount1.Size = new System.Drawing.Size(0, 12);
            this.lbConsumCount1.TabIndex = 33;
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx14.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx14.Location = new System.Drawing.Point(2, 9);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(38, 12);
            this.sLabelEx14.TabIndex = 32;
            this.sLabelEx14.Text = "次数:";
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx15.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx15.Location = new System.Drawing.Point(166, 9);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(64, 12);
            this.sLabelEx15.TabIndex = 34;
            this.sLabelEx15.Text = "累计消费:";
            // 
            // FrmUniteGuest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1059, 672);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.sTabEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmUniteGuest";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客史合并";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmUniteGuest_Load);
            this.panelTop.ResumeLayout(false);
            this.GroupFind.ResumeLayout(false);
            this.GroupFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iDTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VGuestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHistoryRegistrationGuestsDataTableBindingSource)).EndInit();
            this.sTabEx2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBox)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
