/*
 * Handles field-level events of the walk-in check-in form and loads the lookup lists it binds to.
 * Date, hour-room, ID-number and club-card changes update one another through shared fields:
 * mCCRow holds the current club card, m_GuestsRow a matched history guest, and
 * V_RegistrationGuestsRow and iListV_RegistrationGuestsRow the registration being built. The
 * ID-number handler can load a guest and a card, and assigning the card number raises
 * txtClubCard_TextChanged, which selects an agreement rate plan and recomputes the room rate.
 * txtlistSelectFirst and several handlers index tables that txstListBinding fills, such as
 * m_RoomRateTypesDT, so they rely on it having run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;
using Obneza.Generic;
using Obneza.Common;

namespace Obneza.Hotel
{
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {
        /// <summary>
        /// 到店日期改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtGoDate_ValueChanged(object sender, EventArgs e)
        {
            System.DateTime ArrivalDate, DepartureDate;
            // Formatting to a date-only string and parsing it back drops the time of day, so the
            // result counts calendar days: arrival at 23:00 and departure at 01:00 the next day
            // give 1, not 0.
            System.DateTime dtstrArrivalTime = Convert.ToDateTime(this.dtArrivalDate.Value.ToString("yyyy-MM-dd"));
            ArrivalDate = Convert.ToDateTime(dtstrArrivalTime);
            DepartureDate = Convert.ToDateTime(this.dtDepartureDate.Value.ToString("yyyy-MM-dd"));
            // No clamping is applied, so a departure date before the arrival date shows a negative
            // count.
            this.txtDayNumber.Text = (DepartureDate - ArrivalDate).Days.ToString();
        }
        /// <summary>
        /// 导航到辅助信息(备注信息  随行人员)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabMessage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab is recognised by its displayed caption, so changing the auxiliary tab's text
            // stops this block from running.
            if (tabMessage.SelectedTab.Text == "辅助信息")
            {
                // The card-type list is enabled only for the sizing and focus calls and is
                // disabled again at the end, so it stays read-only while focus ends on the helper
                // name box.
                txtListHelpClubCardType.Height = txtListHelpClubCardType.textBox.Height;
                txtListHelpClubCardType.Enabled = true;
                txtListHelpClubCardType.Focus();
                txtHelpName.Focus();
                txtListHelpClubCardType.Enabled = false;
                // This replaces the shared mCCRow with the card found for the number in the helper
                // tab, which comHours_TextChanged and txtClubCard_TextChanged read later.
                mCCRow = m_ClubCard.GetAClubCard(txtHelpClubCardNo.Text.Trim());
                 
                // The helper tab shows copies of the main fields; it is refreshed every time the
                // tab is opened, so edits on the main tab show up here.
                txtHelpName.Text = this.txtCustomerName.Text;
                txtHelpCustomerType.Text = txtListCustomerType.textBox.Text;
                txtHelpCustomerLevel.Text =txtListCustomerLevel.textBox.Text;
                txtHelpCompany.Text = txtListCompany.textBox.Text;

                // Favourites from the matched history guest take precedence over those on the club
                // card; if neither source exists, the box keeps its current text.
                if (m_GuestsRow != null && !m_GuestsRow.IsFavouritesNull())
                {
                    this.txtFavourites.Text = m_GuestsRow.Favourites; 
                }
                else if (mCCRow != null)
                {
                    this.txtFavourites.Text = mCCRow.Favourites; 
                }
            }
        } 
        /// <summary>
        /// 钟点房选项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbHourRoom_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking long stay raises cbLongStay_CheckedChanged, which re-enables this box,
            // and only then is long stay disabled, so the two options never end up both checked.
            if (cbHourRoom.Checked)
            {
                //钟点房和长包房互斥
                cbLongStay.Checked = false;
                cbLongStay.Enabled = false;
            }
            else
            {
                cbLongStay.Enabled = true;
            } 

            // SetHourRoom runs on both checking and unchecking, so it must handle either state.
            SetHourRoom();
        }
         
        /// <summary>
        /// 钟点房时间选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comHours_TextChanged(object sender, EventArgs e)
        {
            // Text changes made while the hours combo is hidden are ignored.
            if (comHours.Visible)
            {
                strHours = comHours.Text; 
                dtDepartureDate.Value = HsHotelEnvironment.GetServerDatetime().AddHours(Convert.ToDouble(strHours.Trim()));
                dtDepartureTime.Value = dtDepartureDate.Value;
                // The combo's selected value is the default rate; it is replaced below only if a
                // club card is loaded and an hour-room price row matches.
                lbBegionRoomRate.textBox1.Text = comHours.SelectedValue.ToString();
                if (mCCRow != null)
                {
                    foreach (CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceRow HRRow in dtblHourRoom )
                    {
                        // The first row whose BaseDuration equals the chosen hours wins, e.g. "3"
                        // takes the club rate of the row with duration 3; with no match the
                        // default rate stays.
                        if (HRRow.BaseDuration == Convert.ToInt32(comHours.Text))
                        {
                            lbBegionRoomRate.textBox1.Text = HRRow.ClubHourRoomRate.ToString();
                            break;
                        } 
                    }
                }
                // The rate is written to the room-rate box. The selected rate-type row is then
                // passed to SetRoomRateByRoomRateTypeId, the same step the ID-number and card
                // handlers use after choosing a rate type.
                txtRoomRate.Text = lbBegionRoomRate.textBox1.Text; 
                SetRoomRateByRoomRateTypeId((CommonInfo4HotelDataSet.RoomRateTypesRow)this.txtListRoomRateType.SelectedRow);
            }
        }
        /// <summary>
        /// 长包房选项框改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbLongStay_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the hour-room box raises cbHourRoom_CheckedChanged, which also runs
            // SetHourRoom and re-enables this box, before the hour-room box itself is disabled.
            if (cbLongStay.Checked)
            {
                //钟点房和长包房互斥
                cbHourRoom.Checked = false;
                cbHourRoom.Enabled = false;
            }
            else
            {
                cbHourRoom.Enabled = true;
            } 
        }
         

        /// <summary>
        /// KeyPress事件 屏蔽键盘录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CombHelpSex_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is swallowed, so the sex can only be chosen from the list.
            e.Handled = true; 
        }
        /// <summary>
        /// KeyUp事件 往回退格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CombHelpSex_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys that raise no KeyPress, such as Delete, can still clear the text; in that case
            // it falls back to the male option, which is also the default set in
            // txtlistSelectFirst.
            if (CombHelpSex.Text.Trim() == "")
            {
                this.CombHelpSex.Text = "男";
            } 
        }
        /// <summary>
        /// 焦点离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CombHelpSex_Leave(object sender, EventArgs e)
        {
            // Only the row flagged as the primary registration form gets the name and sex. The
            // other companion rows are rebound unchanged.
            if (this.iListV_RegistrationGuestsRow.Count > 0)
            {

                for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {
                    if (iListV_RegistrationGuestsRow[i].IsPrimaryForm)
                    {
                        iListV_RegistrationGuestsRow[i].GuestName = txtCustomerName.Text.Trim();
                        iListV_RegistrationGuestsRow[i].Sex = CombHelpSex.Text;
                    }
                    // Setting DataSource to null and then back to the same list makes the binding
                    // source reset, so the grid shows the edited values.
                    V_RegistrationFormBindingSource.DataSource = null;
                    V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
                    this.dgvCustomerAll.DataSource = V_RegistrationFormBindingSource;
                }
            }
            // Focus always moves on to the nation list once the sex box is left.
            this.txtListNation.Focus();
        }
         
        /// <summary>
        /// 座位预订单号发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReserveNo_ValueChanged(object sender, EventArgs e)
        { 
        }
        /// <summary>
        /// 座位预订单号改离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReserveNo_Leave(object sender, EventArgs e)
        {  
        }
        /// <summary>
        /// 座位预订单号Validated事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReserveNo_Validated(object sender, EventArgs e)  
        {  
        }
        /// <summary>
        /// 客名离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCustomerName_Leave(object sender, EventArgs e)
        {
            // The trimmed name is written back so the box and the guest rows hold the same text.
            this.txtCustomerName.Text = txtCustomerName.Text.Trim();
            if (this.iListV_RegistrationGuestsRow.Count > 0)
            {
                
                for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {
                    if (iListV_RegistrationGuestsRow[i].IsPrimaryForm)
                    {
                        iListV_RegistrationGuestsRow[i].GuestName = txtCustomerName.Text.Trim();
                        iListV_RegistrationGuestsRow[i].Sex = CombHelpSex.Text;
                    }
                    // A row whose name still contains the companion placeholder text takes the
                    // typed name once a name exists, e.g. a placeholder companion row is renamed
                    // to the primary guest's name.
                    if (iListV_RegistrationGuestsRow[i].GuestName.Contains("同行客人") && this.txtCustomerName.Text.Length > 0)
                    {
                        iListV_RegistrationGuestsRow[i].GuestName = txtCustomerName.Text.Trim(); 
                    }
                    V_RegistrationFormBindingSource.DataSource = null;
                    V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
                    this.dgvCustomerAll.DataSource = V_RegistrationFormBindingSource;
                }
            } 
        }
 
        /// <summary>
        /// 将输入法设置成半角输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtIdNo_Enter(object sender, EventArgs e)
        {
            // Entering the ID box switches the keyboard to the system's default input language.
            InputLanguage.CurrentInputLanguage = InputLanguage.DefaultInputLanguage;
        } 

        /// <summary>
        /// 证件号离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtIdNo_Validated(object sender, EventArgs e)
        { 
            string sAddress, strSex;
            DateTime dateBirthday;
            // Server time is read once here and used below to check whether the club card is still
            // valid.
            DateTime dateTimeNow = HsHotelEnvironment.GetServerDatetime();
            try
            {  
                // Only the resident ID card type is parsed. For any other type the method returns
                // at once, which also skips the history-guest and club-card lookups further down.
                if (txtListIdType.textBox.Text == "身份证")
                {
                    if (txtIdNo.Text.Trim().Length > 0)
                    { 
                       // When parsing fails, the box is cleared and refocused and the method
                       // stops, so no lookup runs on an invalid number.
                       if(!m_IdentityCardAnalyse.AnalyseIdentityCard(this.txtIdNo.Text, out sAddress, out dateBirthday, out strSex))
                       {         
                           HshotelMessage.CheckInformationMessage("证件号有误，应录入18位身份证号！");
                           this.txtIdNo.Text = "";
                           this.txtIdNo.Focus();
                           return;
                       }
                       this.CombHelpSex.Text = strSex;
                       dtBirthday.Value = dateBirthday; 
                       // An address the user has already typed is kept; the parsed address only
                       // fills an empty box.
                       if (txtHelpAddress.Text.Trim().Length == 0)
                       {
                           txtHelpAddress.Text = sAddress;
                       }
                    }
                }
                else
                {
                    return;
                }
            }
            catch(Exception)
            {
                // Any exception during parsing is treated like an invalid number: the box is
                // cleared and refocused.
                HshotelMessage.DeleteFaltMessage("证件号有误");
                this.txtIdNo.Text = "";
                this.txtIdNo.Focus();
                return;
            }
            // This point is reached only for the ID-card type; an empty number skips both lookups.
            if (txtIdNo.Text.Trim().Length > 0) //txtIdNo 不为空
            {
                HistoryGuestsDT = mGuest.GetGuestByIDNo(txtIdNo.Text.Trim());
                GuestDataSet.ClubCardsDataTable ClubCardDT = new GuestDataSet.ClubCardsDataTable();
                ClubCardDT = mGuest.GetClubCardByIDNO(txtIdNo.Text.Trim());
                // When several history guests share the number, the first one is used. It becomes
                // m_GuestsRow, which the helper tab also reads for favourites.
                if (HistoryGuestsDT.Rows.Count > 0)
                {
                    OpenFlag = EnumOpenFormFlag.NEW;
                    m_GuestsRow = HistoryGuestsDT[0];
                    SetCustomerMessage(m_GuestsRow);
                    // For an hour room this return also skips the club-card lookup below, so
                    // neither the agreement rate nor the card is applied.
                    if (cbHourRoom.Checked)
                    {
                        return;
                    }
                    #region  设置房价
                    // The rate comes from the rate type applied to this customer, priced for the
                    // selected room type on the server's current date. The room-type list must
                    // hold a Guid id here, otherwise new Guid throws.
                    CommonInfo4HotelDataSet.RoomRateTypesRow roomRateTypesRow_Id = mRoomRateTypeApply2Customer.GetRoomRateType(m_GuestsRow.Id);
                    if (roomRateTypesRow_Id != null)
                    {
                        this.txtListRoomRateType.ReturnstringId = roomRateTypesRow_Id.Id.ToString();
                        txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(this.txtListRoomRateType.ReturnstringId), new Guid(this.txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();

                        this.SetRoomRateByRoomRateTypeId(roomRateTypesRow_Id);
                    }
                    #endregion  
                    SetPhoto(m_GuestsRow.Id);  
                }
                // Only the first card for this ID number is checked. It is used when its status is
                // "2" and the server time is on or before its ValidDate.
                if (ClubCardDT.Rows.Count > 0 && ClubCardDT[0].Status == "2" && dateTimeNow <= ClubCardDT[0].ValidDate) //会员卡必须为“使用中状态”且在有效期内
                {
                    // mCCRow is assigned before the card number is written, because setting
                    // txtClubCard.Text raises txtClubCard_TextChanged, which reads mCCRow.
                    mCCRow = m_ClubCard.GetAClubCard(ClubCardDT[0].No);
                    txtClubCard.Text = ClubCardDT[0].No;
                    #region 检查延时设置
                    // When the card type has delay settings, only the first row is used. Its
                    // HalfDayTime4Club text is appended to today's date, e.g. 14:00 gives a
                    // departure time of today at 14:00.
                    dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(ClubCardDT[0].ClubCardTypeId);
                    if (dtHotelClubCardType4Delay.Rows.Count > 0)
                    {
                        DateTime dTimeDelayDepartureTime = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club.ToString());
                        this.dtDepartureTime.Value = dTimeDelayDepartureTime;
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// 证件类型发生改变,清空身份证明文本框值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtListIdType_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the number on a type change keeps a number parsed under the old type from
            // staying in the box.
            this.txtIdNo.Text = "";
        }
        /// <summary>
        /// 鼠标进入"退出事件"取消离开文本框房价的效验事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_MouseEnter(object sender, EventArgs e)
        {
            // With the pointer over the exit button, the room-rate Validating handler is detached,
            // so clicking exit while the rate box has focus is not held up by rate validation.
            this.txtRoomRate.Validating -=new CancelEventHandler(txtRoomRate_Validating);
        }
        /// <summary>
        /// 鼠标离开"退出事件"添加离开文本框房价的效验事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_MouseLeave(object sender, EventArgs e)
        {
            // The handler is re-attached when the pointer leaves, so each enter/leave pair removes
            // one subscription and adds one back.
            this.txtRoomRate.Validating += new CancelEventHandler(txtRoomRate_Validating);
        }
        #region 读会员卡信息
        /// <summary>
        /// 会员卡TextChanged事件读会员卡信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtClubCard_TextChanged(object sender, EventArgs e)
        {
            // Nothing is loaded from the card until mCCRow has been set.
            if (mCCRow == null)
            {
                return;
            }
            // For a card with no owner, a message is shown and the box is reset to the card's
            // number. If that number differs from the text, this assignment raises TextChanged
            // again.
            if (mCCRow.IsOwnerIdNull())  //会员卡未绑定会员
            {
                txtClubCard.Text = mCCRow.ClubCardNo;
                //会员卡状态
                HshotelMessage.CheckInformationMessage("此卡还未关联联系人");
            }
            if (!mCCRow.IsOwnerIdNull() && V_RegistrationGuestsRow != null)    //会员卡绑定会员
            {
                // The owner's data is loaded, then the photo. If the registration's guest has no
                // photo, the card owner's photo is used.
                getCustomerInformation(mCCRow);
                //读取照片
                this.SetPhoto(V_RegistrationGuestsRow.GuestId); 
                if (pbImage.Image == null)
                {
                    pbImage.Image = m_Customer.GetPhoto(mCCRow.OwnerId);
                } 
                //加载控件显示的值
                this.SetControlValue(V_RegistrationGuestsRow);  
            }
            // When a registration row is loaded, the card's bound member is marked as host of the
            // registration.
            if (V_RegistrationGuestsRow != null)
            {
                V_RegistrationGuestsRow.IsHost = true;//登记单中的绑定会员为主人
            }

            #region 会员卡类关联的协议价计划的加载
            // GetRoomRateType is called on this instance, and the validity window is read from the
            // same instance's beginTime and endTime afterwards, so both must use one object.
            RoomRateTypeApply2ClubCardType roomRate2ClubCardType = new RoomRateTypeApply2ClubCardType();
            // For an hour room the whole agreement-rate block is skipped; the hour-room rate set
            // by comHours_TextChanged stays.
            if (!cbHourRoom.Checked)//非钟点房的情况下
            {
                mRoomRateTypeRow = roomRate2ClubCardType.GetRoomRateType(mCCRow.ClubCardTypeId);

                if (mRoomRateTypeRow != null)
                {
                    DateTime dtNow = HsHotelEnvironment.GetServerDatetime();
                    // Both ends of the window are inclusive, so the plan is still usable at
                    // exactly endTime.
                    if (roomRate2ClubCardType.beginTime <= dtNow && roomRate2ClubCardType.endTime >= dtNow)
                    {
                       
                        // 如果控制房价先入住后调整,则等入住并调整后设定房价,否则不会覆盖
                        if (!HotelEnvironmentSetting.IsControlRoomRate() || !this.m_Reservation4CheckIn)
                        {
                            // The rate-type list is narrowed to the card's plan, and that plan is
                            // selected. A rate is looked up only when the list shows text and
                            // holds an id; otherwise it is 0.
                            SetTxtListRoomRateTypeFilter(mRoomRateTypeRow);
                            txtListRoomRateType.ReturnstringId = mRoomRateTypeRow.Id.ToString();
                            if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" && txtListRoomRateType.ReturnstringId != null)
                            {
                                this.txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(this.txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                            }
                            else
                            {
                                this.txtRoomRate.Text = "0";
                            }
                        }
                    }
                    else
                    {
                        // Outside the window, the first rate type is selected instead and the
                        // method returns, which also skips the VIP step at the end.
                        // m_RoomRateTypesDT must have at least one row, or indexing it throws.
                        HshotelMessage.CheckInformationMessage("为会员卡类别“" + mCCRow.ClubCardTypeName + "”设置的协议房价不在有效期内，暂不能使用协议房价");
                        txtListRoomRateType.ReturnstringId = m_RoomRateTypesDT[0].Id.ToString();
                        txtListRoomRateType.Focus();
                        return;
                    }
                }
                else
                {// 这里是该会员卡类型没有设定 协议房价

                    // 如果控制房价先入住后调整,则等入住并调整后设定房价,否则不会覆盖
                    if (!HotelEnvironmentSetting.IsControlRoomRate()  || !this.m_Reservation4CheckIn)
                    {
                        // With no plan for this card type, the filter is cleared, manual rate
                        // entry is disabled and the first rate type is selected.
                        SetTxtListRoomRateTypeFilter(null);
                        txtRoomRate.Enabled = false;
                        if (m_RoomRateTypesDT.Rows.Count > 0)
                        {
                            // rRoomRateTypeRow is shared with txtlistSelectFirst; if the table is
                            // empty, it keeps whatever row it held before.
                            rRoomRateTypeRow = m_RoomRateTypesDT.Rows[0] as CommonInfo4HotelDataSet.RoomRateTypesRow;
                            txtListRoomRateType.ReturnstringId = rRoomRateTypeRow.Id.ToString();
                        }
                        if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" && txtListRoomRateType.ReturnstringId != null)
                        {
                            this.SetRoomRateByRoomRateTypeId(rRoomRateTypeRow);
                            // For a check-in from a reservation, the rate is recomputed. Group
                            // registrations use the GetRoomRate overload without a date; the
                            // others price on the server's current date.
                            if (OpenFlag == EnumOpenFormFlag.Reserve
                                 && m_Reservation4CheckIn
                                 && V_RegistrationGuestsRow != null)
                            {
                                if (V_RegistrationGuestsRow.IsRegistrationGroupIdNull())     //查找所选择房价类型的房价
                                {
                                    this.txtRoomRate.Text = m_RoomRateType.GetRoomRate(
                                    new Guid(this.txtListRoomRateType.ReturnstringId),
                                    new Guid(this.txtListRoomType.ReturnstringId),
                                    HsHotelEnvironment.GetServerDatetime().Date).ToString();
                                }
                                else
                                {
                                    this.txtRoomRate.Text = m_RoomRateType.GetRoomRate(
                                   new Guid(this.txtListRoomRateType.ReturnstringId),
                                   new Guid(this.txtListRoomType.ReturnstringId)).ToString();
                                }
                            }

                        }
                        else
                        {
                            this.txtRoomRate.Text = "0";
                        }
                    }
                }
            }
            #endregion

            //将客人类型设置为会员
            if (HotelEnvironmentSetting.IsClubCard4VIP() && !mCCRow.IsOwnerIdNull())
            {
                this.cbVip.Checked = true;
            }
        }

        /// <summary>
        /// 选择预订类型事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtlistCenterType_ValueChanged(object sender, EventArgs e)
        {
            // Both a typed text and a selected row are required. A center type with a company
            // pushes that company into the company list and runs ChangeCompany.
            if (this.txtlistCenterType.textBox.Text.Trim().Length > 0 && this.txtlistCenterType .SelectedRow!=null )
            {
                mdrowCenterType = (ReserveDataSet.Hotel_ReserveCenterTypeRow)this.txtlistCenterType.SelectedRow;
                if (!mdrowCenterType.IsCompanyIdNull())
                {
                    this.txtListCompany.ReturnstringId = mdrowCenterType.CompanyId.ToString();
                    ChangeCompany();
                }
            }
        }
        #endregion

        #region 为了不让光标焦点离开 txtCustomerName

        /// <summary>
        /// Digits, Chinese characters, characters accepted by IsChar, backspace, space and the
        /// listed ASCII and full-width punctuation pass; every other character is dropped. As a
        /// form-level handler, it only sees keys typed into child controls when KeyPreview is on.
        /// </summary>
        private void FrmCheckin4Walkin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar) || IsChinese(e.KeyChar.ToString()) || IsChar(e.KeyChar.ToString()))
            {
                e.Handled = false; //允许输入
            }
            else if (Char.ToString(e.KeyChar) == "\b" || e.KeyChar == ' ')
            {
                e.Handled = false;//允许退格
            }
            else if (Char.ToString(e.KeyChar) == "," ||
               Char.ToString(e.KeyChar) == "." ||
               Char.ToString(e.KeyChar) == "，" ||
               Char.ToString(e.KeyChar) == "。" ||
               Char.ToString(e.KeyChar) == "！" ||
               Char.ToString(e.KeyChar) == "!" ||
               Char.ToString(e.KeyChar) == "?" ||
               Char.ToString(e.KeyChar) == "？" ||
               Char.ToString(e.KeyChar) == ";" ||
               Char.ToString(e.KeyChar) == "；")
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;//不允许输入
            }
        }

        /// <summary>
        /// 快键确认或保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckin4Walkin_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter triggers the OK button's click handlers, exactly as a mouse click would.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.btnOk.PerformClick();
            }
        }

        #endregion
       
        /// <summary>
        /// 窗体打开完成后控制光标的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckin4Walkin_Shown(object sender, EventArgs e)
        {
            // A form opened with a room already chosen starts at the guest count; otherwise it
            // starts at the room-type list.
            if (m_OpenWithRoomRowFlag)
            {
                this.txtCustomerNumber.Focus();
            }
            else
            {
                this.txtListRoomType.textBox.Focus();
            }
        }

        #region 集中获得各表的数据集并绑定

        /// <summary>
        /// 关闭窗体的时候关闭定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckin4Walkin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped so it no longer fires once the form is closing.
            // The port stays open while the timer runs, so it is closed here as well.
            bool portOpen = this.timer.Enabled;
            this.timer.Enabled = false;
            if (portOpen)
            {
                this.m_IDCardReaders.closecom();
            }
        }
     
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // While the sex combo is active, any dialog key, not only Enter, moves focus to the
            // ID-type list and is consumed there.
            if (this.ActiveControl is SComboBoxEx && ((SComboBoxEx)this.ActiveControl).Name == "CombHelpSex")
            {
                this.txtListIdType.Focus();
                return true;
            }
            else
            {
                // Elsewhere Enter moves to the next tab stop, wrapping at the end, and the key is
                // still passed on to the base handler.
                if (keyData == Keys.Enter)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
             return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Each lookup table is loaded and assigned to its binding source. Only the club-card-type
        /// load is wrapped, so a failure there shows its message and loading continues, while a
        /// failure in any other load propagates.
        /// </summary>
        private void   txstListBinding()
        {
            //房类
            m_RoomTypeDataTable = m_RoomType.GetRoomTypes();
            roomTypeBindingSource.DataSource = m_RoomTypeDataTable;
            //签证类型绑定
            m_VisaTypesDataTable = m_VisaType.GetVisaTypes();
            visaTypeBindingSource.DataSource = m_VisaTypesDataTable;


            //客人级别
            m_CustomerRanksDataTable = m_CustomerRank.GetCustomerRanks();
            customerLevelBindingSource.DataSource = m_CustomerRanksDataTable;
            //证件类别
            m_IdTypesDataTable = m_IdType.GetIDTypes();
            iDTypeBindingSource.DataSource = m_IdTypesDataTable;

            //房价折扣原因
            m_RoomRateDiscountReasonsDataTable = m_RoomRateDiscountReason.GetRoomRateDiscountReason();
            RoomRateDiscountReasonBindingSource.DataSource = m_RoomRateDiscountReasonsDataTable;
             
            try
            {
                m_ClubCardTypeDT = m_ClubCardType.GetClubCardTypes();
                ClubCardTypeBindingSource.DataSource = m_ClubCardTypeDT;
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage(ex.Message);
            }
            //房间绑定
            m_VRoomsDT = m_room.GetV_Rooms(EnumRoomStatus.All);
            RoomNoBindingSource.DataSource = m_VRoomsDT;
            //房价类型绑定
            m_RoomRateTypesDT = m_RoomRateType.GetRoomRates();
            RoomRateTypeBindingSource.DataSource = m_RoomRateTypesDT;

            //客人类型绑定
            m_GuestCateDT = m_GuestCategory.GetGuestCategories();
            CustomerTypeBindingSource.DataSource = m_GuestCateDT;
            //绑定单位
            m_CompanyDt = companies.GetCompaniesByContract(HsHotelEnvironment.GetServerDatetime());
            CompanyBindingSource.DataSource = this.m_CompanyDt;

            //民族
            m_NationDT = m_Nation.GetNations();
            NationBindingSource.DataSource = m_NationDT;
            //国籍
            m_CountryDT = m_Country.GetCountries();
            CountryBindingSource.DataSource = m_CountryDT;

            //客房经理绑定
            m_EmployeeDT = m_Employee.GetEmployees(true);
            CustomerManageBindingSource.DataSource = m_EmployeeDT;
            //绑定合约单位
            m_AgenciesDT = m_Agency.GetAgencies();
            AgencyBindingSource.DataSource = m_AgenciesDT;
            //绑定预订类型
            ReserveTypeDT = mReserveType.GetReserveTypes();
            ReserveTypebindingSource.DataSource = ReserveTypeDT;
            #region 绑定预订渠道
            //绑定预订渠道
            ReserveChannelsDT = mReserveChannel.GetReserveChannels();
            ReserveChannelbindingSource.DataSource = ReserveChannelsDT;
             
            #endregion
            vReservationFormsDT = m_Reserve.GetReservationForms();
            ReserveNoBindingSource.DataSource = vReservationFormsDT;

            //预订类型
            dtCenterType = mReserveCenterType.GetReserveCenterType();
            this.ReserveCenterTypeBindingSource.DataSource = dtCenterType;   
           // The first reservation center type is preselected when any exist.
           if(dtCenterType.Rows.Count>0)
           {
               txtlistCenterType.ReturnstringId = dtCenterType[0].Id.ToString(); 
           }
        }

        /// <summary>
        /// 根据窗口对象的 列表数据,设置第一条选中
        /// </summary>
        private void   txtlistSelectFirst()
        {

            //房类下列框
            if (this.m_RoomTypeDataTable.Rows.Count > 0)
            {
                // Selecting the first room type also filters the room-number list to that type,
                // e.g. RoomTypeId='<that id>'.
                mRoomRow = m_RoomTypeDataTable.Rows[0] as CommonInfo4HotelDataSet.RoomTypesRow;
                txtListRoomType.ReturnstringId = mRoomRow.Id.ToString();
                m_filterString = "RoomTypeId='";
                m_filterString = m_filterString + txtListRoomType.ReturnstringId + "'";
                txtListRoomNo.BindingSourceFilterString = m_filterString;
            }

            //证件类别下列框
            if (this.m_IdTypesDataTable.Rows.Count > 0)
            {  
                mIDTypesRow = this.m_IdTypesDataTable.Rows[0] as HotelBaseInfoDataSet.IDTypesRow;
                txtListIdType.ReturnstringId = mIDTypesRow.Id.ToString();
            }

            //房价类型下列框
            if (this.m_RoomRateTypesDT.Rows.Count > 0)
            {
                rRoomRateTypeRow = this.m_RoomRateTypesDT.Rows[0] as CommonInfo4HotelDataSet.RoomRateTypesRow;
                txtListRoomRateType.ReturnstringId = rRoomRateTypeRow.Id.ToString();                     //首次打开房价类型
                // With a rate type selected, manual entry of the room rate is disabled.
                this.txtRoomRate.Enabled = false;
            }
            //民族下拉列表
            if (this.m_NationDT.Rows.Count > 0)
            {
                mNationsRow = this.m_NationDT.Rows[0] as HotelBaseInfoDataSet.NationsRow;
                txtListNation.ReturnstringId = mNationsRow.Id.ToString();
            }
            //国家
            if (this.m_CountryDT.Rows.Count > 0)
            {
                mCountriesRow = this.m_CountryDT.Rows[0] as HotelBaseInfoDataSet.CountriesRow;
                txtListCountry.ReturnstringId = mCountriesRow.Id.ToString();
            } 
            // The sex defaults to the male option, the same value CombHelpSex_KeyUp restores when
            // the box is cleared.
            this.CombHelpSex.Text = "男";
            // A rate is looked up only when both a room type and a rate type exist, because both
            // ids are parsed as Guids; otherwise the rate is 0.
            if (this.m_RoomTypeDataTable.Rows.Count > 0 && this.m_RoomRateTypesDT.Rows.Count > 0)
            {
                this.txtRoomRate.Text = m_RoomRateType.GetRoomRate(
                    new Guid(this.txtListRoomRateType.ReturnstringId),
                    new Guid(this.txtListRoomType.ReturnstringId),
                    HsHotelEnvironment.GetServerDatetime().Date).ToString();
                // For a group registration opened from a reservation, the date-less GetRoomRate
                // overload replaces the rate just computed.
                if (OpenFlag == EnumOpenFormFlag.Reserve
                && m_Reservation4CheckIn
                && V_RegistrationGuestsRow != null
                && !V_RegistrationGuestsRow.IsRegistrationGroupIdNull())
                {
                    this.txtRoomRate.Text = m_RoomRateType.GetRoomRate(
                    new Guid(this.txtListRoomRateType.ReturnstringId),
                    new Guid(this.txtListRoomType.ReturnstringId)).ToString();     //查找所选择房价类型的房价
                }
            }
            else
            {
                this.txtRoomRate.Text = "0";
            } 
        }

        /// <summary> 
        /// 从配置文件读取指定键的值
        /// </summary>
        private string ReadHotelBusinessConfig(string key)
        {
            //配置文件的路径
            string strPath = System.AppDomain.CurrentDomain.BaseDirectory;
            // The INI file is expected next to the executable in the application's base directory;
            // the key is read from that path.
            string cfgIniFilePath = strPath + "HotelBusiness.exe.ini";
            return XmlConfigurationFileRW.IniReadValue(key, cfgIniFilePath);
        }

        /// <summary>
        /// Text fields of V_RegistrationGuestsRow are bound with OnValidation, so edits reach the
        /// row when a control validates; a null value shows as DBNull. The row must be set before
        /// this runs, and adding a binding for a property that is already bound throws, so it runs
        /// once per form.
        /// </summary>
        private void Databinding()
        {
            // 人数
            this.txtCustomerNumber.textBox1.DataBindings.Add("Text", this.V_RegistrationGuestsRow, "NumberOfAdults", false, DataSourceUpdateMode.OnValidation, System.DBNull.Value);
            this.txtChildren.DataBindings.Add("Text", this.V_RegistrationGuestsRow, "NumberOfChildren", false, DataSourceUpdateMode.OnValidation, System.DBNull.Value);
            // 证件号
            if (this.V_RegistrationGuestsRow.IsIDNoNull())
            {
                // After this, IDNo is never null, so the next check depends only on its length.
                this.V_RegistrationGuestsRow.IDNo = "";
            }
            if (!this.V_RegistrationGuestsRow.IsIDNoNull() && this.V_RegistrationGuestsRow.IDNo.Length > 0)
            {
                // The ID number is copied into the box, not bound, so later edits do not flow back
                // into the row through this path.
                this.txtIdNo.Text = this.V_RegistrationGuestsRow.IDNo;
            }
            // 客人喜好
            if (this.V_RegistrationGuestsRow.IsFavouritesNull())
            {
                // Null text columns are replaced with empty strings before binding, so the boxes
                // start empty instead of showing a null value.
                this.V_RegistrationGuestsRow.Favourites = "";
            }
            this.txtFavourites.DataBindings.Add("Text", this.V_RegistrationGuestsRow, "Favourites", false, DataSourceUpdateMode.OnValidation, System.DBNull.Value);
            // 备注
            if (this.V_RegistrationGuestsRow.IsRemarksNull())
            {
                this.V_RegistrationGuestsRow.Remarks = "";
            }
            this.txtRemark.DataBindings.Add("Text", this.V_RegistrationGuestsRow, "Remarks", false, DataSourceUpdateMode.OnValidation, System.DBNull.Value);

            // 客人级别
            if (this.V_RegistrationGuestsRow.IsCustomerRankNameNull())
            {
                this.V_RegistrationGuestsRow.CustomerRankName = "";
            }
            this.txtListCustomerLevel.DataBindings.Add("text", this.V_RegistrationGuestsRow, "CustomerRankName", false, DataSourceUpdateMode.OnValidation, System.DBNull.Value);
        }

        #endregion
    }
}
