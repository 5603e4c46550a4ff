/*
 * A dialog that edits an existing check-in registration: the caller sets VRegistrationFormsRow
 * before showing it, and Load dereferences that row, so leaving it null fails at Load. Load fills
 * the four lookup lists, copies the view row into the controls and then reloads the editable
 * RegistrationForms row by its id. On OK, CheckData validates the guest counts and the new
 * departure time is range-checked. SetValue2Row then writes the controls back into that row, and
 * the whole table is saved with the guest id and the favourites text, followed by a log entry
 * holding the old and new departure times.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel
{
    public partial class FrmCheckin4Modify : Form
    {
        /// <summary>
        /// Gets or sets the V registration forms row.
        /// </summary>
        /// <value>The V registration forms row.</value>
        public CheckInDataSet.V_RegistrationGuestsRow VRegistrationFormsRow
        {
            get { return m_vRegistrationFormsRow; }
            set { m_vRegistrationFormsRow = value; }
        }
        #region 变量

        private CommonInfo4HotelDataSet.V_RoomsRow VRoomRow;
        private CommonInfo4HotelDataSet.GuestCategoriesRow rGuestCateRow;
        private EmployeeDataSet.EmployeesRow mEmployeesRow;
        /// <summary>
        /// Set only by the agency selection dialog, holding the agency the user picked there.
        /// </summary>
        private CommonInfo4HotelDataSet.AgenciesRow mAgenciesRow;

        CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable m_RoomRateDiscountReasonsDataTable = new CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable();
        RoomRateDiscountReason m_RoomRateDiscountReason = new RoomRateDiscountReason();
        CommonInfo4HotelDataSet.V_RoomsDataTable m_VRoomsDT = new CommonInfo4HotelDataSet.V_RoomsDataTable();
        Obneza.Hotel.Room m_room = new Obneza.Hotel.Room();
        CommonInfo4HotelDataSet.GuestCategoriesDataTable m_GuestCateDT = new CommonInfo4HotelDataSet.GuestCategoriesDataTable();
        Obneza.HsHotelDAL.HotelDAL.GuestCategory m_GuestCategory = new GuestCategory();
        EmployeeDataSet.EmployeesDataTable m_EmployeeDT = new EmployeeDataSet.EmployeesDataTable();
        Obneza.Common.Employee m_Employee = new Obneza.Common.Employee();
        CommonInfo4HotelDataSet.AgenciesDataTable m_AgenciesDT = new CommonInfo4HotelDataSet.AgenciesDataTable();
        Obneza.HsHotelDAL.HotelDAL.Agency m_Agency = new Obneza.HsHotelDAL.HotelDAL.Agency();
        Obneza.Hotel.Reception.RegistrationForm mRegistrationForm = new Obneza.Hotel.Reception.RegistrationForm();

        /// <summary>
        /// Editable table loaded in Load and passed whole to ModifyRegistrationForm on save; its
        /// first row is mdrowRegistrationForms.
        /// </summary>
        CheckInDataSet.RegistrationFormsDataTable mdtRegistrationForms = new CheckInDataSet.RegistrationFormsDataTable();
        CheckInDataSet.RegistrationFormsRow mdrowRegistrationForms;
        /// <summary>
        /// Read-only view row supplied by the caller; it seeds the controls and provides
        /// RegistrationFormId and GuestId.
        /// </summary>
        CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;

        /// <summary>
        /// 填加的喜好 2006-11-04
        /// </summary>
        private string m_Favourites = "";
        #endregion

        #region 构造、载入、保存
        public FrmCheckin4Modify()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the colour plan is applied to controls that
            // must already exist.
            ColorPlan.SetFrmColor(this);
        }

        private void FrmCheckin4Modify_Load(object sender, EventArgs e)
        {
            // Esc now clicks btnExit, which closes the form.
            CancelButton = btnExit;
            // Lets the form's KeyDown see Ctrl+Enter before the focused control handles it.
            KeyPreview = true;

            //长包房和钟点房以及团队，不能修改长包房
            
            if (m_vRegistrationFormsRow.IsHourRoom || m_vRegistrationFormsRow.IsSpellRoom || !m_vRegistrationFormsRow.IsRegistrationGroupIdNull())
            {               
                // Hour rooms, spell rooms and rows that belong to a registration group cannot have
                // their long-stay flag changed here.
                cbLongStay.Enabled = false;
            }
            else 
            {
                cbLongStay.Enabled = true;
            }

            // Binding runs first so the list controls already hold their data when SetListDisplay
            // assigns the selected ids.
            txstListBinding();
            SetListDisplay(m_vRegistrationFormsRow);

            mdtRegistrationForms = mRegistrationForm.GetRegistrationFormByRegistrationFormId(m_vRegistrationFormsRow.RegistrationFormId);
            if (mdtRegistrationForms.Rows.Count <= 0)
            {
                // With no matching registration the form closes straight away and
                // mdrowRegistrationForms stays unset.
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("获得房间信息失败！");
                Close();
                return ;
            }
            mdrowRegistrationForms = mdtRegistrationForms[0];
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string msgcheck;
            if (!CheckData(out msgcheck))
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage(msgcheck);
                return;
            }

            DateTime newTime;
            DateTime oldTime;
            // Combines the date part of one picker with the hour and minute of the other, so
            // seconds are dropped; the string is parsed back under the current culture.
            newTime = Convert.ToDateTime(dtDepartureDate.Value.ToShortDateString() + " " + dtDepartureTime.Value.ToShortTimeString());
            oldTime = mdrowRegistrationForms.DepartureDate;
            // The departure may only move earlier or stay the same; an equal time passes this
            // check.
            if (newTime > mdrowRegistrationForms.DepartureDate)
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("预离时间不能大于原预离时间！");
                return;
            }

            // Arrival is the lower bound, and a departure equal to arrival is accepted.
            if (newTime < mdrowRegistrationForms.ArrivalDate)
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("预离时间不能小于预抵时间！");
                return ;
            }

            // Assigned before SetValue2Row, which does not touch DepartureDate.
            mdrowRegistrationForms.DepartureDate = newTime;

            SetValue2Row(mdrowRegistrationForms);
            // Favourites are not written into the row; the trimmed text goes to the save call as
            // its own argument.
            m_Favourites = txtFavourites.Text.Trim();
            try
            {
                // The success message, the log entry and Close all run only if this call does not
                // throw.
                mRegistrationForm.ModifyRegistrationForm(this.mdtRegistrationForms, m_vRegistrationFormsRow.GuestId,m_Favourites);
                Obneza.Generic.HshotelMessage.CheckInformationMessage("保存成功！");
                OperateLog log = new OperateLog();
                // The log keeps both the original and the new departure time so the change can be
                // traced.
                log.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.前台.ToString(), "修改 房间号'" + mdrowRegistrationForms.RoomNo +
                    "'的入住单, 原预离时间:'" + oldTime + "',修改后的预离时间:'" + newTime+"'");
                Close();
            }
            catch (Exception)
            {

                // On failure the dialog stays open so the user can retry or cancel.
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("保存失败!");
            }
        }
        #endregion

        private void btnAgencySelect_Click(object sender, EventArgs e)
        {
            FrmAgency_iu fag = new FrmAgency_iu();
            // Opens the agency form in selection mode and waits for it to close.
            fag.openflg = EnumOpenFormFlag.SelectForm;
            fag.isCheckIn = true;
            fag.ShowDialog();
            if (fag.DialogResult == DialogResult.OK)
            {
                mAgenciesRow = fag.mAgencyrow;
                // Reloads and rebinds the agencies table before the picked agency's id is set as
                // the list's selection.
                m_AgenciesDT = m_Agency.GetAgencies();
                AgencyBindingSource.DataSource = m_AgenciesDT;
                txtListAgency.ReturnstringId = mAgenciesRow.Id.ToString();
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmCheckin4Modify_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter saves from any control; plain Enter is handled separately in
            // ProcessDialogKey.
            if (e.Control && (e.KeyCode == Keys.Enter))
            {
                btnOk.PerformClick();
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a bare Enter matches, since Ctrl+Enter carries the Control modifier; Enter
            // moves focus to the next control in tab order, wrapping and entering nested
            // containers.
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true); 
            }

            // The key is still passed to the base handler after focus moves.
            return base.ProcessDialogKey(keyData);
        }

        #region 方法

        /// <summary>
        /// 封装一个方法，所以和绑定数据源相关的内容
        /// </summary>
        private void txstListBinding()
        {
            // Loads the four lookup tables (discount reasons, guest categories, employees,
            // agencies) from the data layer and binds each to the source its list control reads
            // from.
            m_RoomRateDiscountReasonsDataTable = m_RoomRateDiscountReason.GetRoomRateDiscountReason();
            RoomRateDiscountReasonBindingSource.DataSource = m_RoomRateDiscountReasonsDataTable;


            //散客类型
            m_GuestCateDT = m_GuestCategory.GetGuestCategories();
            CustomerTypeBindingSource.DataSource = m_GuestCateDT;

            //客户经理
            m_EmployeeDT = m_Employee.GetEmployees(true);
            CustomerManageBindingSource.DataSource = m_EmployeeDT;

            //销售代理
            m_AgenciesDT = m_Agency.GetAgencies();
            AgencyBindingSource.DataSource = m_AgenciesDT;
        }

        /// <summary>
        /// 界面的列表绑定
        /// </summary>
        private void SetListDisplay(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            #region 房间
            // Room number is shown only; the designer disables this box and SetValue2Row never
            // reads it back.
            txtRoomNo.Text = row.RoomNo;
            #endregion

            #region 折扣原因
            // A null id leaves that list's selection untouched.
            if (!row.IsDiscountReasonIdNull())
            {
                txtListDiscountReason.ReturnstringId = row.DiscountReasonId.ToString();
            }
            #endregion

            #region 散客类别
            if (!row.IsGuestCategoryIdNull())
            {
                txtListCustomerType.ReturnstringId = row.GuestCategoryId.ToString();
            }

            #endregion

            #region 销售代理
            if (!row.IsAgencyIdNull())
            {
                txtListAgency.ReturnstringId = row.AgencyId.ToString();
            }

            #endregion

            #region 客户经理

            if (!row.IsSalesManageIdNull())
            {     
                txtListCustomerManage.ReturnstringId = row.SalesManageId.ToString();
            }

            #endregion

            #region 人数
            // Adults go into the inner text box of the combined adults/children control, and
            // children into the separate box.
            txtCustomerNumber.textBox1.Text = row.NumberOfAdults.ToString();
            #endregion

            #region 来自
            if (!row.IsComeFromNull())
            {
                txtWhereCome.Text = row.ComeFrom;                
            }

            #endregion

            #region 喜好
            if (!row.IsFavouritesNull())
            {
                txtFavourites.Text = row.Favourites;
            }

            #endregion

            #region 人数
            txtChildren.Text = row.NumberOfChildren.ToString();
            #endregion

            #region 早餐、保密、长包房、VIP
            cbBreakFast.Checked = row.IsFreeBreakFast;
            cbSecrecy.Checked = row.IsConfidential;
            cbLongStay.Checked = row.IsLongStay;
            cbVip.Checked = row.IsVIPGuest;
            // The same departure value feeds both pickers: one shows the date, the other the time
            // with an up-down spinner.
            dtDepartureDate.Value = row.DepartureDate;
            dtDepartureTime.Value = row.DepartureDate;
            #endregion

        }

        /// <summary>
        /// Copies the edited controls back into the editable row. Each lookup id is stored only
        /// when the list has a non-blank returned id and its visible text is not empty; clearing
        /// the text therefore sets that column to null.
        /// </summary>
        private void SetValue2Row(CheckInDataSet.RegistrationFormsRow row)
        {
            #region 折扣原因
            if ((txtListDiscountReason.ReturnstringId != null) && (txtListDiscountReason.ReturnstringId.Trim().Length >= 1) && txtListDiscountReason.textBox.Text != "")
            {
                row.DiscountReasonId = new Guid(txtListDiscountReason.ReturnstringId);
            }
            else
            {
                row.SetDiscountReasonIdNull();
            }

            #endregion

            #region 散客类别
            if ((txtListCustomerType.ReturnstringId != null) && (txtListCustomerType.ReturnstringId.Trim().Length >= 1) && txtListCustomerType.textBox.Text.Trim() != "")
            {
                row.GuestCategoryId = new Guid(txtListCustomerType.ReturnstringId);
            }
            else
            {
                row.SetGuestCategoryIdNull();
            }

            #endregion

            #region 客户经理
            if ((txtListCustomerManage.ReturnstringId != null) && (txtListCustomerManage.ReturnstringId.Trim().Length >= 1) && txtListCustomerManage.textBox.Text.Trim() != "")
            {
                row.SalesManageId = new Guid(txtListCustomerManage.ReturnstringId);
            }
            else
            {
                row.SetSalesManageIdNull();
            }

            #endregion

            #region 销售代理

            if ((txtListAgency.ReturnstringId != null) && (txtListAgency.ReturnstringId.Trim().Length >= 1) && txtListAgency.textBox.Text.Trim() != "")
            {
                row.AgencyId = new Guid(txtListAgency.ReturnstringId);
            }
            else
            {
                row.SetAgencyIdNull();
            }

            #endregion

            #region 人数
            // CheckData makes sure this is a whole number, so Convert.ToInt32 does not throw here,
            // outside the save's try block.
            row.NumberOfAdults = Convert.ToInt32(txtCustomerNumber.textBox1.Text.Trim());
            #endregion

            #region 儿童数
            // CheckData has already replaced a blank children box with "0" and confirmed it parses
            // as an integer.
            row.NumberOfChildren = Convert.ToInt32(txtChildren.Text.Trim());
            #endregion

            #region 早餐、保密、长包房、VIP
            row.IsConfidential = cbSecrecy.Checked;
            row.IsFreeBreakFast = cbBreakFast.Checked;
            row.IsLongStay = cbLongStay.Checked;
            row.IsVIPGuest = cbVip.Checked; 
            #endregion

            #region 来自
            // A blank box is stored as an empty string, not as null.
            row.ComeFrom = txtWhereCome.Text.Trim();
            #endregion

        }

        #endregion

        #region 检查信息
        /// <summary>
        /// Returns false with a message and focuses the offending field; only the integer format of
        /// the two counts is checked, not any range.
        /// </summary>
        private bool CheckData(out string errormessage)
        {

            errormessage = "";

             if (txtCustomerNumber.textBox1.Text.Trim().Length <= 0)
             {
                 errormessage = "人数不能为空";
                txtCustomerNumber.Focus();
                return false;
            }

             // Blank children count is normalised to "0" in the control itself, which SetValue2Row
             // later reads.
             if (txtChildren.Text.Trim() == "")
             {
                 txtChildren.Text="0";
             }

            int count;
            // The parsed value is discarded; only success matters, so count is reused for the next
            // check.
            if (!int.TryParse(txtCustomerNumber.textBox1.Text.Trim(), out count))
            {
                errormessage = "人数必须为整数";
                txtCustomerNumber.Focus();
                return false;
            }

            if (!int.TryParse(txtChildren.Text.Trim(), out count))
            {
                errormessage = "儿童数必须为整数";
                txtChildren.Focus();
                return false;
            }

            return true;
        }



        #endregion
    }
}
