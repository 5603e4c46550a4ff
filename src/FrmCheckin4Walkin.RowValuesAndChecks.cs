/*
 * Moves data between the walk-in check-in form's controls and a V_RegistrationGuestsRow, checks
 * the input, and sets room rates and hourly-room defaults. txtList2Row copies lookup selections
 * into the row, and SetValue2Vrow copies the text, date, rate and flag fields and resolves the
 * folio. Row2txtList and SetValue2Text work the other way and refill the form from an existing
 * row. CheckData stops at the first missing or invalid field and returns its message.
 * SetHourRoomByFix loads the hourly-room settings, then calls SetRoomRateByRoomRateTypeId, which
 * reprices every row in iListV_RegistrationGuestsRow and rebinds the grid.
 */
using System;
using System.Windows.Forms;

using Obneza;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reception;

namespace Obneza.Hotel
{
    /// <summary>
    /// 快速入住页面
    /// </summary>
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {
        #region 私有函数
        /// <summary>
        /// Each lookup is copied only when its ReturnstringId is non-blank and its visible text is
        /// non-empty; otherwise the row keeps whatever it already held. Company and reserve center
        /// type are the exceptions: both are cleared when their input is blank. Guid ids are parsed
        /// with new Guid and integer ids with Convert.ToInt32, so an id in the wrong format throws
        /// instead of being skipped.
        /// </summary>
        private void txtList2Row(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            // Written before any check, so a typed level name reaches the row even when no level
            // id is selected; the guarded block further down sets the name again together with the
            // id.
            row.CustomerRankName = txtListCustomerLevel.textBox.Text;
            if (txtListRoomType.ReturnstringId != null && txtListRoomType.ReturnstringId.Trim().Length >= 1 && txtListRoomType.textBox.Text != "")
            {
                row.RoomTypeId = new Guid(this.txtListRoomType.ReturnstringId);
                row.RoomTypeName = this.txtListRoomType.textBox.Text.Trim();
                // SelectedRow["No"] requires the lookup's selected row to have a "No" column; the
                // same holds for the discount reason and agency lookups below.
                row.RoomTypeNo = this.txtListRoomType.SelectedRow["No"].ToString();
            }
            // When IsSpellRoom is true, the room id comes from m_VRoomInventoryRow and the number
            // from the plain txtRoomNo box. The txtListRoomNo lookup is consulted only in the
            // other case.
            if (IsSpellRoom)
            {
                row.RoomId = m_VRoomInventoryRow.RoomId;
                row.RoomNo = this.txtRoomNo.Text;
                row.RoomName = this.txtRoomNo.Text;
            }
            else if (txtListRoomNo.ReturnstringId != null && txtListRoomNo.ReturnstringId.Trim().Length >= 1 && txtListRoomNo.textBox.Text != "")
            {
                row.RoomId = new Guid(this.txtListRoomNo.ReturnstringId);
                row.RoomNo = this.txtListRoomNo.textBox.Text.Trim();
                row.RoomName = this.txtListRoomNo.textBox.Text.Trim();
            }
            //主客人房价类之间发生更改
            if (txtListRoomRateType.ReturnstringId != null && txtListRoomRateType.ReturnstringId.Trim().Length >= 1 && txtListRoomRateType.textBox.Text != "")
            {
                row.RoomRateTypeId = new Guid(this.txtListRoomRateType.ReturnstringId);
                row.RoomRateTypeName = this.txtListRoomRateType.textBox.Text.Trim();
            }

            if (txtListDiscountReason.ReturnstringId != null && txtListDiscountReason.ReturnstringId.Trim().Length >= 1 && txtListDiscountReason.textBox.Text != "")
            {
                row.DiscountReasonId = new Guid(this.txtListDiscountReason.ReturnstringId);
                row.DiscountReasonNo = this.txtListDiscountReason.SelectedRow["No"].ToString();
                row.RoomRateDiscountReason = this.txtListDiscountReason.textBox.Text.Trim();
            }
            if (txtListCustomerType.ReturnstringId != null && txtListCustomerType.ReturnstringId.Trim().Length >= 1 && txtListCustomerType.textBox.Text.Trim() != "")
            {

                row.GuestCategoryId = new Guid(this.txtListCustomerType.ReturnstringId);
                row.GuestCateGoryName = this.txtListCustomerType.textBox.Text;
            }
            if (txtListCompany.ReturnstringId != null && txtListCompany.ReturnstringId.Trim().Length >= 1 && txtListCompany.textBox.Text.Trim() != "")
            {
                row.CompanyId = new Guid(this.txtListCompany.ReturnstringId);
                row.CompanyName = this.txtListCompany.textBox.Text.Trim();
            }
            // Blank company text sets CompanyId to DBNull and the name to empty, so a company left
            // on the row from an earlier copy is removed.
            if (this.txtListCompany.textBox.Text.Trim() == "")
            {
                row.SetCompanyIdNull();
                row.CompanyName = "";
            }
            if (txtListCustomerManage.ReturnstringId != null && txtListCustomerManage.ReturnstringId.Trim().Length >= 1 && txtListCustomerManage.textBox.Text.Trim() != "")
            {
                row.SalesManageId = new Guid(this.txtListCustomerManage.ReturnstringId);
                // The selected row is cast to EmployeesRow to read EmployeeNo, so this lookup must
                // be bound to employee rows or the cast throws.
                row.SalesManageNo = ((HsHotelDAL.EmployeeDataSet.EmployeesRow)this.txtListCustomerManage.SelectedRow).EmployeeNo;
                row.SalesManage = this.txtListCustomerManage.textBox.Text.Trim();
            }
            if (txtListCustomerLevel.ReturnstringId != null && txtListCustomerLevel.ReturnstringId.Trim().Length >= 1 && txtListCustomerLevel.textBox.Text.Trim() != "")
            {
                // Customer rank, ID type and ethnic ids are integers parsed with Convert.ToInt32,
                // unlike the Guid ids used for the other lookups.
                row.CustomerRankId = Convert.ToInt32(this.txtListCustomerLevel.ReturnstringId);
                row.CustomerRankName = this.txtListCustomerLevel.textBox.Text;
            }
            if (txtListIdType.ReturnstringId != null && txtListIdType.ReturnstringId.Trim().Length >= 1 && txtListIdType.textBox.Text.Trim() != "")
            {
                row.IDTypeId = Convert.ToInt32(this.txtListIdType.ReturnstringId);
            }
            if (txtListVisaType.ReturnstringId != null && txtListVisaType.ReturnstringId.Trim().Length >= 1 && txtListVisaType.textBox.Text.Trim() != "")
            {
                row.VisaTypeId = new Guid(this.txtListVisaType.ReturnstringId);
            }
            if (txtListAgency.ReturnstringId != null && txtListAgency.ReturnstringId.Trim().Length >= 1 && txtListAgency.textBox.Text.Trim() != "")
            {
                row.AgencyId = new Guid(this.txtListAgency.ReturnstringId);
                row.AgencyName = txtListAgency.textBox.Text;
                row.AgencyNo = this.txtListAgency.SelectedRow["No"].ToString();
            }
            if (txtListNation.ReturnstringId != null && txtListNation.ReturnstringId.Trim().Length >= 1 && txtListNation.textBox.Text.Trim() != "")
            {
                row.EthnicId = Convert.ToInt32(this.txtListNation.ReturnstringId);
            }
            if (txtListCountry.ReturnstringId != null && txtListCountry.ReturnstringId.Trim().Length >= 1 && txtListCountry.textBox.Text.Trim() != "")
            {
                row.NationalityId = new Guid(this.txtListCountry.ReturnstringId);
                row.CountryName = this.txtListCountry.textBox.Text.Trim();
            }
            // Both the id and the text are checked here. new Guid throws if ReturnstringId is
            // filled but is not a GUID.
            if (txtlistCenterType.ReturnstringId != null && txtlistCenterType.ReturnstringId.Trim().Length >= 1 && txtlistCenterType.textBox.Text.Trim().Length > 0)
            {
                row.ReserveCenterTypeId = new Guid(txtlistCenterType.ReturnstringId);
            }
            else
            {
                row.SetReserveCenterTypeIdNull();
            }
        }
        /// <summary>
        /// Room type, room number and room rate type are always written and then disabled, so they
        /// cannot be changed while this row is shown. The room number goes into txtRoomNo, not
        /// txtListRoomNo. Every other lookup is set only when its column is not null, so a null
        /// column leaves the control's earlier value in place.
        /// </summary>
        private void Row2txtList(CheckInDataSet.V_RegistrationGuestsRow row)
        {

            if (!row.IsCustomerRankNameNull())
            {
                this.txtListCustomerLevel.textBox.Text = row.CustomerRankName;
            }
            this.txtListRoomType.ReturnstringId = row.RoomTypeId.ToString();
            this.txtListRoomType.Enabled = false;
            this.txtRoomNo.Text = row.RoomNo;
            this.txtRoomNo.Enabled = false;
            this.txtListRoomRateType.ReturnstringId = row.RoomRateTypeId.ToString();
            this.txtListRoomRateType.Enabled = false;
            if (!row.IsDiscountReasonIdNull())
            {
                this.txtListDiscountReason.ReturnstringId = row.DiscountReasonId.ToString();
            }
            if (!row.IsGuestCategoryIdNull())
            {
                this.txtListCustomerType.ReturnstringId = row.GuestCategoryId.ToString();
            }
            if (!row.IsCompanyIdNull())
            {
                this.txtListCompany.ReturnstringId = row.CompanyId.ToString();
            }
            if (!row.IsSalesManageIdNull())
            {
                this.txtListCustomerManage.ReturnstringId = row.SalesManageId.ToString();
            }
            if (!row.IsCustomerRankIdNull())
            {
                this.txtListCustomerLevel.ReturnstringId = row.CustomerRankId.ToString();
            }
            if (!row.IsIDTypeIdNull())
            {
                this.txtListIdType.ReturnstringId = row.IDTypeId.ToString();
            }
            if (!row.IsVisaTypeIdNull())
            {
                this.txtListVisaType.ReturnstringId = row.VisaTypeId.ToString();
            }
            if (!row.IsAgencyIdNull())
            {
                this.txtListAgency.ReturnstringId = row.AgencyId.ToString();
            }

            if (!row.IsEthnicIdNull())
            {
                this.txtListNation.ReturnstringId = row.EthnicId.ToString();
            }
            if (!row.IsNationalityIdNull())
            {
                this.txtListCountry.ReturnstringId = row.NationalityId.ToString();
            }
        }
        /// <summary>
        /// SetRoomRateByRoomRateTypeId relies on this flag, together with IsHost, to pick the row
        /// that gets the zero free-room rate.
        /// </summary>
        private void SetIsPrimaryForm(CheckInDataSet.V_RegistrationGuestsRow row, bool flag)
        {
            row.IsPrimaryForm = flag;
        }
        /// <summary>
        /// IsHost marks the room's main guest and is the second condition for the free-room case in
        /// SetRoomRateByRoomRateTypeId.
        /// </summary>
        private void SetIsPrimaryGuest4Room(CheckInDataSet.V_RegistrationGuestsRow row, bool flag)
        {
            row.IsHost = flag;
        }
        /// <summary>
        /// Returns the same row it was given, filled in. It returns null only when an hourly rate
        /// cannot be found; fields set before that point stay on the row, so callers must check for
        /// null before they use it.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow SetValue2Vrow(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            // A counter of zero keeps the name as typed. Otherwise the shared counter is raised
            // before it is appended, so each call gives a new suffix: with GuestNameNumber at 1
            // and name "Guest", the counter becomes 2 and the row gets "Guest2".
            if (GuestNameNumber == 0)
            {
                row.GuestName = txtCustomerName.Text;
            }
            else
            {
                GuestNameNumber = GuestNameNumber + 1;
                row.GuestName = txtCustomerName.Text + GuestNameNumber;
            }
            if (m_ReservationFormsRow != null)
            {
                row.ReserveNo = m_ReservationFormsRow.No;
                // For a reservation with status 2, if registration forms already exist for its
                // number, this row gets a new folio id instead of the reservation's. In every
                // other case the reservation's FolioId is reused.
                if (m_ReservationFormsRow.Status == 2)
                {
                    CheckInDataSet.RegistrationFormsDataTable iRegistrationFormsDataTable = m_RegistrationForm.GetRegistrationFormsByReserveNo(m_ReservationFormsRow.No);
                    if (iRegistrationFormsDataTable.Rows.Count > 0)
                    {
                        row.FolioId = Guid.NewGuid();
                    }
                    else
                    {
                        row.FolioId = m_ReservationFormsRow.FolioId;
                    }
                }
                else
                {
                    row.FolioId = m_ReservationFormsRow.FolioId;
                }
            }
            row.ClubCardNo = txtClubCard.Text;
            // The date comes from one picker and the time from the other. Both are formatted as
            // short strings and parsed back with the current culture, so seconds are dropped.
            row.DepartureDate = Convert.ToDateTime(this.dtDepartureDate.Value.ToShortDateString() + " " + this.dtDepartureTime.Value.ToShortTimeString());
            row.ComeFrom = this.txtWhereCome.Text.Trim();
            row.VisaExpiryDate = Convert.ToDateTime(this.dtVisaDate.Value);
            if (cbHourRoom.Checked)
            {
                // An empty box or a lone "." in the hourly base-rate box falls back to the Tag
                // that SetHourRoomByFix stored, and that value is written back into the box. With
                // no Tag the user gets a message and the method returns null.
                if (lbBegionRoomRate.textBox1.Text.Trim().Length == 0 || lbBegionRoomRate.textBox1.Text.Trim() == ".")
                {
                    if (lbBegionRoomRate.Tag == null)
                    {
                        HshotelMessage.CheckInformationMessage("钟点房设置价格设置有误");
                        return null;
                    }
                    else
                    {
                        row.RoomRate = Convert.ToDecimal(lbBegionRoomRate.Tag.ToString());
                        lbBegionRoomRate.textBox1.Text = lbBegionRoomRate.Tag.ToString();
                    }
                }
                else
                {
                    row.RoomRate = Convert.ToDecimal(this.lbBegionRoomRate.textBox1.Text.Trim());
                }
            }
            else
            {
                // CheckData only checks that this box is non-empty; Convert.ToDecimal throws if
                // the text is not a number.
                row.RoomRate = Convert.ToDecimal(this.txtRoomRate.Text);
            }
            // The receptionist is always the operator currently logged in, not anyone shown on the
            // form.
            row.ReceptionistId = HsHotelEnvironment.CurrentOperator.Id;

            row.Sex = this.CombHelpSex.Text;

            row.Telephone = txtHelpTel.Text;
            row.Mobile = txtMobile.Text.Trim();
            row.Address = txtHelpAddress.Text.Trim();
            row.IDNo = txtIdNo.Text.Trim();
            row.BirthDate = this.dtBirthday.Value;
            row.IsFreeBreakFast = this.cbBreakFast.Checked;
            row.IsConfidential = this.cbSecrecy.Checked;
            row.IsVIPGuest = this.cbVip.Checked;
            row.IsHourRoom = this.cbHourRoom.Checked;
            row.IsLongStay = this.cbLongStay.Checked;
            row.Remarks = txtRemark.Text;
            return row;
        }
        /// <summary>
        /// Refills the form's free-text, date, rate and flag controls from a row. Optional columns
        /// are copied only when not null, so those controls keep their earlier text otherwise.
        /// </summary>
        private void SetValue2Text(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            txtCustomerName.Text = row.GuestName;
            if (!row.IsClubCardNoNull())
            {
                txtClubCard.Text = row.ClubCardNo;
            }
            // Both pickers get the full departure value; each one shows its own part, date or
            // time.
            this.dtDepartureDate.Value = row.DepartureDate;
            this.dtDepartureTime.Value = row.DepartureDate;
            if (!row.IsComeFromNull())
            {
                txtWhereCome.Text = row.ComeFrom;
            }
            if (!row.IsVisaExpiryDateNull())
            {
                this.dtVisaDate.Value = row.VisaExpiryDate;
            }
            // For an hourly stay, the rate goes into the hourly base box. A null or false flag puts
            // it into the normal rate box.
            if (!row.IsIsHourRoomNull())
            {
                if (row.IsHourRoom)
                {
                    this.lbBegionRoomRate.textBox1.Text = row.RoomRate.ToString();
                    this.gbHourRooms.Visible = true;
                    this.cbHourRoom.Checked = true;
                    lbBegionRoomRate.textBox1.Text = row.RoomRate.ToString();
                }
                else
                {
                    this.txtRoomRate.Text = row.RoomRate.ToString();
                    this.gbHourRooms.Visible = false;
                    this.cbHourRoom.Checked = false;
                }
            }
            else
            {
                this.txtRoomRate.Text = row.RoomRate.ToString();
                this.gbHourRooms.Visible = false;
                this.cbHourRoom.Checked = false;
            }

            this.CombHelpSex.Text = row.Sex;
            if (!row.IsTelephoneNull())
            {
                txtHelpTel.Text = row.Telephone;
            }
            if (!row.IsMobileNull())
            {
                txtMobile.Text = row.Mobile;
            }
            if (!row.IsAddressNull())
            {
                txtHelpAddress.Text = row.Address;
            }
            if (!row.IsIDNoNull())
            {
                txtIdNo.Text = row.IDNo;
            }
            if (!row.IsBirthDateNull())
            {
                this.dtBirthday.Value = row.BirthDate;
            }
            // These three flags are copied without a null check.
            cbBreakFast.Checked = row.IsFreeBreakFast;
            cbSecrecy.Checked = row.IsConfidential;
            cbVip.Checked = row.IsVIPGuest;
            // A null IsHourRoom counts as false here, and the same rule applies to IsLongStay
            // below.
            if (!row.IsIsHourRoomNull())
            {
                this.cbHourRoom.Checked = row.IsHourRoom;
            }
            else
            {
                this.cbHourRoom.Checked = false;
            }
            if (!row.IsIsLongStayNull())
            {
                this.cbLongStay.Checked = row.IsLongStay;
            }
            else
            {
                this.cbLongStay.Checked = false;
            }
            if (!row.IsRemarksNull())
            {
                this.txtRemark.Text = row.Remarks;
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure sets errormessage, moves focus to the
        /// field (except for sex) and returns false. On success the message is empty. For the
        /// ID-card type, a valid number also overwrites sex and birthday on the form, so this
        /// method changes controls as well as checking them.
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            if (txtListRoomType.textBox.Text.Trim().Length <= 0)
            {
                errormessage = "房间类型不能为空";
                txtListRoomType.Focus();
                return false;
            }
            // Each room-number control is checked only while it is visible, so only the control
            // the user can see must be filled.
            if (txtListRoomNo.Visible == true && txtListRoomNo.textBox.Text.Trim().Length <= 0)
            {
                errormessage = "房间号不能为空";
                txtListRoomNo.Focus();
                return false;
            }
            if (txtRoomNo.Visible == true && txtRoomNo.Text.Trim().Length <= 0)
            {
                errormessage = "房间号不能为空";
                txtRoomNo.Focus();
                return false;
            }
            if (txtCustomerNumber.textBox1.Text.Trim().Length <= 0)
            {
                errormessage = "人数不能为空";
                txtCustomerNumber.Focus();
                return false;
            }
            if (txtListRoomRateType.textBox.Text.Trim().Length <= 0)
            {
                errormessage = "房价类不能为空";
                txtListRoomRateType.Focus();
                return false;
            }
            if (txtRoomRate.Text.Trim().Length <= 0)
            {
                errormessage = "实际房价不能为空";
                txtRoomRate.Focus();
                return false;
            }
            if (txtCustomerName.Text.Trim().Length <= 0)
            {
                errormessage = "住客姓名不能为空";
                txtCustomerName.Focus();
                return false;
            }
            if (this.CombHelpSex.Text.Trim() == "")
            {
                errormessage = "性别不能为空！";
                return false;
            }
            if (this.txtListIdType.textBox.Text.Trim().Length <= 0)
            {
                errormessage = "证件类别不能为空";
                txtListIdType.Focus();
                return false;
            }
            // The untrimmed lookup text is compared to the ID-card label. An empty number is not
            // analysed, so a blank ID number still passes.
            if (this.txtListIdType.textBox.Text == "身份证")
            {
                if (this.txtIdNo.Text.Trim().Length > 0)
                {
                    string sex;
                    string errormsg;
                    DateTime birthday;
                    if (!m_IdentityCardAnalyse.AnalyseIdentityCard(this.txtIdNo.Text,out errormsg,out birthday,out sex))
                    {
                        errormessage = "证件号码有误，请录入18位身份证号！";
                        txtIdNo.Focus();
                        return false;
                    }
                    // Sex and birthday taken from the ID number replace whatever the user entered.
                    this.CombHelpSex.Text = sex;
                    this.dtBirthday.Value = birthday;
                }
            }
            // Long stay and hourly room cannot be combined; this check comes last, so any
            // missing-field message is reported first.
            if (this.cbLongStay.Checked && this.cbHourRoom.Checked == true)
            {
                errormessage = "长包房不能是钟点房";
                cbLongStay.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Does nothing when the list is empty, and the grid is then not rebound. Otherwise every
        /// row gets the given rate type, and its rate is either zero (for the free-room label on
        /// the primary form's host row) or the rate looked up for its room type. The rate is then
        /// changed again for the reservation and hourly cases below.
        /// </summary>
        private void SetRoomRateByRoomRateTypeId(CommonInfo4HotelDataSet.RoomRateTypesRow RoomRateTypeRow)
        {
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {
                    //一个免费房必然是一个单间，要不就是连房，免费房价类设置的是多范围的，则申请是无用的
                    if (this.txtListRoomRateType.textBox.Text.Trim() == "免费房"  && iListV_RegistrationGuestsRow[i].IsPrimaryForm == true && iListV_RegistrationGuestsRow[i].IsHost == true)
                    {
                        iListV_RegistrationGuestsRow[i].RoomRate = Convert.ToDecimal(0);
                        iListV_RegistrationGuestsRow[i].RoomRateTypeId = RoomRateTypeRow.Id;
                        iListV_RegistrationGuestsRow[i].RoomRateTypeName = RoomRateTypeRow.RoomRateTypeName;
                    }
                    else
                    {
                        // The lookup uses the server's current date. When the form was opened from
                        // a reservation selection and the row has a registration group, the call
                        // below replaces this with the overload that takes no date.
                        iListV_RegistrationGuestsRow[i].RoomRate = this.m_RoomRateType.GetRoomRate(RoomRateTypeRow.Id, iListV_RegistrationGuestsRow[i].RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date);
                        if (OpenFlag == EnumOpenFormFlag.CheckIn4Selected && m_Reservation4CheckIn && V_RegistrationGuestsRow != null && !V_RegistrationGuestsRow.IsRegistrationGroupIdNull())
                        {//如果是从预订界面打开的
                            iListV_RegistrationGuestsRow[i].RoomRate = this.m_RoomRateType.GetRoomRate(RoomRateTypeRow.Id, iListV_RegistrationGuestsRow[i].RoomTypeId);
                        }
                        // The Guid is parsed only when the hourly box is checked, because &&
                        // short-circuits. Rows of the selected room type then take the typed rate:
                        // with txtRoomRate "80" and a looked-up 128, the row gets 80.
                        if (cbHourRoom.Checked == true && iListV_RegistrationGuestsRow[i].RoomTypeId == new Guid(txtListRoomType.ReturnstringId))
                        {
                            // The comparison is on text, so "128" against "128.00" counts as
                            // different. The assignment then only stores the same amount again.
                            if (txtRoomRate.Text.Trim() != iListV_RegistrationGuestsRow[i].RoomRate.ToString().Trim())
                            {
                                iListV_RegistrationGuestsRow[i].RoomRate = Convert.ToDecimal(txtRoomRate.Text);
                            }
                        }
                        iListV_RegistrationGuestsRow[i].RoomRateTypeId = RoomRateTypeRow.Id;
                        iListV_RegistrationGuestsRow[i].RoomRateTypeName = RoomRateTypeRow.RoomRateTypeName;
                    }
                }

                // Setting DataSource to null first makes the binding source reload the list, even
                // though the list object is the same one.
                this.V_RegistrationFormBindingSource.DataSource = null;
                this.V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
                this.dgvCustomerAll.DataSource = this.V_RegistrationFormBindingSource;
            }
        }
        #endregion
        /// <summary>
        /// BType becomes "0" and UseId empty, and the room type's base rate, base duration and
        /// hourly unit rate fill the fixed labels. The base rate is also kept in Tag, which
        /// SetValue2Vrow falls back to. When mCCRow is set, BType becomes "1" and the first
        /// club-card row for this room type overrides all three values.
        /// </summary>
        private void SetHourRoomByFix(CommonInfo4HotelDataSet.RoomTypesRow drow)
        {
            BType = "0";//钟点房类型:消费前前台可录入时长和总价,消费后所有时长和总价不可更改
            UseId = "";//钟点房使用编号UseId=null时,表示入住时设定
            #region
            this.comHours.Visible = false;
            lbHours.Visible = true;
            this.lbRaiseAnHour.Visible = true;
            this.lbBegionRoomRate.textBox1.Text = drow.BaseRate4HourRoom.ToString();
            lbBegionRoomRate.Tag = drow.BaseRate4HourRoom.ToString();
            this.lbHours.Text = drow.BaseDuration4HourRoom.ToString();
            // strHours must hold a number, because the departure time below is computed from it.
            strHours = lbHours.Text;
            this.lbRaiseAnHour.textBox1.Text = drow.UnitRate4HourRoom.ToString();
            if (mCCRow != null)
            {
                //并更新钟点房
                BType = "1";//钟点房类型:入住时前台不可录入时长和总价,总价状态为总价格等于0,账户结账前可调整时长(只能加大不能减小)和总价
                //会员卡产品 钟点房表
                foreach (HotelClubCardDataSet.Hotel_RoomType4ClubHourFixRow Hotel_RoomType4ClubHourFixRow in dtHotelRoomType4ClubHourFix)
                {
                    // Only the first matching room type is used, because the loop breaks there;
                    // with no match the room type's own values stay.
                    if (Hotel_RoomType4ClubHourFixRow.RoomTypeId == drow.Id)
                    {
                        this.lbBegionRoomRate.textBox1.Text = Hotel_RoomType4ClubHourFixRow.ClubBaseRate4HourRoom.ToString();
                        lbBegionRoomRate.Tag = Hotel_RoomType4ClubHourFixRow.ClubBaseRate4HourRoom.ToString();
                        this.lbHours.Text = Hotel_RoomType4ClubHourFixRow.ClubBaseDuration4HourRoom.ToString();
                        strHours = lbHours.Text;
                        this.lbRaiseAnHour.textBox1.Text = Hotel_RoomType4ClubHourFixRow.ClubUnitRate4HourRoom.ToString();
                        break;
                    }
                }
            }
            // The hourly group box is locked so its values cannot be edited; it is unlocked only
            // for the special-customer case at the end.
            this.gbHourRooms.Enabled = false;
            // Departure is the server's time plus the base duration: with strHours "3" at 14:00,
            // both pickers are set to 17:00.
            this.dtDepartureDate.Value = HsHotelEnvironment.GetServerDatetime().AddHours(Convert.ToDouble(strHours.Trim()));
            this.dtDepartureTime.Value = this.dtDepartureDate.Value;

            if (txtListRoomRateType.textBox.Text.Trim() != "" && txtListRoomType.textBox.Text.Trim() != "")
            {
                // Only the visible texts are checked, yet both ReturnstringIds are parsed as
                // Guids; a blank or non-Guid id throws here.
                this.txtRoomRate.Text = this.m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
            }
            // Reprices every listed guest with the rate type selected in the lookup, so its
            // SelectedRow must be a RoomRateTypesRow.
            SetRoomRateByRoomRateTypeId(((CommonInfo4HotelDataSet.RoomRateTypesRow)this.txtListRoomRateType.SelectedRow));
            SetHourRoom(true);
            // When SpecialCustomer() returns the compared value, the group box is unlocked with
            // only the base rate editable; hours and unit rate stay locked.
            if (HotelEnvironmentSetting.SpecialCustomer() == "torrorio")
            {
                this.gbHourRooms.Enabled = true;
                this.lbBegionRoomRate.Enabled = true;
                this.lbRaiseAnHour.Enabled = false;
                this.lbHours.Enabled = false;
            }
            #endregion
        }
    }
}
