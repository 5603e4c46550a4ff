/*
 * Sets up a check-in form for walk-in or reservation guests when it loads, and handles adding
 * rooms, adding guests and editing a listed guest. The load handler branches three ways: whether
 * the form opened in Add mode, whether it came from a reservation, and whether a specific room row
 * was supplied. Along the way it fills the primary registration guest row and can create one extra
 * guest row per preselected room. iListV_RegistrationGuestsRow is the shared state: the add-room
 * and add-guest dialogs receive it and hand back a list that replaces it, and the grid is rebound
 * to it through V_RegistrationFormBindingSource each time. SetTxtListRoomRateTypeFilter hides rate
 * types the operator may not use, so it has to run after the hour-room checkbox state is settled.
 * When the ID card reader is configured and its port opens, a timer polls it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.CRM;
using Obneza.Empowerment;

namespace Obneza.Hotel
{
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {
        
        #region 事件程序/加载事件

        /// <summary>
        /// Only the first block depends on Add mode; the date setup, rate filter, settings and card
        /// reader code after it run in every mode. They all read V_RegistrationGuestsRow, so in any
        /// other mode that row must already be assigned before the form loads.
        /// </summary>
        private void FrmCheckin4Walkin_Load(object sender, EventArgs e)
        {
            // Set only when a reservation's club card delay rule has already fixed the departure
            // time. It stops the later copy of the guest row's departure date into dtDepartureTime
            // from overwriting that time.
            bool IsSetClubTime = false;
            if (OpenFlag == EnumOpenFormFlag.Add)
            {
                if (!m_Reservation4CheckIn)
                {
                    // Walk-in: a fresh guest row is created, and its FolioId becomes the primary
                    // folio id. The row is then marked as both the primary form and the primary
                    // guest of its room.
                    V_RegistrationGuestsRow = Reception.RegistrationForm.CreateNewRegistrationGuest(V_RegistrationGuestsDataTable);
                    V_RegistrationGuestsRow.IsSpellRoom = IsSpellRoom;
                    m_PrimaryFoliosId = V_RegistrationGuestsRow.FolioId;
                    SetIsPrimaryForm(V_RegistrationGuestsRow, true);
                    SetIsPrimaryGuest4Room(V_RegistrationGuestsRow, true);
                    
                }
                else
                {
                    // Reservation check-in: the first row of ilistVRegistrationGuestsRow is taken
                    // as the primary guest, so that list must hold at least one row here.
                    V_RegistrationGuestsRow = ilistVRegistrationGuestsRow[0];
                    //设置照片
                    if (!V_RegistrationGuestsRow.IsGuestIdNull())
                    {
                        SetPhoto(V_RegistrationGuestsRow.GuestId);
                    }
                    //如果是从团队中过来
                    if (!V_RegistrationGuestsRow.IsRegistrationGroupIdNull())
                    {
                        //长包房不能选
                        cbLongStay.Enabled = false;
                        cbLongStay.Visible = false;
                        // Guests arriving from a group also cannot use the club card button.
                        btnClubCard.Enabled = false;
                    }
                    //客源类型
                    if (!V_RegistrationGuestsRow.IsReserveCenterTypeIdNull())
                    {
                        // Searches the loaded centre types for the reservation's type, keeping the
                        // first match. If none matches, mdrowCenterType keeps whatever it held
                        // before.
                        foreach (ReserveDataSet.Hotel_ReserveCenterTypeRow rctr in dtCenterType)
                        {
                            if (rctr.Id == V_RegistrationGuestsRow.ReserveCenterTypeId)
                            {
                                mdrowCenterType = rctr;
                                break;
                            }
                        }
                        txtlistCenterType.ReturnstringId = mdrowCenterType.Id.ToString();
                    }
                    //客源类型不能修改
                    txtlistCenterType.Enabled = false;
                    //客户经理
                    if (!V_RegistrationGuestsRow.IsSalesManageIdNull())
                    {
                        // The account manager is filled only when the reservation row has one;
                        // otherwise the list keeps its default.
                        txtListCustomerManage.ReturnstringId = V_RegistrationGuestsRow.SalesManageId.ToString();
                    }
                }

                // These run before the room-specific settings below, which overwrite the room type
                // and read txtListRoomRateType.ReturnstringId for the rate.
                Databinding();
                txtlistSelectFirst();
                if (m_OpenWithRoomRowFlag)
                {
                    // Opened from a chosen room: the room type comes from that inventory row and
                    // is locked.
                    txtListRoomType.ReturnstringId = m_VRoomInventoryRow.RoomTypeId.ToString();
                    txtListRoomType.Enabled = false;
                    if (IsSpellRoom)
                    {
                        // A shared room cannot be an hour room or a long-stay room. In that case
                        // the user gets a message and the form closes, and the return skips the
                        // rest of the load.
                        if (m_VRoomInventoryRow.IsHourRoom || m_VRoomInventoryRow.IsLongStay)
                        {
                            HshotelMessage.CheckInformationMessage("长包房和钟点房不能拼房");
                            this.Close();
                            return;
                        }
                        // When the room is shared, its number is shown in the plain text box,
                        // fixed. Adding rooms and the hour and long-stay options are disabled
                        // because the room is already set.
                        txtRoomNo.Visible = true;
                        txtListRoomNo.Visible = false;
                        txtRoomNo.Text = m_VRoomInventoryRow.RoomNo;
                        txtRoomNo.Enabled = false;
                        btnAddRoom.Enabled = false;
                        cbHourRoom.Enabled = false;
                        cbLongStay.Enabled = false;
                    }
                    else
                    {
                        txtRoomNo.Visible = false;
                        txtListRoomNo.Visible = true;
                        txtListRoomNo.ReturnstringId = m_VRoomInventoryRow.RoomId.ToString();
                        txtListRoomNo.Enabled = false;
                    }
                    // The rate is looked up for today's server date from the selected rate type
                    // and room type. new Guid throws FormatException if either ReturnstringId is
                    // not a GUID string.
                    txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();

                    // iListRoomNo holds extra rooms picked along with this one. The primary row is
                    // filled from the controls first, so each copy made from it carries what was
                    // entered.
                    if (iListRoomNo.Count > 0)
                    {
                        dtDepartureDate.Value = V_RegistrationGuestsRow.DepartureDate;
                        dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                        txtList2Row(V_RegistrationGuestsRow);
                        SetValue2Vrow(V_RegistrationGuestsRow);
                        foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow vrirow in iListRoomNo)
                        {

                            // Each copy gets a new FolioId and RegistrationFormId, so every extra
                            // room has its own folio and form. It is marked host but not primary
                            // form, with Status 2, and its room fields come from the inventory
                            // row.
                            CheckInDataSet.V_RegistrationGuestsRow V_RegistrationGuestsRow2 = m_RegistrationForm.CreateNewRegistrationGuest(V_RegistrationGuestsRow);
                            V_RegistrationGuestsRow2.FolioId = Guid.NewGuid();
                            V_RegistrationGuestsRow2.IsPrimaryForm = false;
                            V_RegistrationGuestsRow2.IsHost = true;
                            V_RegistrationGuestsRow2.Status = 2;
                            V_RegistrationGuestsRow2.RegistrationFormId = Guid.NewGuid();
                            V_RegistrationGuestsRow2.RoomId = vrirow.RoomId;
                            V_RegistrationGuestsRow2.RoomName = vrirow.RoomNo;
                            V_RegistrationGuestsRow2.RoomNo = vrirow.RoomNo;
                            V_RegistrationGuestsRow2.RoomTypeId = vrirow.RoomTypeId;
                            V_RegistrationGuestsRow2.RoomTypeName = vrirow.RoomTypeName;
                            V_RegistrationGuestsRow2.RoomTypeNo = vrirow.RoomTypeNo;
                            // Example: with an empty primary guest name, room 808 gets the name
                            // "同行客人_808"; otherwise the copy takes the primary guest's name.
                            if (V_RegistrationGuestsRow.GuestName == "")
                            {
                                V_RegistrationGuestsRow2.GuestName = "同行客人_" + vrirow.RoomNo;
                            }
                            else
                            {
                                V_RegistrationGuestsRow2.GuestName = V_RegistrationGuestsRow.GuestName;
                            }
                            // Each extra room is priced by its own room type under the selected
                            // rate type.
                            V_RegistrationGuestsRow2.RoomRate = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), vrirow.RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date);

                            //根据酒店设置的默认入住人数设置入住人数

                            if (mSetting.PeopleCount4CheckIn == "0")
                            {
                                // A PeopleCount4CheckIn setting of "0" means one adult per room.
                                V_RegistrationGuestsRow2.NumberOfAdults = 1;
                            }
                            else
                            {
                                // Otherwise the adult count comes from the matching room in
                                // m_VRoomsDT. When its BedStyle is set, BedsCount is used, else 1.
                                // If no room number matches, NumberOfAdults keeps the value copied
                                // from the primary row.
                                foreach (CommonInfo4HotelDataSet.V_RoomsRow vri in m_VRoomsDT)
                                {
                                    if (vri.RoomNo == V_RegistrationGuestsRow2.RoomNo)
                                    {
                                        if (!vri.IsBedStyleNull())
                                        {
                                            V_RegistrationGuestsRow2.NumberOfAdults = vri.BedsCount;
                                        }
                                        else
                                        {
                                            V_RegistrationGuestsRow2.NumberOfAdults = 1;
                                        }
                                    }
                                }
                            }
                            iListV_RegistrationGuestsRow.Add(V_RegistrationGuestsRow2);
                        }

                        // The grid is bound to the list through the binding source, so edits to
                        // these rows show in the grid.
                        V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
                        dgvCustomerAll.DataSource = V_RegistrationFormBindingSource;
                    }


                }
                else
                {
                    if (m_Reservation4CheckIn)
                    {
                        // Without a chosen room, a reservation shows its already assigned room
                        // number as text, while a walk-in picks from the room list.
                        txtRoomNo.Visible = true;
                        txtListRoomNo.Visible = false;
                        txtRoomNo.Text = V_RegistrationGuestsRow.RoomNo;
                    }
                    else
                    {
                        txtRoomNo.Visible = false;
                        txtListRoomNo.Visible = true;
                    }

                }
                //如果是预订入住
                if (m_Reservation4CheckIn)
                {
                    // Reservation check-in: rooms come from the reservation, so only adding or
                    // editing guests is allowed. The hour-room options and the free-discount
                    // button are hidden.
                    btnAddRoom.Enabled = false;
                    btnAddGuest.Enabled = true;
                    btnModifyCustomerMessage.Enabled = true;
                    this.Text = "登记入住";
                    Row2txtList(V_RegistrationGuestsRow);
                    SetValue2Text(V_RegistrationGuestsRow);
                    cbHourRoom.Visible = false;
                    gbHourRooms.Visible = false;
                    btnFreeDiscount4RoomType.Visible = false;
                    if (txtListRoomRateType.textBox.Text.Trim() == "自由折扣房价")
                    {
                        txtRoomRate.Text = V_RegistrationGuestsRow.RoomRate.ToString("0.00");
                    }
                    // The rate is taken from the reservation row, formatted with two decimals, for
                    // example 288 becomes "288.00".
                    txtRoomRate.Text = V_RegistrationGuestsRow.RoomRate.ToString("0.00");
                    //当俱乐部卡卡号不为空时，取得该卡对应的延时定义
                    if (ReservationFormsRow != null && !ReservationFormsRow.IsClubCardNoNull() && ReservationFormsRow.ClubCardNo != "")
                    {
                        // The reservation's club card is looked up, and its card type's delay
                        // rules are loaded.
                        ClubCard cc = new ClubCard();
                        CRMBLLDataSet.V_ClubCardsRow ccr = null;

                        ccr = cc.GetAClubCard(ReservationFormsRow.ClubCardNo);
                        if (ccr != null)
                        {
                            dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(ccr.ClubCardTypeId);
                        }
                        // The card check comes first, so the delay table is read only when it was
                        // just loaded for this card.
                        if (ccr != null && dtHotelClubCardType4Delay.Rows.Count > 0)
                        {

                            // The departure time becomes the reservation's departure date plus the
                            // first rule's HalfDayTime4Club. For example, a half-day time of
                            // 14:00:00 gives that date at 14:00. The combined string is parsed
                            // with Convert.ToDateTime under the current culture.
                            DateTime sj = Convert.ToDateTime(ReservationFormsRow.DepartureDate.ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club.ToString());
                            dtDepartureTime.Value = sj;
                            IsSetClubTime = true;
                        }

                    }
                }
                if (IsAddRoom)
                {

                    // Adding a room to an existing stay: guest details are locked, and the stay's
                    // registration forms are fetched by the primary folio id.
                    gbGuest.Enabled = false;
                    this.Text = "加房";
                    CheckInDataSet.RegistrationFormsDataTable dt = m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(RoomFolioid);
                    // Only the first form's club card is used.
                    if (dt.Count > 0 && dt[0].ClubCardNo != null)
                    {
                        ClubCard cc = new ClubCard();
                        CRMBLLDataSet.V_ClubCardsRow ccr = null;
                        ccr = cc.GetAClubCard(dt[0].ClubCardNo);
                        if (ccr != null)
                        {
                            RoomRateTypeApply2ClubCardType rrtccr = new RoomRateTypeApply2ClubCardType();
                            // If the card type has an associated rate type, that rate type is
                            // preselected.
                            CommonInfo4HotelDataSet.RoomRateTypesRow rrow = rrtccr.GetRoomRateType(ccr.ClubCardTypeId);
                            if (rrow != null)
                            {
                                txtListRoomRateType.ReturnstringId = rrow.Id.ToString();
                            }
                            dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(ccr.ClubCardTypeId);
                            if (dtHotelClubCardType4Delay.Rows.Count > 0)
                            {
                                // Unlike the reservation path, the half-day time is applied to
                                // today's server date, not to a departure date.
                                DateTime sj = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club.ToString());
                                dtDepartureTime.Value = sj;
                            }
                            // The card number is set before txtClubCard_TextChanged is attached
                            // further down, so it does not fire that handler.
                            txtClubCard.Text = dt[0].ClubCardNo;
                        }
                    }
                }
                // The reservation comment, if any, goes into the remark box.
                txtRemark.Text = mReserveComment;

            }
            // Arrival is always the current server time. Departure keeps the guest row's date if
            // it is still in the future, otherwise it becomes one day after arrival. For example,
            // a departure already passed at load time becomes tomorrow.
            dtArrivalDate.Value = HsHotelEnvironment.GetServerDatetime();
            dtArrivalTime.Value = HsHotelEnvironment.GetServerDatetime();
            if (V_RegistrationGuestsRow.DepartureDate > HsHotelEnvironment.GetServerDatetime())
            {
                dtDepartureDate.Value = V_RegistrationGuestsRow.DepartureDate;
            }
            else
            {
                dtDepartureDate.Value = dtArrivalDate.Value.AddDays(1);
            }
            // MinDate stops a departure date before today from being chosen.
            dtDepartureDate.MinDate = HsHotelEnvironment.GetServerDatetime().Date;

            // For walk-ins without a club delay time, the departure time comes from the guest row.
            // Reservations keep the time set earlier.
            if (!IsSetClubTime)
            {
                if (!m_Reservation4CheckIn)
                {
                    dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                }
            }

            // Nights are the difference of the date parts only. Arriving at 23:00 and leaving at
            // 12:00 the next day counts as 1.
            txtDayNumber.Text = (V_RegistrationGuestsRow.DepartureDate.Date - V_RegistrationGuestsRow.ArrivalDate.Date).Days.ToString();
            if (!m_Reservation4CheckIn)
            {
                // For walk-ins the filter is applied here with nothing excluded by id. It is
                // rebuilt below once the hour-room checkbox state is final.
                SetTxtListRoomRateTypeFilter(null);
            }
            dtHotelRoomType4ClubHourFix = m_RoomType.GetAllHotelRoomType4ClubHourFix();
            //生日(填个当前的日期)

            dtBirthday.Value = HsHotelEnvironment.GetServerDatetime();
            // Loads the current operator's minimum rate data for use later in this form.
            dtEmployeeMinRoomRate = m_RoomType.GetEmployeeMinRoomRateByEmployeeId(HsHotelEnvironment.CurrentOperator.Id);
            SetPeopleCount();
            //酒店字符串为多元酒店时
            if (HsHotelEnvironment.ChainType4Hotel != "Single")
            {
                //为预订入住且团队为空则当折扣类型为俱乐部或员工则自动带出客户卡信息(如果客户卡存在则带出没有则留空)，不带出客户信息
                if (m_Reservation4CheckIn && V_RegistrationGuestsRow.IsRegistrationGroupIdNull() && !ReservationFormsRow.IsReserveDiscountTypeNull())
                {
                    switch (ReservationFormsRow.ReserveDiscountType)
                    {
                        // Only discount type 1 pulls in the club card; every other value leaves
                        // the card box unchanged.
                        case 1:
                            if (!ReservationFormsRow.IsClubCardNoNull())
                            {
                                mCCRow = m_ClubCard.GetAClubCard(ReservationFormsRow.ClubCardNo);
                                if (mCCRow == null)
                                {
                                    // When the card cannot be found the card box is left empty
                                    // and loading continues with the handlers and settings below.
                                    break;
                                }
                                else
                                {
                                    // Filled before the TextChanged handler is attached, so the
                                    // handler does not run for it.
                                    txtClubCard.Text = mCCRow.ClubCardNo;

                                }
                            }

                            break;
                        default:
                            break;
                    }
                }
            }


            //当酒店字符串为完整版时
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                // In a "Complete" hotel setup the agency selection button is hidden.
                btnAgencySelect.Visible = false;

            }
            // Attached after every load-time assignment to txtClubCard, so only changes the user
            // makes reach the handler.
            txtClubCard.TextChanged += new EventHandler(txtClubCard_TextChanged);
            //到期时间控制
            if (mControlHourTime)
            {
                // When hour-room time control is on and the server time is past mhourTime, hour
                // rooms cannot be opened.
                if (HsHotelEnvironment.GetServerDatetime() > mhourTime)
                {
                    cbHourRoom.Enabled = false;
                }
            }
            //停止钟点房使用
            foreach (CommonInfo4HotelDataSet.RoomTypesRow rtr1 in m_RoomTypeDataTable)
            {
                // The room type is matched by its displayed name, not its id. A match with
                // StopOpenHour set disables hour rooms.
                if (rtr1.RoomTypeName == txtListRoomType.textBox.Text && rtr1.StopOpenHour == true)
                {
                    cbHourRoom.Enabled = false;
                    break;
                }
            }
            // Rebuilt after the hour-room state is settled, because a disabled hour checkbox adds
            // the hour-room rate to the excluded names.
            SetTxtListRoomRateTypeFilter(null);
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();



            // WalkInBillWithDepoist decides m_printDeposit. Convert.ToBoolean accepts "True" or
            // "False" in any case and throws on other text. If the parameter is missing, the field
            // keeps its current value.
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow esrow in HotelSettingTable.Rows)
            {
                if (esrow.ParamCode == "WalkInBillWithDepoist")
                {
                    m_printDeposit = Convert.ToBoolean(esrow.ParamValue);
                    break;
                }
            }

            //手动读证件
            ConString = mSetting.IDReadCardUseStatus;
            // A setting of "1" means a card reader is used. If the port opens, a 500 ms timer
            // polls it and the customer-info checkbox is locked on. If it fails to open, the
            // checkbox is locked off. Any other setting changes nothing here.
            if (ConString == "1")
            {
                if (m_IDCardReaders.opencom())
                {
                    timer.Tick += new EventHandler(t_Elapsed);
                    timer.Interval = 500;
                    timer.Enabled = true;
                    cbCustomerMessage.Enabled = false;
                    cbCustomerMessage.Checked = true;
                }
                else
                {
                    cbCustomerMessage.Enabled = false;
                    cbCustomerMessage.Checked = false;
                }
            }

        }

        //落单房价所属模块
        private void SetTxtListRoomRateTypeFilter(CommonInfo4HotelDataSet.RoomRateTypesRow rrt)
        {
            // Builds a "not in" filter over rate type names for the rate list. Operator "001" gets
            // an empty filter, so every rate type shows. For other operators: when the display
            // setting is on, every customer rate type name except rrt's is excluded, or all of
            // them when rrt is null. Free and free-discount rates are excluded without their
            // permissions, and the hour-room rate is excluded for shared rooms or when the hour
            // checkbox is disabled.
            mRoomRateFilter = "";
            //首先判断添加系统管理员权限控制
            if (HsHotelEnvironment.CurrentOperator.EmployeeNo != "001")
            {
                if (HotelEnvironmentSetting.GetRoomRateTypeDisplay())
                {
                    if (rrt == null)
                    {
                        foreach (CommonInfo4HotelDataSet.RoomRateTypesRow roomRateTypes in m_RoomRateType4Customer)
                        {
                            mRoomRateFilter += "'" + roomRateTypes.RoomRateTypeName + "',";
                        }
                    }
                    else
                    {
                        foreach (CommonInfo4HotelDataSet.RoomRateTypesRow roomRateTypes in m_RoomRateType4Customer)
                        {
                            if (roomRateTypes.Id != rrt.Id)
                            {
                                mRoomRateFilter += "'" + roomRateTypes.RoomRateTypeName + "',";
                            }

                        }
                    }
                }
                //控制免费房价的显示
                if (!HsHotelEnvironment.Permit.Keys.Contains("FreeRoomRate"))
                {
                    mRoomRateFilter += "'免费房'" + ",";
                }
                //控制自由折扣房价的显示
                if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.AFreeTypeOfRoomRate.ToString()))
                {
                    mRoomRateFilter += "'自由折扣房价'" + ",";
                }
                //潜规则selfController
                if (IsSpellRoom || (!cbHourRoom.Enabled))
                {
                    mRoomRateFilter += "'钟点房房价',";
                }
                // Drops the trailing comma. Example: excluding A and the free room gives
                // "RoomRateTypeName not in ('A','免费房')".
                mRoomRateFilter = mRoomRateFilter.Trim(new char[1] { ',' });
                if (mRoomRateFilter.Length > 0)
                {
                    mRoomRateFilter = "RoomRateTypeName not in (" + mRoomRateFilter + ")";
                }
                else
                {
                    mRoomRateFilter = "";
                }
            }

            // Assigned in every case, so an empty string replaces any earlier filter.
            txtListRoomRateType.BindingSourceFilterString = mRoomRateFilter;
        }

        /// <summary>
        /// Timer tick: every 500 ms the reader is checked and a card read through
        /// checkandreadIDCard.
        /// </summary>
        private void t_Elapsed(object sender, EventArgs e)
        {
            checkandreadIDCard();
        }
        #endregion

        #region 按钮事件


        #region  加房与加客人
        /// <summary>
        /// Validates the entered data first and stops with CheckData's message on failure. It then
        /// copies the controls and the found guest's id and photo into the primary row before
        /// opening the room arranging dialog.
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            string errString;

            if (!CheckData(out errString))
            {
                HshotelMessage.CheckInformationMessage(errString);
                return;
            }
            txtList2Row(V_RegistrationGuestsRow);
            SetValue2Vrow(V_RegistrationGuestsRow);
            if (m_GuestRow != null)
            {
                V_RegistrationGuestsRow.GuestId = m_GuestRow.Id;
                if (!m_GuestRow.IsPhotoNull())
                {
                    V_RegistrationGuestsRow.Photo = m_GuestRow.Photo;
                }
            }
            FrmArrangeRoom ShowFrmResidenced = new FrmArrangeRoom();
            ShowFrmResidenced.IsHourOpen = cbHourRoom.Checked;
            ShowFrmResidenced.VRegistrationFormsRow = V_RegistrationGuestsRow;
            if (!m_Reservation4CheckIn)
            {
                // Walk-ins pass the main list. Reservations pass a temporary list, seeded with the
                // primary row when empty so the dialog always has a starting row.
                ShowFrmResidenced.IListV_RegistrationGuestsRow = iListV_RegistrationGuestsRow;
            }
            else
            {
                ShowFrmResidenced.IListV_RegistrationGuestsRow = ilistV_registrationGuestsRowTemp;
                if (ilistV_registrationGuestsRowTemp.Count == 0)
                {
                    ilistV_registrationGuestsRowTemp.Add(V_RegistrationGuestsRow);
                    ShowFrmResidenced.IListV_RegistrationGuestsRow = ilistV_registrationGuestsRowTemp;
                }
                ShowFrmResidenced.Reservation4CheckIn = true;
            }

            // The dialog is modal. Afterwards the grid is detached and the dialog's list replaces
            // the main list. The temporary list is pointed at the same list, so a later add-room
            // call for a reservation continues from it.
            ShowFrmResidenced.ShowDialog();
            dgvCustomerAll.DataSource = "";
            iListV_RegistrationGuestsRow = ShowFrmResidenced.IListV_RegistrationGuestsRow;
            ilistV_registrationGuestsRowTemp = iListV_RegistrationGuestsRow;
            if (iListV_RegistrationGuestsRow.Count == 0)
            {
                // If the dialog returned an empty list, the primary row is put back, so the list
                // always holds at least one row from here on.
                iListV_RegistrationGuestsRow.Add(V_RegistrationGuestsRow);
            }
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                this.txtListRoomType.Enabled = false;
                this.txtListRoomNo.Enabled = false;
            }
            this.txtCustomerNumber.textBox1.Text = iListV_RegistrationGuestsRow.Count.ToString();
            // Unless the rate type is free discount, every row's rate is recomputed for today from
            // the selected rate type and that row's room type.
            if (V_RegistrationGuestsRow.RoomRateTypeName != "自由折扣房价")
            {
                for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {

                    iListV_RegistrationGuestsRow[i].RoomRate = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), iListV_RegistrationGuestsRow[i].RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date);
                    // For hour rooms of the selected room type, a rate typed into the box
                    // overrides the looked-up rate when the two differ. Convert.ToDecimal throws
                    // if the box does not hold a number.
                    if (cbHourRoom.Checked &&  iListV_RegistrationGuestsRow[i].RoomTypeId == new Guid(txtListRoomType.ReturnstringId))
                    {
                        if (txtRoomRate.Text.Trim() != iListV_RegistrationGuestsRow[i].RoomRate.ToString().Trim())
                        {

                            iListV_RegistrationGuestsRow[i].RoomRate = Convert.ToDecimal(txtRoomRate.Text);
                        }
                    }
                }
            }
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                // The club card belongs to one room. mClubCardRoom is fixed the first time from
                // the room list text and kept for later calls.
                if (mClubCardRoom == "")
                {
                    mClubCardRoom = txtListRoomNo.textBox.Text.Trim();
                }
                for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {
                    // Example: with card room 808, the row in 808 gets the card number and a row
                    // in 809 gets an empty string.
                    if (iListV_RegistrationGuestsRow[i].RoomNo == mClubCardRoom)
                    {
                        iListV_RegistrationGuestsRow[i].ClubCardNo = txtClubCard.Text.Trim();
                    }
                    else
                    {
                        iListV_RegistrationGuestsRow[i].ClubCardNo = "";
                    }
                    V_RegistrationFormBindingSource.DataSource = null;
                }
            }


            // Rebinding after the null reset makes the grid show the replaced list and its updated
            // values.
            V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
            dgvCustomerAll.DataSource = V_RegistrationFormBindingSource;
        }

        /// <summary>
        /// With an empty grid, the primary row is validated, filled from the controls, added to the
        /// list and used as the selected guest. Otherwise the grid's current row is used. The guest
        /// dialog then opens in Add mode with the shared list.
        /// </summary>
        private void btnAddGuest_Click(object sender, EventArgs e)
        {

            string errString;
            if (dgvCustomerAll.Rows.Count <= 0)
            {
                if (!CheckData(out errString))
                {
                    HshotelMessage.CheckInformationMessage(errString);
                    return;
                }
                txtList2Row(V_RegistrationGuestsRow);
                SetValue2Vrow(V_RegistrationGuestsRow);
                if (m_GuestRow != null)
                {
                    V_RegistrationGuestsRow.GuestId = m_GuestRow.Id;
                    if (!m_GuestRow.IsPhotoNull())
                    {
                        V_RegistrationGuestsRow.Photo = m_GuestRow.Photo;
                    }
                }
                V_RegistrationGuestsRow4Selected = V_RegistrationGuestsRow;
                iListV_RegistrationGuestsRow.Add(V_RegistrationGuestsRow);
            }
            else
            {
                V_RegistrationGuestsRow4Selected = (CheckInDataSet.V_RegistrationGuestsRow)dgvCustomerAll.CurrentRow.DataBoundItem;
            }

            FrmResidence ShowFrmResidenced = new FrmResidence();
            ShowFrmResidenced.openflag = EnumOpenFormFlag.Add;
            ShowFrmResidenced.CreateNewCustomer = true;
            ShowFrmResidenced.V_RegistrationGuestsRow = V_RegistrationGuestsRow4Selected;

            ShowFrmResidenced.IListV_RegistrationGuestsRow = iListV_RegistrationGuestsRow;
            ShowFrmResidenced.ShowDialog();
            dgvCustomerAll.DataSource = "";
            // The dialog's list replaces the main one. The grid is rebound only when that list has
            // rows; otherwise it stays cleared.
            iListV_RegistrationGuestsRow = ShowFrmResidenced.IListV_RegistrationGuestsRow;
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                this.txtListRoomType.Enabled = false;
                this.txtListRoomNo.Enabled = false;
            }
            this.txtCustomerNumber.textBox1.Text = iListV_RegistrationGuestsRow.Count.ToString();
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
                dgvCustomerAll.DataSource = V_RegistrationFormBindingSource;
            }
        }

        #endregion

        private void btnModifyCustomerMessage_Click(object sender, EventArgs e)
        {
            // Nothing to edit when the grid has no rows.
            if (dgvCustomerAll.RowCount < 1)
            {
                return;
            }
            FrmResidence ShowFrmResidenced = new FrmResidence();
            ShowFrmResidenced.openflag = EnumOpenFormFlag.Modify;
            V_RegistrationGuestsRow4Selected = (CheckInDataSet.V_RegistrationGuestsRow)dgvCustomerAll.CurrentRow.DataBoundItem;
            ShowFrmResidenced.V_RegistrationGuestsRow = V_RegistrationGuestsRow4Selected;
            ShowFrmResidenced.ShowDialog();
            // The dialog's row is read back as the edited guest.
            V_RegistrationGuestsRow4Selected = ShowFrmResidenced.V_RegistrationGuestsRow;
            // Only an edit to a guest in the primary room refreshes the form's guest controls.
            // Each nullable field is copied only when set, so controls keep their earlier values
            // for null fields.
            if (V_RegistrationGuestsRow4Selected.RoomNo == V_RegistrationGuestsRow.RoomNo)
            {
                this.txtCustomerName.Text = V_RegistrationGuestsRow4Selected.GuestName;
                this.txtHelpName.Text = V_RegistrationGuestsRow4Selected.GuestName;
                this.CombHelpSex.Text = V_RegistrationGuestsRow4Selected.Sex;
                if (!V_RegistrationGuestsRow4Selected.IsBirthDateNull())
                {
                    this.dtBirthday.Value = V_RegistrationGuestsRow4Selected.BirthDate;
                }
                if (!V_RegistrationGuestsRow4Selected.IsIDTypeIdNull())
                {
                    this.txtListIdType.ReturnstringId = V_RegistrationGuestsRow4Selected.IDTypeId.ToString();
                }
                if (!V_RegistrationGuestsRow4Selected.IsIDNoNull())
                {
                    this.txtIdNo.Text = V_RegistrationGuestsRow4Selected.IDNo;
                }
                if (!V_RegistrationGuestsRow4Selected.IsTelephoneNull())
                {
                    this.txtHelpTel.Text = V_RegistrationGuestsRow4Selected.Telephone;
                }
                if (!V_RegistrationGuestsRow4Selected.IsEthnicIdNull())
                {
                    this.txtListNation.ReturnstringId = V_RegistrationGuestsRow4Selected.EthnicId.ToString();
                }
                if (!V_RegistrationGuestsRow4Selected.IsNationalityIdNull())
                {
                    this.txtListCountry.ReturnstringId = V_RegistrationGuestsRow4Selected.NationalityId.ToString();
                }
                if (!V_RegistrationGuestsRow4Selected.IsVisaTypeIdNull())
                {
                    txtListVisaType.ReturnstringId = V_RegistrationGuestsRow4Selected.VisaTypeId.ToString();
                }
                if (!V_RegistrationGuestsRow4Selected.IsVisaExpiryDateNull())
                {
                    this.dtVisaDate.Value = V_RegistrationGuestsRow4Selected.VisaExpiryDate;
                }
                if (!V_RegistrationGuestsRow4Selected.IsAddressNull())
                {
                    this.txtHelpAddress.Text = V_RegistrationGuestsRow4Selected.Address;
                }
                if (!V_RegistrationGuestsRow4Selected.IsRemarksNull())
                {
                    txtRemark.Text = V_RegistrationGuestsRow4Selected.Remarks;
                }
                if (!V_RegistrationGuestsRow4Selected.IsMobileNull())
                {
                    txtMobile.Text = V_RegistrationGuestsRow4Selected.Mobile;
                }
                if (!V_RegistrationGuestsRow4Selected.IsCustomerRankIdNull())
                {
                    txtListCustomerLevel.ReturnstringId = V_RegistrationGuestsRow4Selected.CustomerRankId.ToString();
                    txtListCustomerLevel.textBox.Text = V_RegistrationGuestsRow4Selected.CustomerRankName;
                }
            }
            // Rows in the list with the edited row's Id take its room number, rate, rate type
            // name, sex and name. This keeps the grid in step even if the dialog returned a
            // different row object.
            for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
            {
                if (iListV_RegistrationGuestsRow[i].Id == V_RegistrationGuestsRow4Selected.Id)
                {
                    iListV_RegistrationGuestsRow[i].RoomNo = V_RegistrationGuestsRow4Selected.RoomNo;
                    iListV_RegistrationGuestsRow[i].RoomRate = V_RegistrationGuestsRow4Selected.RoomRate;
                    iListV_RegistrationGuestsRow[i].RoomRateTypeName = V_RegistrationGuestsRow4Selected.RoomRateTypeName;
                    iListV_RegistrationGuestsRow[i].Sex = V_RegistrationGuestsRow4Selected.Sex;
                    iListV_RegistrationGuestsRow[i].GuestName = V_RegistrationGuestsRow4Selected.GuestName;
                }
            }
       
        }
        #endregion

    }
}
