/*
 * Fills the walk-in check-in form's customer, company, pricing and club-card fields, and reacts to
 * user actions on them. Guest data arrives either as a registration-guest row (SetControlValue) or
 * as a guest master row (SetCustomerMessage); both overwrite sex, birthday and address with values
 * parsed from an 身份证 number when one is present. ChangeCompany picks the room rate: hour-room
 * pricing when cbHourRoom is checked, otherwise the company's agreement rate type, which only
 * applies inside its valid period. It then sets the departure time and the sales manager. The
 * club-card button applies a verified card's type to pricing, or clears the guest fields when the
 * dialog is cancelled.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.BaseInfo;
using Obneza.Generic;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {
        #region 界面赋值区

        /// <summary>
        /// 置主宾资料，卡类型分界处，手工输入非卡资料后，可能又切换位卡客户
        /// </summary>
        public void SetControlValue(CheckInDataSet.V_RegistrationGuestsRow guestRow)
        {
            // Setting SetGuestIdByClubCard to true here means that a later cancel in
            // btnWhyClubCard_Click gives V_RegistrationGuestsRow a new GuestId. Null columns are
            // skipped, except Favourites, which blanks the box.
            txtCustomerName.Text = guestRow.GuestName;
            SetGuestIdByClubCard = true;

            if (!guestRow.IsCustomerRankIdNull())
            {
                txtListCustomerLevel.ReturnstringId = guestRow.CustomerRankId.ToString();
            }

            if (!guestRow.IsFavouritesNull())
            {
                txtFavourites.Text = guestRow.Favourites;
            }
            else
            {
                txtFavourites.Text = "";
            }

            if (!guestRow.IsRemarksNull())
            {
                // Remarks are appended to the text already in the box rather than replacing it, so
                // each call adds the row's remarks again.
                txtRemark.Text = txtRemark.Text + guestRow.Remarks;
            }

            if (!guestRow.IsIDNoNull())
            {
                txtIdNo.Text = guestRow.IDNo;
                try
                {
                    String gender;
                    DateTime birthday;
                    String address;
                    // Parsing only runs when the ID type box shows exactly 身份证 and the number is
                    // not blank. For other ID types, sex, birthday and address stay as they are.
                    if (txtListIdType.textBox.Text == "身份证")
                    {
                        if (txtIdNo.Text.Trim().Length > 0)
                        {
                            // When AnalyseIdentityCard returns false, the user is asked for an
                            // 18-digit number and the ID box is cleared and focused. The method
                            // then returns before sex, birthday and address are touched.
                            if (!m_IdentityCardAnalyse.AnalyseIdentityCard(txtIdNo.Text, out address, out birthday, out gender))
                            {
                                HshotelMessage.CheckInformationMessage("证件号有误，应录入18位身份证号！");
                                txtIdNo.Text = "";
                                txtIdNo.Focus();
                                return;
                            }
                            // On a successful parse, the gender, birth date and address taken from
                            // the number overwrite whatever was on screen.
                            CombHelpSex.Text = gender;
                            dtBirthday.Value = birthday;
                            txtHelpAddress.Text = address;
                        }
                    }

                }
                catch (Exception)
                {
                    // Any exception thrown while parsing is caught here: an error message is shown
                    // and the ID box is cleared, so the exception does not reach the caller.
                    HshotelMessage.DeleteFaltMessage("证件号有误");
                    txtIdNo.Text = "";
                    txtIdNo.Focus();
                }
            }
        }

        /// <summary>
        /// Copies a guest master row into the form. When the row's sex is blank, 男 is used instead.
        /// </summary>
        private void SetCustomerMessage(GuestDataSet.V_GuestsRow row)
        {
            txtCustomerName.Text = row.GuestName;
            CombHelpSex.Text = row.Sex;
            if (CombHelpSex.Text.Trim() == "")
            {
                CombHelpSex.Text = "男";
            }
            if (!row.IsIDTypeIdNull())
            {
                // The ID type is set by id first and then its display text by name. This order
                // matters because the 身份证 test below compares the displayed text, not the id.
                txtListIdType.ReturnstringId = row.IDTypeId.ToString();
            }
            if (!row.IsIDTypeNameNull())
            {
                txtListIdType.textBox.Text = row.IDTypeName;
            }
            if (!row.IsMobileNull())
            {
                // Mobile and telephone go through SetMob and SetTel, which limit longer values to
                // 15 characters in the box.
                SetMob(row.Mobile);
            }
            if (!row.IsTelephoneNull())
            {
                SetTel(row.Telephone);
            }
            if (!row.IsBirthDateNull())
            {
                dtBirthday.Value = row.BirthDate;
            }
            
            // The address is only filled when the box is empty, so an address already typed is
            // kept. A successful ID parse below still replaces it.
            if (txtHelpAddress.Text.Trim().Length == 0 && !row.IsAddressNull())
            {
                txtHelpAddress.Text = row.Address;
            }
            if (!row.IsCountryNameNull())
            {
                txtListCountry.textBox.Text = row.CountryName;
            }
            if (!row.IsEthnicNameNull())
            {
                txtListNation.textBox.Text = row.EthnicName;
            }
            if (!row.IsFavouritesNull())
            {
                txtFavourites.Text = row.Favourites;
            }

            // When the row has no company or no sales manager, that box is blanked so the previous
            // guest's value does not remain.
            if (!row.IsCompanyIdNull())
            {
                txtListCompany.ReturnstringId = row.CompanyId.ToString();
            }
            else
            {
                txtListCompany.textBox.Text = "";
            }
            if (!row.IsSalesManageIdNull())
            {
                txtListCustomerManage.ReturnstringId = row.SalesManageId.ToString();
            }
            else
            {
                txtListCustomerManage.textBox.Text = "";
            }

            // The company name is written after the company id, so the displayed text ends up as
            // the row's CompanyName whenever it is present.
            if (!row.IsCompanyNameNull())
            {
                txtListCompany.textBox.Text = row.CompanyName;
            }
            if (!row.IsSalesManageIdNull())
            {
                txtListCustomerManage.ReturnstringId = row.SalesManageId.ToString();
            }

            if (!row.IsCustomerRankIdNull())
            {
                txtListCustomerLevel.ReturnstringId = row.CustomerRankId.ToString();
            }

            // This uses the same ID parsing as SetControlValue. Because it runs last, parsed sex,
            // birthday and address win over the row's stored values.
            if (!row.IsIDNoNull())
            {
                txtIdNo.Text = row.IDNo;
                try
                {
                    String gender;
                    DateTime birthday;
                    String address;
                    if (txtListIdType.textBox.Text == "身份证")
                    {
                        if (txtIdNo.Text.Trim().Length > 0)
                        {
                            if (!m_IdentityCardAnalyse.AnalyseIdentityCard(txtIdNo.Text, out address, out birthday, out gender))
                            {
                                HshotelMessage.CheckInformationMessage("证件号有误，应录入18位身份证号！");
                                txtIdNo.Text = "";
                                txtIdNo.Focus();
                                return;
                            }
                            CombHelpSex.Text = gender;
                            dtBirthday.Value = birthday;
                            txtHelpAddress.Text = address;
                        }
                    }
                    
                }
                catch (Exception)
                {
                    HshotelMessage.DeleteFaltMessage("证件号有误");
                    txtIdNo.Text = "";
                    txtIdNo.Focus();
                }
            }
        }

        /// <summary>
        /// 填充电话.
        /// 超过15位数会出现问题
        /// </summary>
        /// <param name="Tel">电话</param>
        private void SetTel(string Tel)
        {
            // A value of 15 characters or fewer replaces the box text. A longer value is appended
            // one character at a time to whatever the box already holds, stopping once the box
            // reaches 15 characters. For example, an 18-digit number with an empty box leaves its
            // first 15 digits. If the box already held 5 characters, only 10 new ones are taken.
            if (Tel.Length <= 15)
            {
                txtHelpTel.Text = Tel;
                return;
            }
            string s = "";
            for (int i = 0; i < Tel.Length; i++)
            {
                s = Tel.Substring(i, 1);
                if (s!="")
                {
                    txtHelpTel.Text += s;
                    if (txtHelpTel.Text.Length >= 15)//截取15位
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 填充手机.
        /// 超过15位数会出现问题
        /// </summary>
        /// <param name="Mobile">手机号</param>
        private void SetMob(string Mobile)
        {
            // Same rule as SetTel, applied to txtMobile: whole value up to 15 characters,
            // otherwise appended until the box holds 15.
            if (Mobile.Length <= 15)
            {
                txtMobile.Text = Mobile;
                return;
            }
            string s = ""; 
            for (int i = 0; i < Mobile.Length; i++)
            {
                s = Mobile.Substring(i, 1);
                if (s!="")
                {
                    txtMobile.Text += s;
                    if (txtMobile.Text.Length >= 15)//截取15位
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the guest by GuestId into the shared fields m_GuestDT and m_GuestRow and shows
        /// the stored photo when there is one.
        /// </summary>
        private void SetPhoto(Guid GuestId)
        {
            m_GuestDT = mGuest.GetGuestsByGuestId(GuestId);
            if (m_GuestDT.Rows.Count > 0)
            {
                m_GuestRow = m_GuestDT[0];
                if (!m_GuestRow.IsPhotoNull())
                {
                    pbImage.Image = Image2Bytes.LoadImage(m_GuestRow.Photo);
                }
            }

            // The customer photo is only tried when no image is showing and the guest has a
            // CustomerId. An image already in pbImage from earlier stays and skips this lookup.
            // Any exception from GetPhoto is swallowed, which leaves the image as it was.
            if (pbImage.Image == null && m_GuestDT.Rows.Count > 0 && !m_GuestDT[0].IsCustomerIdNull())
            {
                try
                {
                    pbImage.Image = m_Customer.GetPhoto(m_GuestDT[0].CustomerId);
                }
                catch { }
            }
        }

        /// <summary>
        /// 设定入住人数
        /// </summary>
        private void SetPeopleCount()
        {
            // When the setting PeopleCount4CheckIn is "0", the count is always 1 and the room is
            // not consulted.
            if (mSetting.PeopleCount4CheckIn == "0")
            {
                txtCustomerNumber.textBox1.Text = "1";
                return;
            }

            // The room number comes from the list control when it is visible, otherwise from the
            // plain text box. A matching room uses BedsCount when BedStyle is not null and 1 when
            // it is; for example, BedStyle set with BedsCount 2 gives "2". No match leaves the
            // count unchanged. The loop does not stop at a match, so the last matching row wins.
            if (txtListRoomNo.Visible )
            {
                if (txtListRoomNo.textBox.Text.Trim().Length > 0)
                {
                    foreach (CommonInfo4HotelDataSet.V_RoomsRow vRoom in m_VRoomsDT)
                    {
                        if (vRoom.RoomNo == txtListRoomNo.textBox.Text.Trim())
                        {
                            if (!vRoom.IsBedStyleNull())
                            {
                                txtCustomerNumber.textBox1.Text = vRoom.BedsCount.ToString();
                            }
                            else
                            {
                                txtCustomerNumber.textBox1.Text = "1";
                            }
                        }
                    }
                }
                
            }
            else if (txtRoomNo.Text.Trim().Length>0)
            {
                foreach (CommonInfo4HotelDataSet.V_RoomsRow vRoom in m_VRoomsDT)
                {
                    if (vRoom.RoomNo == txtRoomNo.Text.Trim())
                    {
                        if (!vRoom.IsBedStyleNull())
                        {
                            txtCustomerNumber.textBox1.Text = vRoom.BedsCount.ToString();
                        }
                        else
                        {
                            txtCustomerNumber.textBox1.Text = "1";
                        }
                    }
                }
            }
        }

        #endregion
        #region 事件区
        private void ChangeCompany()
        {
            // A blank company clears the sales manager and hides its list. No pricing is changed
            // in that case.
            if (txtListCompany.textBox.Text.Trim() == "")
            {
                txtListCustomerManage.textBox.Text = "";
                txtListCustomerManage .ShowList=false;
                return;
            }

            // rCompanyRow is only replaced when the list has a selected row; otherwise the
            // previous company row is kept and used below.
            if (txtListCompany.SelectedRow != null)
            {
                rCompanyRow = (CustomersRelationsDataSet.CompaniesRow)txtListCompany.SelectedRow;
            }

            // Hour-room pricing uses business type "2" with the company id. HourRoomPriceType 2
            // selects charge-based pricing; any other value, or null, selects fixed pricing. A
            // room type must be selected, because SelectedRow is cast and then dereferenced.
            if (cbHourRoom.Checked)
            {
                if (rCompanyRow == null)
                {
                    return;
                }
                UseId = rCompanyRow.Id.ToString();
                BType = "2";
                drowRoomType = (CommonInfo4HotelDataSet.RoomTypesRow)txtListRoomType.SelectedRow;
                if (!drowRoomType.IsHourRoomPriceTypeNull() && drowRoomType.HourRoomPriceType == 2)
                {
                    SetHourRoomByCharge(BType, UseId, drowRoomType.Id);
                }
                else
                {
                    SetHourRoomByFix(BType, UseId, drowRoomType.Id);
                }
            }
            else
            {
                // Without hour rooms, the company's agreement rate type is looked up.
                // GetRoomRateType must run before beginTime and endTime are read, because the
                // validity window is read from the same object.
                RoomRateTypeApply2Company roomRateTy4Discount = new RoomRateTypeApply2Company();

                mRoomRateTypeRow = roomRateTy4Discount.GetRoomRateType(new Guid(txtListCompany.ReturnstringId));
                if (mRoomRateTypeRow != null)
                {
                    DateTime dt = HsHotelEnvironment.GetServerDatetime();
                    // The agreement rate applies only while the server time lies between beginTime
                    // and endTime, both ends included.
                    if (roomRateTy4Discount.beginTime <= dt && roomRateTy4Discount.endTime >= dt)
                    {
                        SetTxtListRoomRateTypeFilter(mRoomRateTypeRow);
                        txtListRoomRateType.ReturnstringId = mRoomRateTypeRow.Id.ToString();
                        if (txtListRoomRateType.textBox.Text != "" &&
                            txtListRoomRateType.ReturnstringId != "" &&
                            txtListRoomRateType.ReturnstringId != null)
                        {
                            // The rate is fetched for the chosen rate type and room type on
                            // today's server date.
                            txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId),
                                new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();//查询房价
                            // Every rate type except the one named 自由折扣房价 locks the rate box and
                            // applies its rules through SetRoomRateByRoomRateTypeId. The
                            // free-discount type leaves the rate editable.
                            if (mRoomRateTypeRow.RoomRateTypeName != "自由折扣房价")
                            {
                                txtRoomRate.Enabled = false;
                                SetRoomRateByRoomRateTypeId(mRoomRateTypeRow);
                            }
                            else
                            {
                                txtRoomRate.Enabled = true;
                            }

                            // Departure takes the first agreement-delay row's HalfDayTime joined
                            // to today's server date, reduced to hours and minutes. For example,
                            // HalfDayTime "14:00" sets the time to 14:00. With no delay rows, the
                            // reservation's departure date is used.
                            dtAgreementCompany4Delay = mDelag.GetAgreementCompanyByCompanyId(new Guid(txtListCompany.ReturnstringId));
                            if (dtAgreementCompany4Delay.Rows.Count > 0)
                            {
                                foreach (AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayRow dr in dtAgreementCompany4Delay)
                                {
                                    DateTime d = HsHotelEnvironment.GetServerDatetime();
                                    DateTime date = d.Date;
                                    DateTime HalfDayTime = Convert.ToDateTime(date.ToString("yyyy-MM-dd") + " " + dr.HalfDayTime);
                                    string t = HalfDayTime.ToString("HH:mm");
                                    dtDepartureTime.Value = Convert.ToDateTime(Convert.ToDateTime(t).ToString("t"));
                                    break;
                                }
                            }
                            else
                            {
                                dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                            }
                        }
                        else
                        {
                            txtRoomRate.Text = "0";
                            txtRoomRate.Enabled = false;
                        }
                    }
                    else
                    {
                        // Outside the valid period, departure is reset, a message is shown and the
                        // rate type falls back to the first row of m_RoomRateTypesDT. The early
                        // return also skips the sales manager lookup below.
                        dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                        HshotelMessage.CheckInformationMessage("为协议客户“" + txtListCompany.textBox.Text + "”设置的协议房价不在有效期内，暂不能使用");
                        txtListRoomRateType.ReturnstringId = m_RoomRateTypesDT[0].Id.ToString();
                        txtListRoomRateType.Focus();
                        return;
                    }
                }
                else if (mRoomRateTypeRow == null)
                {
                    // Without an agreement rate type, the filter is cleared, the rate box is
                    // locked and the first general rate type is selected when any exists.
                    SetTxtListRoomRateTypeFilter(null);    
                    txtRoomRate.Enabled = false;  
                    if (m_RoomRateTypesDT.Rows.Count > 0)
                    {
                        rRoomRateTypeRow = m_RoomRateTypesDT.Rows[0] as CommonInfo4HotelDataSet.RoomRateTypesRow;

                        txtListRoomRateType.ReturnstringId = rRoomRateTypeRow.Id.ToString();
                    }
                    if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" && txtListRoomRateType.ReturnstringId != null)
                    {
                        SetRoomRateByRoomRateTypeId(rRoomRateTypeRow);
                        // For a new check-in from a reservation, a guest outside a group gets
                        // today's rate, while a group guest uses the GetRoomRate overload that
                        // takes no date.
                        if (OpenFlag == EnumOpenFormFlag.AddNew && m_Reservation4CheckIn && V_RegistrationGuestsRow != null)
                        {
                            if (V_RegistrationGuestsRow.IsRegistrationGroupIdNull())
                            {
                                txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId),//查询房价
                                   new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                            }
                            else
                            {
                                txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId),//查询房价
                                    new Guid(txtListRoomType.ReturnstringId)).ToString();
                            }
                        }

                    }
                    else
                    {
                        txtRoomRate.Text = "0";
                    }

                    // When a rate type is set and no reservation rate was taken above, this lookup
                    // sets the rate using today's server date.
                    if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" && txtListRoomRateType.ReturnstringId != null
                        && !(OpenFlag == EnumOpenFormFlag.AddNew && m_Reservation4CheckIn && V_RegistrationGuestsRow != null))
                    {
                        txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId),//查询房价
                           new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                    }
                    // This branch always resets departure to the reservation's departure date.
                    dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                }
            }

            #region 取得客户关系管理系统中销售经理并置入相应位置
            // The sales manager comes from the first of the company's customers that has a
            // SalesManageId. If none has one, the box is cleared and its list hidden.
            if (rCompanyRow != null)
            {
                Boolean SaleManager_InitValued = false;
                dtCustomers = m_Company.GetCustomers(rCompanyRow);
                if (dtCustomers.Rows.Count > 0)
                {
                    foreach (CustomersRelationsDataSet.CustomersRow dr in dtCustomers)
                    {
                        if (!dr.IsSalesManageIdNull())
                        {
                            txtListCustomerManage.ReturnstringId = dr.SalesManageId.ToString();
                            SaleManager_InitValued = true;
                            break;
                        }
                    }
                }
                if (!SaleManager_InitValued)//说明公司没有销售经理
                {
                    txtListCustomerManage.textBox.Text = "";
                    txtListCustomerManage.ShowList = false;
                }
            }
            #endregion
        }

        private void sGroupBoxEx2_Enter(object sender, EventArgs e)
        {

        }

        private void txtListRoomRateType_Load(object sender, EventArgs e)
        {

        }

        private void txtListRoomType_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This runs on every text change, including programmatic ones such as clearing the box.
        /// The trimmed number is checked against the black list, and on a hit the first match opens
        /// in FrmBlackName_iu as a modal dialog.
        /// </summary>
        private void txtIdNo_TextChanged(object sender, EventArgs e)
        {
            dtBlackName = mblackName.GetBlackNameByIDNO(txtIdNo.Text.Trim());
            if (dtBlackName.Rows.Count > 0)
            {
                FrmBlackName_iu iu = new FrmBlackName_iu();
                iu.openflg = EnumOpenFormFlag.Update;
                iu.drowBlackName = dtBlackName[0];
                iu.Text = "黑名单";
                iu.ShowDialog();
            }
        }

        private void LoadTimer_Tick(object sender, EventArgs e)
        {
        }

        private void cbHourRoom_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before the check box toggles, so an unchecked state here means hour
            // room is about to be switched on. Rooms whose type has StopOpenHour are collected and
            // the user is warned. The check box state is not changed here.
            if (!cbHourRoom.Checked)
            {
                string s = "";
                Boolean b = false;
                foreach (CheckInDataSet.V_RegistrationGuestsRow gr in iListV_RegistrationGuestsRow)
                {
                    foreach (CommonInfo4HotelDataSet.RoomTypesRow r in m_RoomTypeDataTable)
                    {
                        if (gr.RoomTypeId == r.Id && r.StopOpenHour)
                        {
                            s += gr.RoomNo + ";";
                            b = true;
                        }
                    }
                }
                if (b)
                {
                    // The trailing separator is removed, so "8101;8102;" is shown as "8101;8102".
                    s = s.Trim(';');
                    HshotelMessage.CheckInformationMessage("选中的房间:" + s + "所属房类不能开钟点，请重新添加房间");
                }
            }
        }

        private void btnWhyClubCard_Click(object sender, EventArgs e)
        {
            FrmWhyWalkIn verCard = new FrmWhyWalkIn();
            DialogResult clickOk = verCard.ShowDialog();
            if (clickOk == DialogResult.OK)
            {
                // OK without a card row means verification failed, and the dialog's ErrorMsg is
                // shown instead.
                if (verCard.WhyClubCardRow == null)
                {
                    HshotelMessage.CheckInformationMessage(verCard.ErrorMsg);
                }
                else
                {
                    try
                    {
                        // The verified card id and card type go onto m_RegistrationForm, and the
                        // card number is shown.
                        m_RegistrationForm.WhyCardId = verCard.WhyCardId;
                        mCCRow = verCard.WhyClubCardRow;
                        m_RegistrationForm.WhyCardTypeId = mCCRow.ClubCardTypeId;
                        txtClubCard.Text = mCCRow.ClubCardNo;//卡号

                        // Hour-room pricing for a card uses business type "1" with the card type
                        // id and the same charge-or-fixed choice as ChangeCompany.
                        if (cbHourRoom.Checked)
                        {
                            UseId = mCCRow.ClubCardTypeId.ToString();
                            BType = "1";
                            drowRoomType = (CommonInfo4HotelDataSet.RoomTypesRow)txtListRoomType.SelectedRow;
                            if (!drowRoomType.IsHourRoomPriceTypeNull() && drowRoomType.HourRoomPriceType == 2)
                            {
                                SetHourRoomByCharge(BType, UseId, drowRoomType.Id);
                            }
                            else
                            {
                                SetHourRoomByFix(BType, UseId, drowRoomType.Id);
                            }
                        }
                        else
                        {
                            // The card type's HalfDayTime4Club, joined to today's server date,
                            // becomes the departure time when a delay row exists. The company box
                            // is then cleared.
                            dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(mCCRow.ClubCardTypeId);
                            if (dtHotelClubCardType4Delay.Rows.Count > 0)
                            {
                                DateTime halfDayTime = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club.ToString());
                                dtDepartureTime.Value = halfDayTime;

                            }
                            txtListCompany.textBox.Text = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while applying the card is shown as a message and not
                        // rethrown.
                        HshotelMessage.CheckInformationMessage(ex.Message);
                    }
                }
            }
            else
            {
                // Cancelling with a card number present clears the card and guest fields. Sex
                // resets to 男 and the ID type to the first row of m_IdTypesDataTable.
                if (txtClubCard.Text.Trim().Length>0)
                {
                    #region 清空所有人员信息
                    txtClubCard.Text = "";
                    txtHelpClubCardNo.Text = "";
                    txtListHelpClubCardType.Text = "";
                    txtListHelpClubCardType.Height = txtListHelpClubCardType.Height;
                    txtHelpClubCardState.Text = "";
                    txtHelpClubCardMoney.Text = "";
                    txtHelpClubCardScore.Text = "";
                    CombHelpSex.Text = "男";//性别
                    txtListIdType.ReturnstringId = m_IdTypesDataTable[0].Id.ToString();
                    txtListCompany.Text = "";
                    txtIdNo.Text = "";
                    txtListCustomerManage.Text = "";
                    txtMobile.Text = "";
                    dtpHelpValidDt.Value = HsHotelEnvironment.GetServerDatetime();
                    cbHelpBalance.Checked = false;
                    cbHelpScore.Checked = false;
                    txtCustomerName.Text = "";
                    txtFavourites.Text = "";
                    txtListCustomerLevel.Focus();

                    #endregion
                    txtCustomerName.Focus();
                    // When the guest came from SetControlValue, a new GuestId detaches the cleared
                    // form from that guest. The VIP box is only reset when club cards imply VIP,
                    // and departure returns to the reservation's date.
                    if (SetGuestIdByClubCard) { V_RegistrationGuestsRow.GuestId = Guid.NewGuid(); }
                    pbImage.Image = null;
                    if (HotelEnvironmentSetting.IsClubCard4VIP())
                    {
                        cbVip.Checked = false;
                    }
                    dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;//离店时间重新赋值
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components, then lets the base form dispose its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
