/*
 * Handles the customer, club card and room fields of the walk-in check-in form. Choosing a guest
 * or swiping a club card fills the customer panel. It then picks either an hourly-room setup or a
 * room rate type and rate, and may set the departure time from agreement-company or club-card-type
 * delay rules. Room type, room number and rate type events feed one another: the type filters the
 * room list, a chosen room sets the type back, and each change reprices txtRoomRate through
 * m_RoomRateType.GetRoomRate, mostly for the server's date. Fields such as drowRoomType,
 * rRoomRateTypeRow, OpenFlag, m_GuestsRow and mCCRow are shared state that one handler writes and
 * a later one reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Obneza.Generic;
using Obneza.Common;

namespace Obneza.Hotel
{
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {
        #region 按钮事件

        //选择客人信息
        private void btnCustomer_Click(object sender, System.EventArgs e)
        {
            // Loads earlier guests whose records match the typed name. Only the row count is used
            // here, to decide what name the lookup dialog starts with.
            HistoryGuestsDT = mGuest.GetGuests(txtCustomerName.Text.Trim());


            FrmLookupGuest frmLookupGuest = new FrmLookupGuest();
            // With no matching history the dialog gets an empty name instead of the typed text, so
            // it does not open on a name that found nothing.
            if (HistoryGuestsDT.Rows.Count <= 0)
            {
                frmLookupGuest.MGuestName = "";
            }
            else
            {
                frmLookupGuest.MGuestName = txtCustomerName.Text.Trim();
            }
            frmLookupGuest.ShowDialog();


            // All the work below runs only when the dialog returns OK. Cancelling leaves every
            // field and the shared state as they were.
            if (frmLookupGuest.DialogResult == DialogResult.OK)
            {
                // Clears the old photo first so the check at the end can tell whether SetPhoto
                // found a picture for the new guest.
                pbImage.Image = null; 
                // OpenFlag taken from the dialog later chooses between the reservation branch and
                // the new-guest branch below.
                OpenFlag = frmLookupGuest.openFlag;
                m_GuestsRow = frmLookupGuest.GuestsRow;
                SetCustomerMessage(m_GuestsRow); //显示客人信息
              
                // Hourly room: passes the guest id with business type "3" and the selected room
                // type. Room types whose HourRoomPriceType is 2 go to SetHourRoomByCharge; a null
                // or any other value goes to SetHourRoomByFix. This path skips the rate-type
                // logic, the companion rows and the card score.
                if (cbHourRoom.Checked)
                {
                    #region[钟点房]
                    UseId = m_GuestsRow.Id.ToString();
                    BType = "3";
                    drowRoomType = (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow)txtListRoomType.SelectedRow;
                    if (!drowRoomType.IsHourRoomPriceTypeNull() && drowRoomType.HourRoomPriceType == 2)
                    {
                        SetHourRoomByCharge(BType, UseId, drowRoomType.Id);
                    }
                    else
                    {
                        SetHourRoomByFix(BType, UseId, drowRoomType.Id);
                    }
                    #endregion
                }
                else
                {
                    // The guest's agreed rate type is looked up when room-rate control is off, or
                    // when this is not a reservation check-in. Otherwise the current rate type is
                    // kept, and only the companion rows and the score are refreshed.
                    if (!HotelEnvironmentSetting.IsControlRoomRate() || (!m_Reservation4CheckIn))
                    {
                        // Loads the CRM customer for the guest into the applier, then asks the
                        // applier for that guest's rate type. A null result means no agreed type
                        // and leads to the default-rate branch.
                        mRoomRateTypeApply2Customer.CustomerRow = new Obneza.CRM.Customer().GetACustomer(m_GuestsRow.Id);
                        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow drRoomRateTypeNew = mRoomRateTypeApply2Customer.GetRoomRateType(m_GuestsRow.Id);
                        if (drRoomRateTypeNew != null)
                        {
                                DateTime serverDate = HsHotelEnvironment.GetServerDatetime();
                                // The agreement window must contain the server time and is
                                // inclusive at both ends. For example, a window ending today at
                                // 18:00 still applies at 18:00 but fails at 18:01.
                                if (mRoomRateTypeApply2Customer.beginTime <= serverDate && mRoomRateTypeApply2Customer.endTime >= serverDate)
                                {
                                    // Narrows the rate type list to the agreed type, selects it,
                                    // and prices it for the current room type on the server's date
                                    // before applying the type's rate settings.
                                    SetTxtListRoomRateTypeFilter(drRoomRateTypeNew);
                                    txtListRoomRateType.ReturnstringId = drRoomRateTypeNew.Id.ToString();
                                    txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                                    SetRoomRateByRoomRateTypeId(drRoomRateTypeNew);
                                    //crm
                                    dtAgreementCompany4Delay = mDelag.GetAgreementCompanyByCompanyId(new Guid(txtListCompany.ReturnstringId));
                                    // The selected company's delay rules set the departure time.
                                    // The loop breaks after its first pass, so only the first rule
                                    // row counts.
                                    if (dtAgreementCompany4Delay.Rows.Count > 0)
                                    {
                                        foreach (Obneza.HsHotelDAL.HotelDAL.AgreementCompany4DelayDataSet.Hotel_AgreementCompany4DelayRow dr in dtAgreementCompany4Delay)
                                        {
                                            // Builds today's date plus HalfDayTime, for example
                                            // HalfDayTime "14:00" gives the date followed by "
                                            // 14:00", then keeps only "HH:mm". The next line
                                            // parses that time-only text back, which yields
                                            // today's date at 14:00.
                                            string endTime = Convert.ToDateTime(Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().Date).ToString("yyyy-MM-dd") + " " + dr.HalfDayTime).ToString("HH:mm");
                                            dtDepartureTime.Value = Convert.ToDateTime(Convert.ToDateTime(endTime).ToString("t"));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // With no company delay rule, the departure time goes back
                                        // to the registration row's own departure date.
                                        dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                                    }
                                }
                                else
                                {
                                    // Expired agreement: shows a message, puts back the first rate
                                    // type in m_RoomRateTypesDT and returns at once. The companion
                                    // rows, card score and photo below are therefore not refreshed
                                    // on this path.
                                    Obneza.Generic.HshotelMessage.CheckInformationMessage("为联系人“" + m_GuestsRow.GuestName + "”设置的协议房价不在有效期内，暂不能使用");
                                    txtListRoomRateType.ReturnstringId = m_RoomRateTypesDT[0].Id.ToString(); //门市房价类型值
                                    txtListRoomRateType.Focus();
                                    return;//这样做的目的是为了让房价类型保持原样   
                                }

                        }
                        else
                        {
                            //第一次清除房价类型的筛选条件
                            SetTxtListRoomRateTypeFilter(null);
                            // No agreed rate type: clears the list filter, locks the rate box
                            // against typing and falls back to the first rate type.
                            txtRoomRate.Enabled = false;

                            // If m_RoomRateTypesDT is empty, rRoomRateTypeRow keeps whatever row
                            // it held before, and that row is what gets applied below.
                            if (m_RoomRateTypesDT.Rows.Count > 0)
                            {
                                rRoomRateTypeRow = m_RoomRateTypesDT.Rows[0] as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow;
                                txtListRoomRateType.ReturnstringId = rRoomRateTypeRow.Id.ToString();
                            }
                            // Prices only when both the shown text and the id are set. Otherwise
                            // the rate falls to "0" in the final else branch.
                            if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" && txtListRoomRateType.ReturnstringId != null)
                            {
                                SetRoomRateByRoomRateTypeId(rRoomRateTypeRow);
                                // Reservation check-in opened with no flag: a registration row
                                // without a group id is priced for the server's date, while a
                                // group registration uses the GetRoomRate overload that takes no
                                // date.
                                if (OpenFlag == EnumOpenFormFlag.Empty && m_Reservation4CheckIn)
                                {
                                    if (V_RegistrationGuestsRow != null)
                                    {
                                        if (V_RegistrationGuestsRow.IsRegistrationGroupIdNull())
                                        {
                                            txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                                        }
                                        else
                                        {
                                            txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId)).ToString();
                                        }
                                    }
                                }
                                else if (OpenFlag == EnumOpenFormFlag.NewAddGuest)
                                {
                                    RoomRateTypeApply2Company mRoomRateTypeApply2Company = new RoomRateTypeApply2Company();

                                    // New guest: a selected company takes over through
                                    // ChangeCompany. Without one, and with no mRoomRateTypeRow,
                                    // the first rate type and its price for today are used. Either
                                    // way the departure time is then reset from the registration
                                    // row.
                                    if (txtListCompany.textBox.Text != "" & txtListCompany.ReturnstringId != "" && txtListCompany.ReturnstringId != null)
                                    {
                                        ChangeCompany();
                                    }
                                    else if (mRoomRateTypeRow == null)
                                    {
                                        //第一次清除房价类型的筛选条件
                                        SetTxtListRoomRateTypeFilter(null);

                                        if (m_RoomRateTypesDT.Rows.Count > 0)
                                        {
                                            rRoomRateTypeRow = m_RoomRateTypesDT.Rows[0] as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow;
                                            txtListRoomRateType.ReturnstringId = rRoomRateTypeRow.Id.ToString();
                                        }
                                        if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" && txtListRoomRateType.ReturnstringId != null)
                                        {
                                            txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                                        }
                                        else
                                        {
                                            // No rate type is selected, so the rate is shown as
                                            // zero.
                                            txtRoomRate.Text = "0";
                                        }
                                        //抛出事件之后取最初设定的离店时间否则会根据刷客户卡、单位进行调整
                                        dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                                    }
                                    else
                                    {
                                        // A rate type row is already held, so only the departure
                                        // time is reset to the registration row's date.
                                        dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                                    }
                                }
                            }
                            else
                            {
                                txtRoomRate.Text = "0";
                            }
                        }
                    }
                    // Updates the companion rows: the primary row takes the typed name and sex.
                    // Any row whose name still contains the "同行客人" placeholder is renamed to the
                    // typed customer name, but only if that name is not empty.
                    if (iListV_RegistrationGuestsRow.Count > 0)
                    {
                        for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                        {
                            if (iListV_RegistrationGuestsRow[i].IsPrimaryForm)
                            {
                                iListV_RegistrationGuestsRow[i].GuestName = txtCustomerName.Text.Trim();
                                iListV_RegistrationGuestsRow[i].Sex = CombHelpSex.Text;
                            }

                            if (iListV_RegistrationGuestsRow[i].GuestName.Contains("同行客人") && txtCustomerName.Text.Length > 0)
                            {
                                iListV_RegistrationGuestsRow[i].GuestName = txtCustomerName.Text.Trim();
                            }
                            // Clearing DataSource before assigning the same list again makes the
                            // binding source reload. This lets the grid show the edited names.
                            V_RegistrationFormBindingSource.DataSource = null;
                            V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
                            dgvCustomerAll.DataSource = V_RegistrationFormBindingSource;
                        }
                    }
                    //客户的级别取最高会员卡
                    Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsDataTable mclubCard = new Obneza.CRM.ClubCard().GetClubCardsByOwnerId(m_GuestsRow.Id);
                    // Shows only the first card row's Score, formatted with "0", so 1234.6 shows
                    // as 1235. When there is no card or the score is null, 0 is shown.
                    if (mclubCard != null && mclubCard.Rows.Count > 0)
                    {
                        if (!mclubCard[0].IsScoreNull())
                            txtScores.Text = mclubCard[0].Score.ToString("0");//会员卡积分
                        else
                            txtScores.Text = "0";
                    }
                    else
                        txtScores.Text = "0";
                }
                // SetPhoto runs first. Only if it leaves no image and the guest has a CustomerId
                // is the CRM customer's photo used instead.
                SetPhoto(m_GuestsRow.Id);
                if(pbImage.Image==null&&!m_GuestsRow.IsCustomerIdNull())
                {
                    pbImage.Image = m_Customer.GetPhoto(m_GuestsRow.CustomerId);
                }

            }
        }

        //刷会员卡
        private void btnClubCard_Click(object sender, System.EventArgs e)
        {
            // Opens the card reader read-only. For the "Complete" chain type the reader is also
            // told to read score cards, and the returned card must have IsScore set or the handler
            // stops with a message.
            Obneza.CRM.FrmClubCard_ReadCard ReadClubCard = new Obneza.CRM.FrmClubCard_ReadCard();
            ReadClubCard.EnumClubCardAction = CRM.EnumClubCardAction.Action;
            ReadClubCard.IsReadCard = CRM.EnumReadClubCard.ReadOnly;
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                ReadClubCard.IsReadScoreClubcard = true;
            }
            ReadClubCard.ShowDialog();
            // OK returns fill the fields from the card. Any other result resets the customer
            // panel, but only if a card number was being shown.
            if (ReadClubCard.isOKReturn)
            {
                try
                {
                    Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow MClubCardRow = null;
                    pbImage.Image = null;
                    if (HsHotelEnvironment.ChainType4Hotel == "Complete")
                    {
                        MClubCardRow = ReadClubCard.DataRow as Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow;
                        if (!MClubCardRow.IsScore)
                        {
                            Obneza.Generic.HshotelMessage.CheckInformationMessage("请刷会员卡");
                            return;
                        }
                        // mCCRow keeps the swiped card as form state; the rest of this handler
                        // reads it.
                        mCCRow = MClubCardRow;
                    }
                    else
                    {
                        mCCRow = ReadClubCard.DataRow as Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow;
                    }

                    // Clearing first makes the new Text a real change even when the same card is
                    // swiped again, so any TextChanged handler on the box runs.
                    txtClubCard.Text = "";
                    txtClubCard.Text = mCCRow.ClubCardNo;

                    // Hourly room: uses the card type id with business type "1" and the same
                    // charge-or-fix choice as the guest lookup.
                    if (cbHourRoom.Checked)
                    {
                        #region[钟点房]
                        UseId = mCCRow.ClubCardTypeId.ToString();
                        BType = "1";
                        drowRoomType = (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow)txtListRoomType.SelectedRow;
                        if (!drowRoomType.IsHourRoomPriceTypeNull() && drowRoomType.HourRoomPriceType == 2)
                        {
                            SetHourRoomByCharge(BType, UseId, drowRoomType.Id);
                        }
                        else
                        {
                            SetHourRoomByFix(BType, UseId, drowRoomType.Id);
                        }
                        #endregion
                    }
                    else if (!mCCRow.IsCompanyIdNull())
                    {
                        // A card tied to a company: the "ClubCardDelayAheadAgreementCompany"
                        // setting, compared case-insensitively with "TRUE", decides whose rule
                        // wins. TRUE uses the card type's HalfDayTime4Club; anything else uses the
                        // company's HalfDayTime. Only the first rule row is read, and with no rows
                        // the departure time is left alone.
                        bool isClubcard4Delay = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ClubCardDelayAheadAgreementCompany").ToString().ToUpper() == "TRUE" ? true : false;
                        if (isClubcard4Delay)
                        {
                            dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(mCCRow.ClubCardTypeId);
                            if (dtHotelClubCardType4Delay.Rows.Count > 0)
                            {
                                // Joins the server date as "yyyy-MM-dd " with the stored time. For
                                // example, "12:00:00" becomes today at noon, which becomes the
                                // departure time.
                                DateTime endTime = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club);//取出格式为时分秒
                                this.dtDepartureTime.Value = endTime;
                            }
                        }
                        else
                        {
                            dtAgreementCompany4Delay = mDelag.GetAgreementCompanyByCompanyId(mCCRow.CompanyId);
                            if (dtAgreementCompany4Delay.Rows.Count > 0)
                            {
                                DateTime endTime = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd ") + dtAgreementCompany4Delay[0].HalfDayTime);//取出格式为时分秒
                                dtDepartureTime.Value = endTime;
                            }
                        }
                    }
                    else
                    {
                        // A card with no company always uses the card type's delay rule and then
                        // clears the company selection.
                        dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(mCCRow.ClubCardTypeId);
                        if (dtHotelClubCardType4Delay.Rows.Count > 0)
                        {
                            DateTime endTime = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club);//取出格式为时分秒
                            dtDepartureTime.Value = endTime;
                        }
                        txtListCompany.ReturnstringId = "";
                    }
                    
                }
                catch (System.Exception ex)
                {
                    // Any exception in the card handling, such as a bad cast of the returned row,
                    // is shown as a message, and the form stays open.
                    Obneza.Generic.HshotelMessage.DeleteFaltMessage(ex.Message);
                }
            }
            else
            {
                // Cancelling with no card shown changes nothing. Otherwise all card and customer
                // fields go back to defaults: sex "男", the first id type and the server time for
                // the validity date.
                if (txtClubCard.Text.Trim().Length > 0)
                {
                    txtClubCard.Text = "";

                    txtHelpClubCardNo.Text = "";
                    txtListHelpClubCardType.textBox.Text = "";
                    txtListHelpClubCardType.Height = txtListHelpClubCardType.textBox.Height;
                    txtHelpClubCardState.Text = "";
                    txtHelpClubCardMoney.Text = "";
                    txtHelpClubCardScore.Text = "";
                    CombHelpSex.Text = "男";
                    txtListIdType.ReturnstringId = m_IdTypesDataTable[0].Id.ToString();
                    txtListCompany.textBox.Text = "";
                    txtIdNo.Text = "";
                    txtListCustomerManage.textBox.Text = "";
                    txtHelpTel.Text = "";
                    txtMobile.Text = "";
                    dtpHelpValidDt.Value = HsHotelEnvironment.GetServerDatetime();
                    cbHelpBalance.Checked = false;
                    cbHelpScore.Checked = false;

                    txtCustomerName.Text = "";
                    txtFavourites.Text = "";
                    txtListCustomerLevel.textBox.Text = "";
                    txtListCustomerLevel.Height = txtListCustomerLevel.textBox.Height;
                    txtListCustomerLevel.Focus();
                    txtCustomerName.Focus();
                    
                    // When SetGuestIdByClubCard is set, the registration row gets a new random
                    // GuestId in place of the current one.
                    if (SetGuestIdByClubCard)
                    {
                        V_RegistrationGuestsRow.GuestId = System.Guid.NewGuid();
                    }

                    pbImage.Image = null;
                    
                    //取消会员卡时相应取消vip客户
                    if (HotelEnvironmentSetting.IsClubCard4VIP())
                        cbVip.Checked = false;

                    // Undoes any departure time set from the card's or company's delay rule.
                    dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                }
            }
        }

        //退出
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Hides the form and sets Cancel before closing, so a ShowDialog caller sees
            // DialogResult.Cancel.
            this.Visible = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region 控件事件
        private void txtListRoomType_ValueChanged(object sender, EventArgs e)
        {
            // The chosen room number may belong to the old type, so it is cleared on every type
            // change.
            txtListRoomNo.textBox.Clear();
            if (txtListRoomType.textBox.Text != "" && txtListRoomType.ReturnstringId != "" && txtListRoomType.ReturnstringId != null)
            {
                // drowRoomType is updated only when a type is selected. Otherwise the earlier row
                // stays and is the one checked for StopOpenHour below.
                drowRoomType = (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow)txtListRoomType.SelectedRow;
                if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" && txtListRoomRateType.ReturnstringId != null)
                {
                    // Reprices only when a rate type is already chosen. An empty room type text
                    // forces the rate to "0" just after.
                    txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                }
            }
            if (txtListRoomType.textBox.Text == "" || txtListRoomType.textBox.Text.Trim().Length <= 0)
            {
                txtRoomRate.Text = "0";
            }

            // A type with StopOpenHour turns off and hides the hourly option. Otherwise an already
            // checked hourly option is repriced for the new type with the one-argument overloads.
            if (drowRoomType.StopOpenHour)
            {
                cbHourRoom.Enabled = false;
                cbHourRoom.Checked = false;
                gbHourRooms.Visible = false;
            }
            else
            {
                cbHourRoom.Enabled = true;
                if (cbHourRoom.Checked)
                {
                    if (!drowRoomType.IsHourRoomPriceTypeNull() && drowRoomType.HourRoomPriceType == 2)
                    {
                        SetHourRoomByChange(drowRoomType);
                    }
                    else
                    {
                        SetHourRoomByFix(drowRoomType);
                    }
                }
            }
        }

        private void txtListRoomNo_Enter(object sender, System.EventArgs e)
        {
            // A room type is required first. Without one the user is sent back to the type list
            // and the room filter is left untouched.
            if (txtListRoomType.textBox.Text.Trim().Length <= 0)
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("请选择房间类型");
                txtListRoomType.Focus();
                return;
            }
            this.txtListRoomNo.textBox.Clear();
            RoomNoBindingSource.Filter = null;

            if (txtListRoomType.textBox.Text != "" && txtListRoomType.ReturnstringId != "" && txtListRoomType.ReturnstringId != null)
            {
                // Builds a filter such as RoomTypeId='<id>' so the room list only offers rooms of
                // the selected type.
                m_filterString = "RoomTypeId='";
                m_filterString = m_filterString + txtListRoomType.ReturnstringId + "'";


                txtListRoomNo.BindingSourceFilterString = m_filterString;
            }
        }

        private void txtListRoomNo_ValueChanged(object sender, EventArgs e)
        {
            string guestNameOrGroupName = "";
            Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable mV_BlockRooms = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable();
            // Reads the blocked-room entries for the typed room. The name shown in prompts is the
            // first entry's group name, or its guest name when the group name is null.
            mV_BlockRooms = m_Reserve.GetV_BlockRooms(txtListRoomNo.textBox.Text.Trim());
            if (mV_BlockRooms.Count > 0)
            {
                if (!mV_BlockRooms[0].IsGroupNameNull())
                {
                    guestNameOrGroupName = mV_BlockRooms[0].GroupName;
                }
                else
                {
                    guestNameOrGroupName = mV_BlockRooms[0].GuestName;
                }
            }
            Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable dt = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();

            if (txtListRoomNo.textBox.Text.Trim() != "")
            {
                dt = m_room.GetRooms(txtListRoomNo.textBox.Text.Trim());
                // When the room's first row has status 8 and blocked entries exist, the user is
                // asked about each entry in turn. Any "no" clears the room number and stops before
                // the registration rows are touched.
                if (dt.Count > 0 && (dt[0].Status == 8 && mV_BlockRooms.Count > 0))//为并且为选中,问用户：如果有其它预订的订单要入住的话咱放弃与其冲突的订单
                {
                    for (int i = 0; i < mV_BlockRooms.Count; i++)
                    {
                        if (!Obneza.Generic.HshotelMessage.DeleteQueryMessage("与“" + guestNameOrGroupName + "” 的订房冲突\r订单号：" + mV_BlockRooms[i].ReserveNo + "\r预抵时间：" + mV_BlockRooms[i].ArrivalDate.ToString("g") + "\r是否入住？"))
                        {
                            txtListRoomNo.textBox.Text = "";
                            return;
                        }
                    }
                }
            }

            // For each primary-form row, the list values are copied into V_RegistrationGuestsRow.
            // Then the rate is recomputed from the selected rate type. SetPeopleCount runs on
            // every path that gets this far.
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {
                    if (iListV_RegistrationGuestsRow[i].IsPrimaryForm)
                    {
                        txtList2Row(V_RegistrationGuestsRow);
                        SetValue2Vrow(V_RegistrationGuestsRow);
                    }
                }
                SetRoomRateByRoomRateTypeId(txtListRoomRateType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow);//房价要重新计算
            }
            SetPeopleCount();
        }

        private void txtListRoomNo_Validated(object sender, System.EventArgs e)
        {
            // Skips the sync when no room is chosen. Otherwise the room's RoomTypeId selects the
            // matching type, keeping type and room consistent.
            if (txtListRoomNo.ReturnstringId == null || txtListRoomNo.textBox.Text.Trim() == "")
            {
                return;
            }
            txtListRoomType.ReturnstringId = txtListRoomNo.SelectedRow["RoomTypeId"].ToString();
        }

        private void txtListRoomRateType_ValueChanged(object sender, System.EventArgs e)
        {
            if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" && txtListRoomRateType.ReturnstringId != null)
            {
                rRoomRateTypeRow = txtListRoomRateType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow;

                // The breakfast box simply mirrors the rate type's IsFreeBreakFast flag.
                if (rRoomRateTypeRow.IsFreeBreakFast == true)
                {
                    cbBreakFast.Checked = true;
                }
                else
                {
                    cbBreakFast.Checked = false;
                }

                // The "免费房" type is priced at 0.00 without a lookup. Every other type is priced
                // for today, except a reservation check-in with a group id, which uses the
                // overload that takes no date.
                if (txtListRoomRateType.textBox.Text.Trim() == "免费房")
                {
                    txtRoomRate.Text = "0.00";
                }
                else
                {
                    txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                    if(OpenFlag == EnumOpenFormFlag.Empty &&m_Reservation4CheckIn&& V_RegistrationGuestsRow != null && !V_RegistrationGuestsRow.IsRegistrationGroupIdNull())
                    {
                        txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId)).ToString();
                    }       
                }

                // Only the "自由折扣房价" type unlocks the rate box and shows the discount button. Every
                // type still has its rate settings applied.
                if (txtListRoomRateType.textBox.Text.Trim() != "自由折扣房价")
                {
                    txtRoomRate.Enabled = false;
                    SetRoomRateByRoomRateTypeId(txtListRoomRateType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow);
                    btnFreeDiscount4RoomType.Visible = false;
                }
                else if (txtListRoomRateType.textBox.Text.Trim() == "自由折扣房价")
                {
                    txtRoomRate.Enabled = true;
                    SetRoomRateByRoomRateTypeId(txtListRoomRateType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow);
                    btnFreeDiscount4RoomType.Visible = true;
                }

                // Choosing the "钟点房房价" type checks the hourly box if hourly rooms are allowed.
                // Otherwise it warns and sets only the shown text to "门市价"; the selected id is not
                // changed here.
                if (txtListRoomRateType.textBox.Text.Trim() == "钟点房房价")
                {
                    if (cbHourRoom.Enabled)
                    {
                        cbHourRoom.Checked = true;
                    }
                    else
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("不能开钟点房，将恢复为门市价");
                        txtListRoomRateType.textBox.Text = "门市价";

                    }
                }
            }
            else
            {
                // With no rate type selected, the rate is zero and breakfast is off.
                txtRoomRate.Text = "0";
                cbBreakFast.Checked = false;
            }
        }

        private void txtRoomRate_Validated(object sender, System.EventArgs e)
        {
            // Runs only for the free-discount type, and only after Validating has accepted the
            // text as a decimal. Rows of the current room type get the typed rate, and every row
            // gets the rate type id and name before the grid is rebound.
            if (txtListRoomRateType.textBox.Text.Trim() == "自由折扣房价" && iListV_RegistrationGuestsRow.Count > 0)
            {
                for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {
                    if (iListV_RegistrationGuestsRow[i].RoomTypeId.ToString() == txtListRoomType.ReturnstringId)
                    {
                        iListV_RegistrationGuestsRow[i].RoomRate = Convert.ToDecimal(txtRoomRate.Text);
                    }
                    iListV_RegistrationGuestsRow[i].RoomRateTypeId = (txtListRoomRateType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow).Id;
                    iListV_RegistrationGuestsRow[i].RoomRateTypeName = (txtListRoomRateType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow).RoomRateTypeName;
                }
                V_RegistrationFormBindingSource.DataSource = null;
                V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
                dgvCustomerAll.DataSource = V_RegistrationFormBindingSource;
            }
        }
        private void txtRoomRate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal minRoomrate = new decimal(0);
            if (txtListRoomRateType.textBox.Text.Trim() == "自由折扣房价")
            {
                Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow selectRow = txtListRoomType.SelectedRow as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow;
                // An empty rate defaults to the room type's RackRate, for example 388 becomes
                // "388.00", or "0.00" when no type is selected.
                if (txtRoomRate.Text.Trim() == "")
                {
                    if (selectRow != null)
                        txtRoomRate.Text = selectRow.RackRate.ToString("0.00");
                    else
                        txtRoomRate.Text = "0.00";
                }
                // Text that is not a number cancels validation with a message.
                if (!decimal.TryParse(txtRoomRate.Text.Trim(), out minRoomrate))
                {
                    Obneza.Generic.HshotelMessage.CheckInformationMessage("请输入有效的房价");
                    e.Cancel = true;
                    return;
                }
                // Employee number "001" skips the minimum-rate checks. For everyone else, ordinary
                // rooms are always checked, and shared rooms (IsSpellRoom) are checked only when
                // the operator holds "SpellRoom4MinRoomRate".
                if (HsHotelEnvironment.CurrentOperator.EmployeeNo != "001")//最低折扣务实房价起作用 操作员
                {
                    if (!IsSpellRoom)
                    {
                        #region
                        // For rows of the selected room type, a minimum above the entered rate
                        // cancels with a message. For example, a minimum of 200 rejects 180, while
                        // 220 stops the search. The loop keeps going after a rejection, so several
                        // matching rows can each show a message.
                        if (dtEmployeeMinRoomRate.Rows.Count > 0)
                        {
                            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateRow dr in dtEmployeeMinRoomRate)
                            {
                                if (selectRow != null && dr.RoomTypeId == selectRow.Id)
                                {
                                    if (dr.MinRoomRate > minRoomrate)
                                    {
                                        Obneza.Generic.HshotelMessage.CheckInformationMessage("房价不能小于操作员的最低折扣房价" + dr.MinRoomRate.ToString("0.00"));
                                        e.Cancel = true;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    else if (HsHotelEnvironment.Permit.Keys.Contains("SpellRoom4MinRoomRate"))
                    {
                        if (dtEmployeeMinRoomRate.Rows.Count > 0)
                        {
                            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateRow dr in dtEmployeeMinRoomRate)
                            {
                                if (selectRow != null && dr.RoomTypeId == selectRow.Id)
                                {
                                    if (dr.MinRoomRate > minRoomrate)
                                    {
                                        Obneza.Generic.HshotelMessage.CheckInformationMessage("房价不能小于操作员的最低折扣房价" + dr.MinRoomRate.ToString("0.00"));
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

            }
        }
        private void txtListCompany_ValueChanged(object sender, EventArgs e)
        {
            // A company change goes through ChangeCompany, the same routine the new-guest branch
            // of the guest lookup uses.
            ChangeCompany();

        }
        private void txtListCompany_Validated(object sender, System.EventArgs e)
        {
        }

        private void txtDayNumber_Leave(object sender, EventArgs e)
        {
            // Blank text counts as zero days: departure becomes the arrival time and the box is
            // set back to "0".
            if (txtDayNumber.Text.Trim() == "0" || txtDayNumber.Text.Trim().Length <= 0)
            {
                this.dtDepartureDate.Value = this.dtArrivalDate.Value;
                txtDayNumber.Text = "0";
            }
            else
            {
                // Departure is arrival plus the number of days. For example, the 10th plus 3 gives
                // the 13th at the same time of day. Non-numeric text shows a message instead.
                int dayNumber;
                if (int.TryParse(txtDayNumber.Text.Trim(), out dayNumber))
                    this.dtDepartureDate.Value = this.dtArrivalDate.Value.AddDays((double)dayNumber);
                else
                    Obneza.Generic.HshotelMessage.CheckInformationMessage("请输入有效的天数");
            }
        }

        #endregion
    }
}
