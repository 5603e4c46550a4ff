/*
 * Backs the group registration form: it fills the lookup lists, builds and fills
 * V_RegistrationGroupsRow objects from the inputs, checks those inputs and sets status images in a
 * grid. SetInitialize loads each lookup table through its data object, binds it to a BindingSource
 * and picks defaults, so it must run before the row builders read the txtList controls.
 * CreateNewRow gives a row defaults and fresh Guids. valueTomVRegistrationGroupsRow then copies
 * the edited fields onto it, and CheckData should pass before that copy because it converts the
 * count boxes with Convert.ToInt32. The room rate filter is written by both SetInitialize and
 * SetTxtListRoomRateTypeFilter, so whichever runs last decides it.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Obneza.Common;
using Obneza.CRM;
using Obneza.Empowerment;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.Hotel
{
    public partial class FrmGroup : Form
    {
        #region 初使化

        /// <summary>
        /// Loads every lookup table once, keeps it in a field and binds it to its BindingSource. It
        /// then sets the default selections. The room rate type and country tables must each hold
        /// at least one row, because their first row is read with Rows[0], which throws on an empty
        /// table.
        /// </summary>
        void SetInitialize()
        {
            m_RoomRateDiscountReasonsDataTable = m_RoomRateDiscountReason.GetRoomRateDiscountReason();
            RoomRateDiscountReasonBindingSource.DataSource = m_RoomRateDiscountReasonsDataTable;

            m_RoomRateTypesDT = m_RoomRateType.GetRoomRates();
            RoomRateTypeBindingSource.DataSource = m_RoomRateTypesDT;

            m_GroupCategoriesDT = mGroupCategory.GetGroupCategories();
            GroupTypeBindingSource.DataSource = m_GroupCategoriesDT;

            m_CompanyDt = m_Company.GetCompanies();
            CompanyBindingSource.DataSource = m_CompanyDt;

            m_CountryDT = m_Country.GetCountries();
            CountryBindingSource.DataSource = m_CountryDT;

            m_EmployeeDT = m_Employee.GetEmployees(true);
            CustomerManageBindingSource.DataSource = m_EmployeeDT;

            m_AgenciesDT = m_Agency.GetAgencies();
            AgencyBindingSource.DataSource = m_AgenciesDT;

            //预抵地点设置
            dtCenterType = mReserveCenterType.GetReserveCenterType();
            // The center type list defaults to the second row only when more than one row exists.
            // With zero or one row, no default is set and ReturnstringId keeps its prior value.
            ReserveCenterTypeBindingSource.DataSource = dtCenterType;
            if (dtCenterType.Rows.Count > 1)
            {
                txtlistCenterType.ReturnstringId = dtCenterType[1].Id.ToString();//默认会议室
            }
            // The filter hides the center type whose number is 01 from the drop-down. The default
            // picked above is row index 1, so it is normally one of the rows still visible.
            txtlistCenterType.BindingSourceFilterString = "CenterTypeNo<>01 ";

            //通用
            mRoomRateTypeRow = m_RoomRateTypesDT.Rows[0] as HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow;
            // The first room rate row becomes the default selection, and its Id string is what the
            // row builders later turn into RoomRateTypeId.
            txtListRoomRateType.ReturnstringId = mRoomRateTypeRow.Id.ToString();
            // The permission set is keyed by the enum member's name string, so renaming the enum
            // member changes the key that is looked up.
            if (!(Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.自由折扣房价.ToString())))
            {//如果没有自由折扣权限
                // The hourly rate is always hidden. The free discount rate is hidden as well when
                // the operator lacks that permission. SetTxtListRoomRateTypeFilter builds a
                // stricter filter and overwrites this one when it runs.
                txtListRoomRateType.BindingSourceFilterString = "RoomRateTypeName not in ('自由折扣房价','钟点房房价')";
            }
            else
            {
                txtListRoomRateType.BindingSourceFilterString = "RoomRateTypeName not in ('钟点房房价')";
            }

            // The country default is the first country row, set the same way as the room rate
            // default.
            mCountriesRow = m_CountryDT.Rows[0] as HotelBaseInfoDataSet.CountriesRow;
            txtListCountry.ReturnstringId = mCountriesRow.Id.ToString();
        }

        /// <summary>
        /// 创建新行
        /// </summary>
        /// <param name="row">需创建的行</param>
        GroupDataSet.V_RegistrationGroupsRow CreateNewRow(GroupDataSet.V_RegistrationGroupsRow row)
        {
            // Fills every non-lookup column with a neutral value so the typed row has no nulls
            // when later read. Id, ContactId and FolioId each get a fresh Guid, so each call
            // yields a distinct group.
            row.Address = "";
            row.ComeFrom = "";
            row.Comment = "";
            row.ContactId = Guid.NewGuid();
            row.ArrivalDate = HsHotelEnvironment.GetServerDatetime();
            // Departure is the calendar day after arrival at the configured half-day time. For
            // example, an arrival at 21:40 with a half-day time of 12:00 gives a departure at
            // 12:00 the next day, whatever the arrival hour.
            row.DepartureDate = row.ArrivalDate.AddDays(1).Date + HotelEnvironmentSetting.GetHalfDayTime().TimeOfDay;
            row.FolioId = Guid.NewGuid();
            row.GroupName = "";
            row.GuestName = "";
            row.Id = Guid.NewGuid();
            row.IsFreeBreakFast = false;
            row.IsVIPGuest = false;
            row.No = "";
            row.NumberOfAdults = 0;
            row.NumberOfChildren = 0;
            row.NumberOfRooms = 0;
            row.ReservationistId = HsHotelEnvironment.CurrentOperator.Id;
            row.ReservationistName = HsHotelEnvironment.CurrentOperator.EmployeeName;
            row.ReservationistNo = HsHotelEnvironment.CurrentOperator.EmployeeNo;
            row.ReserveDate = HsHotelEnvironment.GetServerDatetime();
            row.ReserveNo = "";
            row.ReservationistName = "";
            row.Telephone = "";
            // Each lookup is copied only when its id and its visible text are both non-empty. If
            // the user cleared the text box, any leftover id is ignored and the row's lookup
            // columns stay unset.
            if (txtListAgency.ReturnstringId != null && txtListAgency.ReturnstringId.Trim().Length >= 1 && txtListAgency.textBox.Text.Trim() != "")
            {
                row.AgencyId = new Guid(txtListAgency.ReturnstringId);
                row.AgencyName = txtListAgency.textBox.Text.Trim();
                // SelectedRow must hold an "No" column. It is read without a null check, so the
                // agency list is expected to have a selected row whenever the id and text are both
                // set.
                row.AgencyNo = txtListAgency.SelectedRow["No"].ToString();

            }
            if (txtListCompany.ReturnstringId != null && txtListCompany.ReturnstringId.Trim().Length >= 1 && txtListCompany.textBox.Text.Trim() != "")
            {
                row.CompanyId = new Guid(txtListCompany.ReturnstringId);
                row.CompanyName = txtListCompany.Text.Trim();
            }
            if (txtListDiscountReason.ReturnstringId != null && txtListDiscountReason.ReturnstringId.Trim().Length >= 1
                && txtListDiscountReason.textBox.Text.Trim() != "")
            {
                row.DiscountReasonId = new Guid(txtListDiscountReason.ReturnstringId);
                row.DiscountReasonNo = txtListDiscountReason.SelectedRow["No"].ToString();
                row.RoomRateDiscountReason = txtListDiscountReason.textBox.Text.Trim();
            }
            if (txtListGroupType.ReturnstringId != null && txtListGroupType.ReturnstringId.Trim().Length >= 1
                && txtListGroupType.textBox.Text.Trim() != "")
            {
                row.GroupCategoryId = new Guid(txtListGroupType.ReturnstringId);
                row.GroupCategoryName = txtListGroupType.textBox.Text;
                row.GroupCategoryNo = txtListGroupType.SelectedRow["No"].ToString();
            }
            if (txtListCountry.ReturnstringId != null && txtListCountry.ReturnstringId.Trim().Length >= 1
                && txtListCountry.textBox.Text.Trim() != "")
            {
                row.NationalityId = new Guid(txtListCountry.ReturnstringId);
                row.CountryName = txtListCountry.textBox.Text.Trim();
            }
            if (txtListRoomRateType.ReturnstringId != null && txtListRoomRateType.ReturnstringId.Trim().Length >= 1
                && txtListRoomRateType.textBox.Text.Trim() != "")
            {
                row.RoomRateTypeId = new Guid(txtListRoomRateType.ReturnstringId);
                row.RoomRateTypeName = txtListRoomRateType.textBox.Text.Trim();
                row.RoomRateTypeNo = txtListRoomRateType.SelectedRow["No"].ToString();
            }
            if (txtListCustomerManage.ReturnstringId != null && txtListCustomerManage.ReturnstringId.Trim().Length >= 1
                && txtListCustomerManage.textBox.Text.Trim() != "")
            {
                row.SalesManageId = new Guid(txtListCustomerManage.ReturnstringId);
                row.SalesManage = txtListCustomerManage.textBox.Text.Trim();
                row.SalesManageNo = txtListCustomerManage.SelectedRow["No"].ToString();
            }
            // New rows start with Status 1. The grid image methods below also map status 1 to the
            // first image.
            row.Status = 1;
            return row;
        }
        /// <summary>
        /// 请确保该行已经初使化
        /// </summary>
        GroupDataSet.V_RegistrationGroupsRow valueTomVRegistrationGroupsRow(GroupDataSet.V_RegistrationGroupsRow row)
        {
            // Overwrites the editable columns from the form controls. Lookup columns are replaced
            // only when a selection is present, so without one the row keeps whatever CreateNewRow
            // or an earlier load put there.
            row.Address = txtAddress.Text.Trim();
            row.ComeFrom = txtWhereCome.Text.Trim();
            row.Comment = txtRemark.Text.Trim();
            // Arrival is rebuilt from two pickers: the date part comes from dtComeDate and the
            // time part from dtComeTime, each turned into a short string and parsed back. This
            // relies on the current culture reading its own short formats.
            row.ArrivalDate = Convert.ToDateTime(dtComeDate.Value.ToShortDateString() + " " + this.dtComeTime.Value.ToShortTimeString());
            row.DepartureDate = Convert.ToDateTime(dtGoDate.Value.ToShortDateString() + " " + this.dtGoTime.Value.ToShortTimeString());
            row.GroupName = this.txtGroupName.textBox1.Text.Trim();
            row.GuestName = txtReserveCustomer.Text.Trim();
            row.IsFreeBreakFast = this.cbBreakFast.Checked;
            row.IsVIPGuest = this.cbVIP.Checked;
            row.No = this.txtGroupNo.textBox1.Text.Trim();
            // Adult and room counts go straight through Convert.ToInt32. Blank or non-digit text
            // throws here, which is why CheckData has to accept the form first.
            row.NumberOfAdults = Convert.ToInt32(txtCustomerNumber.textBox1.Text.Trim());

            // A blank children box is stored as 0. Only non-blank text is converted.
            if (txtChildren.Text.Trim().Length == 0 || txtChildren.Text.Trim() == "")
            {
                row.NumberOfChildren = 0;
            }
            else
            {
                row.NumberOfChildren = Convert.ToInt32(this.txtChildren.Text.Trim());
            }
            row.NumberOfRooms = Convert.ToInt32(txtRoomNumber.Text.Trim());
            row.ReservationistId = HsHotelEnvironment.CurrentOperator.Id;
            row.ReservationistName = HsHotelEnvironment.CurrentOperator.EmployeeName;
            row.ReservationistNo = HsHotelEnvironment.CurrentOperator.EmployeeNo;
            // ReserveDate is stamped with the server time on every save, not only when the row is
            // created.
            row.ReserveDate = HsHotelEnvironment.GetServerDatetime();
            row.ReserveNo = txtReserveNo.Text.Trim();
            row.Telephone = this.txtTel.Text.Trim();
            row.IsConfidential = this.cbSecrecy.Checked;
            if (txtListAgency.ReturnstringId != null && txtListAgency.ReturnstringId.Trim().Length >= 1 && txtListAgency.textBox.Text.Trim() != "")
            {
                row.AgencyId = new Guid(txtListAgency.ReturnstringId);
                row.AgencyName = txtListAgency.textBox.Text.Trim();
                row.AgencyNo = txtListAgency.SelectedRow["No"].ToString();
            }
            if (txtListCompany.ReturnstringId != null && txtListCompany.ReturnstringId.Trim().Length >= 1 && txtListCompany.textBox.Text.Trim() != "")
            {
                row.CompanyId = new Guid(txtListCompany.ReturnstringId);
                row.CompanyName = txtListCompany.Text.Trim();
            }
            if (txtListDiscountReason.ReturnstringId != null && txtListDiscountReason.ReturnstringId.Trim().Length >= 1
                && txtListDiscountReason.textBox.Text.Trim() != "")
            {
                row.DiscountReasonId = new Guid(txtListDiscountReason.ReturnstringId);
                row.DiscountReasonNo = txtListDiscountReason.SelectedRow["No"].ToString();
                row.RoomRateDiscountReason = txtListDiscountReason.textBox.Text.Trim();
            }
            if (txtListGroupType.ReturnstringId != null && txtListGroupType.ReturnstringId.Trim().Length >= 1
                && txtListGroupType.textBox.Text.Trim() != "")
            {
                row.GroupCategoryId = new Guid(txtListGroupType.ReturnstringId);
                row.GroupCategoryName = txtListGroupType.textBox.Text;
                row.GroupCategoryNo = txtListGroupType.SelectedRow["No"].ToString();
            }
            if (txtListCountry.ReturnstringId != null && txtListCountry.ReturnstringId.Trim().Length >= 1 
                && txtListCountry.textBox.Text.Trim() != "")
            {
                row.NationalityId = new Guid(txtListCountry.ReturnstringId);
                row.CountryName = txtListCountry.textBox.Text.Trim();
            }
            if (txtListRoomRateType.ReturnstringId != null && txtListRoomRateType.ReturnstringId.Trim().Length >= 1 &&
                txtListRoomRateType.textBox.Text.Trim() != "")
            {
                row.RoomRateTypeId = new Guid(txtListRoomRateType.ReturnstringId);
                row.RoomRateTypeName = txtListRoomRateType.textBox.Text.Trim();
                row.RoomRateTypeNo = txtListRoomRateType.SelectedRow["No"].ToString();
            }
            if (txtListCustomerManage.ReturnstringId != null && txtListCustomerManage.ReturnstringId.Trim().Length >= 1 
                && txtListCustomerManage.textBox.Text.Trim() != "")
            {
                row.SalesManageId = new Guid(txtListCustomerManage.ReturnstringId);
                row.SalesManage = txtListCustomerManage.textBox.Text.Trim();
            }
            // The center type id is taken whenever the box shows text. ReturnstringId must then
            // hold a Guid string, or new Guid throws a FormatException.
            if (txtlistCenterType.textBox.Text.Trim().Length > 0)
            {
                //预抵地点
                row.ReserveCenterTypeId = new Guid(txtlistCenterType.ReturnstringId);
            }
            return row;
        }
        /// <summary>
        /// 设置是否被加锁的房间类型
        /// </summary>
        /// <param name="dt"></param>

        void SetRoomTypeList(HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable dt)
        {
            // Lists, for each blocked room type, its name padded with full-width spaces, then the
            // room count. A blocked type with no matching row in dtRoomTypesTemp adds no line.
            this.lbRoomType.Items.Clear();
            string tempRoomType = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow dr in dtRoomTypesTemp)
                {
                    tempRoomType = dr.RoomTypeName;
                    if (dr.Id == dt[i].RoomTypeId)
                    {
                        int incount = dr.RoomTypeName.Length;
                        // Full-width spaces are added for each index from the name length through
                        // 10. A 4-character name gets 7 spaces (j = 4..10) and becomes 11
                        // characters, so names line up. Names of 11 or more characters get no
                        // padding.
                        for (int j = incount; j <= 10; j++)
                        {
                            tempRoomType += "　";
                        }
                        lbRoomType.Items.Add(tempRoomType + "  " + dt[i].NumberOfRooms.ToString() + "间");
                        // Leaves the inner loop after the first matching room type, so each
                        // blocked row adds at most one line.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure. It returns false,
        /// puts the message in errormessage and moves focus to the failing control; errormessage
        /// stays empty on success. Each blank check comes before the matching "^[0-9]*$" test,
        /// because that pattern also matches an empty string.
        /// </summary>
        bool CheckData(out string errormessage)
        {
            errormessage = "";
            if (this.txtGroupName.textBox1.Text.Trim().Length <= 0)
            {
                errormessage = "团体名称不能为空，请输入！";
                this.txtGroupName.Focus();
                return false;
            }
            if (txtListRoomRateType.ReturnstringId == null ||
                txtListRoomRateType.ReturnstringId.Trim().Length < 1 ||
                txtListRoomRateType.textBox.Text.Trim().Length < 1)
            {
                errormessage = "房价类不能为空，请输入！";
                txtListRoomRateType.Focus();
                return false;
            }
            if (txtRoomNumber.Text.Trim().Length <= 0 || txtRoomNumber.Text.Trim() == "")
            {
                errormessage = "房数不能为空，请输入！";
                txtRoomNumber.Focus();
                return false;
            }
            // Only the exact text "0" is rejected here. Text that is not a number is caught by the
            // digit test that follows.
            if (txtRoomNumber.Text.Trim() == "0")
            {
                errormessage = "房数不能为0,请输入！";
                txtRoomNumber.Focus();
                return false;
            }
            // The digit test runs on the untrimmed text, so a count with surrounding spaces passes
            // the blank checks but fails here.
            if (!Regex.IsMatch(txtRoomNumber.Text, "^[0-9]*$"))
            {
                errormessage = "房数应输入数字！";
                txtRoomNumber.Focus();
                return false;
            }
            if (txtDayCount.Text.Trim().Length <= 0)
            {
                errormessage = "天数不能为空，请输入！";
                txtDayCount.Focus();
                return false;
            }
            // The day count must be all digits, and the adult count must be at least one.
            if (!Regex.IsMatch(txtDayCount.Text, "^[0-9]*$"))
            {
                errormessage = "天数应输入数字！";
                txtDayCount.Focus();
                return false;
            }
            // The digit test inside this condition keeps Convert.ToInt32 from seeing letters. Text
            // such as "abc" is therefore not rejected here and falls through to the "must be
            // digits" message below. For example, "0" gives the "at least one" message and "3"
            // passes.
            if (txtCustomerNumber.textBox1.Text.Trim().Length <= 0 || (Regex.IsMatch(txtCustomerNumber.textBox1.Text, "^[0-9]*$") && Convert.ToInt32(txtCustomerNumber.textBox1.Text.Trim()) <= 0))
            {
                errormessage = "成人数应大于等于１，请输入！";
                txtCustomerNumber.Focus();
                return false;
            }
            if (!Regex.IsMatch(txtCustomerNumber.textBox1.Text, "^[0-9]*$"))
            {
                errormessage = "成人数应输入数字！";
                txtCustomerNumber.Focus();
                return false;
            }
            if (txtChildren.Text.Trim().Length < 0)
            {
                errormessage = "儿童数不能为空，请输入！";
                txtChildren.Focus();
                return false;
            }
            if (!Regex.IsMatch(txtChildren.Text, "^[0-9]*$"))
            {
                errormessage = "儿童数应输入数字！";
                txtChildren.Focus();
                return false;
            }
            // The chosen arrival must not be before today's server date at midnight, so any time
            // earlier today still passes.
            if (Convert.ToDateTime(this.dtComeDate.Value) < HsHotelEnvironment.GetServerDatetime().Date)
            {
                errormessage = "预抵时间不能小于今天，请重新选择！";
                dtComeDate.Focus();
                return false;
            }
            // Only the two date pickers are compared, not the time pickers. A departure on the
            // same day as arrival passes whatever times are set.
            if (Convert.ToDateTime(this.dtGoDate.Value) < Convert.ToDateTime(this.dtComeDate.Value))
            {
                errormessage = "预离时间不能小于预抵时间，请重新选择！";
                dtGoDate.Focus();
                return false;
            }
            if (txtReserveCustomer.Text.Trim() == "")
            {
                errormessage = "联系人不能为空，请输入！";
                this.txtReserveCustomer.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置状态列的图形
        /// </summary>
        /// <param name="dgv"></param>
        void RoomStatusImageColumn(DataGridView dgv)
        {
            // Sets the status icon for each row: status 1 gets image 0, status 2 gets image 1 and
            // status 4 gets image 2. Any other status leaves the cell as it was. The status is
            // read from dgvVRegistrationGuests at the same row index, so that grid needs at least
            // as many rows as dgv.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToInt32(this.dgvVRegistrationGuests.Rows[i].Cells["Status"].Value.ToString()) == 1)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0];
                    }
                    if (Convert.ToInt32(this.dgvVRegistrationGuests.Rows[i].Cells["Status"].Value.ToString()) == 2)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[1];
                    }
                    if (Convert.ToInt32(this.dgvVRegistrationGuests.Rows[i].Cells["Status"].Value.ToString()) == 4)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[2];
                    }
                }
            }
        }
        /// <summary>
        /// Same mapping as RoomStatusImageColumn, done with one conversion of the cell value per
        /// row. It is also used to set the icons again after the grid is sorted.
        /// </summary>
        void RoomStatusImageBySort(DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    switch (Convert.ToInt32(this.dgvVRegistrationGuests.Rows[i].Cells["Status"].Value))
                    {
                        case 2:
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[1]; break;
                        case 1:
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0]; break;
                        case 4:
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[2]; break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Disables the group's editing controls so the form shows the record read-only. Nothing
        /// here enables them again.
        /// </summary>
        void ControlUnable()
        {
            this.txtGroupName.Enabled = false;
            this.txtGroupNo.Enabled = false;
            this.txtListRoomRateType.Enabled = false;
            this.txtListDiscountReason.Enabled = false;
            this.txtRoomNumber.Enabled = false;
            this.txtListGroupType.Enabled = false;
            this.txtListCountry.Enabled = false;
            this.txtWhereCome.Enabled = false;
            this.txtAddress.Enabled = false;
            this.dtComeDate.Enabled = false;
            this.dtComeTime.Enabled = false;
            this.dtGoDate.Enabled = false;
            this.dtGoTime.Enabled = false;
            this.txtDayCount.Enabled = false;
            this.txtCustomerNumber.Enabled = false;
            this.txtChildren.Enabled = false;
            this.txtRemark.Enabled = false;
            this.txtReserveNo.Enabled = false;
            this.txtListCompany.Enabled = false;
            this.txtListCustomerManage.Enabled = false;
            this.txtListAgency.Enabled = false;
            this.txtReserveCustomer.Enabled = false;
            this.txtTel.Enabled = false;
            this.cbBreakFast.Enabled = false;
            this.cbSecrecy.Enabled = false;
            this.btnCustomer.Enabled = false;
            this.cbVIP.Enabled = false;
        }

        #endregion
        #region 公共方法
        #region ToDBC
        /// <summary>
        /// 全角转半角：
        /// 全角空格为12288  半角空格为32Unicode 编码从65281开始，对应半角的33 编码-65249=32对应差值为32
        /// 其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248 
        /// </summary>
        /// <param name="input">任意字符串</param>
        /// <returns>半角字符串</returns>
        public static string ToDBC(string input)
        {
            // Works on a copy of the characters. The input must not be null, because ToCharArray
            // would throw on it.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288) //空格
                {
                    c[i] = (char)32;
                    continue;
                }
                // The open bounds cover 65281 through 65374. For example, full-width 'Ａ' (65313)
                // minus 65248 gives 65, which is 'A'. Characters outside that range are left
                // unchanged.
                if (c[i] > 65280 && c[i] < 65375) //字母、数字、符号
                    c[i] = (char)(c[i] - 65248);
            }

            return new string(c);
        }

        #endregion

        #endregion

        /// <summary>
        /// Builds the room rate drop-down filter for the current operator. Operator number "001"
        /// gets an empty filter, so every rate is shown. For everyone else it collects quoted names
        /// to exclude, trims the trailing comma and wraps them as "RoomRateTypeName not in (...)".
        /// For example, with the display setting off and neither permission, the result lists the
        /// free, free discount and hourly rate names.
        /// </summary>
        void SetTxtListRoomRateTypeFilter(HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow rrt)
        {
            mRoomRateFilter = "";
            if (Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeNo != "001")//001工号为超级用户
            {
                if (HotelEnvironmentSetting.GetRoomRateTypeDisplay())//如果设置为因单位登台房价限制位
                {
                    // With no rate passed in, every rate in m_RoomRateType4Customer is hidden.
                    // When a rate is given, that one rate stays visible, so a row that already
                    // uses it can still show it.
                    if (rrt == null)
                    {
                        foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow mRoomRateType in m_RoomRateType4Customer)//员工特价使用
                        {
                            mRoomRateFilter += "'" + mRoomRateType.RoomRateTypeName + "',";
                        }
                    }
                    else
                    {
                        foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow mRoomRateType in m_RoomRateType4Customer)//员工特价使用
                        {
                            if (mRoomRateType.Id != rrt.Id)
                            {
                                mRoomRateFilter += "'" + mRoomRateType.RoomRateTypeName + "',";
                            }
                        }
                    }
                }
                //如果没有免费房价权限，我们在这里做限制
                if (!Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("FreeRoomRate"))
                {
                    mRoomRateFilter += "'免费房',";
                }
                //如果没有自由折扣权限
                if (!(Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.自由折扣房价.ToString())))
                {
                    mRoomRateFilter += "'自由折扣房价',";
                }
                //钟点房房价不能手动录入
                mRoomRateFilter += "'钟点房房价',";
                //去掉逗号
                mRoomRateFilter = mRoomRateFilter.Trim(new char[] { ',' });
                if (mRoomRateFilter.Length > 0)
                {
                    mRoomRateFilter = "RoomRateTypeName not in (" + mRoomRateFilter + ")";
                }
                else
                {
                    mRoomRateFilter = "";
                }
            }
            // Assigned in every case, so it replaces whatever filter SetInitialize set earlier.
            txtListRoomRateType.BindingSourceFilterString = mRoomRateFilter;
        }


        private void btnCompany_Click(object sender, EventArgs e)
        {
        }

        private void txtDayCount_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
