/*
 * Runs a batch check-out of the selected guests under one group folio. It first looks for unbilled
 * activity day room rates and meeting rates, then logs off issued room cards and settles
 * pre-authorization deposits. It then checks the guests out and stamps their room cards' check-out
 * time. Each public method returns false to halt the flow when a dialog is cancelled or a check
 * fails, and true to let it go on. All of them read the inherited GroupFoliosRow, the folio being
 * checked out, and SelGuestsList, whose keys are the selected guests' folio ids and whose values
 * name the room in error messages. Query results are kept in fields between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel
{
    /// <summary>
    /// Adds the business steps to RoomReturn_Batch, which supplies GroupFoliosRow, SelGuestsList
    /// and m_GuestFolios.
    /// </summary>
    public class RoomReturn_Batch_Business : RoomReturn_Batch
    {
        #region 字段

        /// <summary>
        /// Group service reused across calls; GetMember and GetHostMember run after its
        /// Registration row has been assigned, so that assignment must stay ahead of them.
        /// </summary>
        Group m_Group = new Group();
        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable m_VRegistrationGroupsDT = new Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable();
        /// <summary>
        /// Current group row; in the member-account branch its FolioId is the folio used for the
        /// group-room day-rate lookup.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow m_RegistrationGroupsRow;

        /// <summary>
        /// Members or host members of the current group, reloaded by whichever branch runs.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable m_vRegistrationFormsDT4Group = new CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// Grace period in minutes after arrival, reloaded on each activity-rate check; a room only
        /// qualifies once server time passes arrival plus this value.
        /// </summary>
        private int RelayTime;

        /// <summary>
        /// Group-paid charges that include day room rates; any row at all switches day-rate lookups
        /// to the group-room variant.
        /// </summary>
        private AccountDataSet.ChargesPaidByGroupDataTable m_chargesPaidByGroupDT = new AccountDataSet.ChargesPaidByGroupDataTable();
        /// <summary>
        /// Day room rate charges last found for one room; an empty result means that room has not
        /// been billed yet.
        /// </summary>
        private AccountDataSet.V_ChargePaymentsDataTable m_VChargePaymentsDT = new AccountDataSet.V_ChargePaymentsDataTable();
        /// <summary>
        /// Payment method configured as pre-authorization; when none is configured
        /// AuthorizationHandle settles nothing and returns true.
        /// </summary>
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow m_DrowPreAuthorization4PaymentMethods;

        #endregion


        #region realize method
        /// <summary>
        /// 退房测试:该团队或其成员账户是否按活动开房。
        /// </summary>
        /// <returns></returns>
        public bool RoomReturn4RoomRateOrMeetingRate()
        {

            // Returns false only when a rate dialog is cancelled or the meeting status update
            // throws; every other path, including no qualifying rooms or no meetings, returns
            // true. The activity-rate part runs only when that setting is on. The meeting part
            // runs only for folios that are not member accounts. When the activity dialog ends
            // other than by Cancel, control falls through to the meeting part.
            string RoleId = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ClubCardDelayAheadAgreementCompany");
            bool CheckedRoleId = RoleId.ToUpper() == "TRUE";

            //是否团队按活动开房
            if (HotelEnvironmentSetting.isGroupRoomRate())
            {
                // Loads group-paid charges that include day room rates for the group of the folio
                // being checked out.
                m_chargesPaidByGroupDT = m_Group.GetChargesPaidIncludeDayRoomRateByGroupId(GroupFoliosRow.RegistrationGroupId);
                #region 活动房价

                bool _GroupChargeIncludeRoomRate = false;
                if (m_chargesPaidByGroupDT.Rows.Count > 0)
                {
                    _GroupChargeIncludeRoomRate = true;
                }

                // roomNoList is a field handed to the dialog, so clearing it stops rooms from an
                // earlier call being offered again.
                roomNoList.Clear();
                // Example: arrival 14:00 and RelayTime 30 means a server time of 14:31 qualifies
                // while 14:30 does not.
                RelayTime = HotelEnvironmentSetting.GetCheckInRelay4Rate();
                bool _HasAdditionalRate = false;
                DateTime _Server_DateTime = HsHotelEnvironment.GetServerDatetime();
                // A result of NONE means no additional rate applies, so no room qualifies and no
                // dialog opens.
                EnumAdditionalRate _EnumAdditionalRate = m_GuestFolios.GetAdditionalRate(ref _HasAdditionalRate);

                //如果是散客及成员账户
                if (GroupFoliosRow.FolioTypeName == "散客及成员账户")
                {
                    // Only folio status 2 is examined; any other status goes straight to the
                    // meeting section.
                    if (GroupFoliosRow.Status == 2)
                    {
                        m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(GroupFoliosRow.RegistrationGroupId);
                        // Takes the first row of the current group, so the lookup is expected to
                        // return at least one row.
                        m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];
                        m_Group.Registration = m_RegistrationGroupsRow;
                        // Loads every member, but the loop below acts only on the member whose
                        // FolioId matches the folio being checked out.
                        m_vRegistrationFormsDT4Group = m_Group.GetMember();
                        if (m_vRegistrationFormsDT4Group.Rows.Count > 0)
                        {
                            foreach (CheckInDataSet.V_RegistrationGuestsRow _Row in m_vRegistrationFormsDT4Group)
                            {
                                if (_Row.FolioId == GroupFoliosRow.FolioId)
                                {
                                    // The member itself must also have status 2.
                                    if (_Server_DateTime > _Row.ArrivalDate.AddMinutes(RelayTime)
                                        && _EnumAdditionalRate != EnumAdditionalRate.NONE
                                        && _Row.Status == 2)
                                    {
                                        if (_GroupChargeIncludeRoomRate)
                                        {
                                            // With group-paid room rates, the lookup uses the
                                            // room, the group row's folio and the member's id;
                                            // otherwise it uses the room and the member's own
                                            // folio.
                                            m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRoomNoFolioid4GroupRoom(_Row.RoomNo, m_RegistrationGroupsRow.FolioId, _Row.Id);
                                        }
                                        else
                                        {
                                            m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRoomNo(_Row.RoomNo, _Row.FolioId);
                                        }
                                        // A room is listed only if it has no day-rate charge yet
                                        // and its guest is among the selected. A room already
                                        // charged, or one belonging to an unselected guest, is
                                        // left out.
                                        if (m_VChargePaymentsDT.Rows.Count == 0 && SelGuestsList.ContainsKey(_Row.FolioId))
                                        {
                                            roomNoList.Add(_Row.RoomNo);
                                        }
                                    }
                                    // The loop stops at the first member with this folio id
                                    // whether or not it qualified, so this branch lists at most
                                    // one room.
                                    break;
                                }
                            }

                            if (roomNoList.Count > 0)
                            {
                                // The dialog receives the same list object and selection gathered
                                // above; IsGroupRoomNoOpen is set only in this branch.
                                FrmDailyRate_Group _FrmDailyRate_Group = new Cashier.FrmDailyRate_Group();
                                _FrmDailyRate_Group.VGuestFoliosRow = GroupFoliosRow;
                                _FrmDailyRate_Group.EnumAdditionalRate = _EnumAdditionalRate;
                                _FrmDailyRate_Group.RoomNoList = roomNoList;

                                _FrmDailyRate_Group.IsGroupOpen = true;//团队开房标记
                                _FrmDailyRate_Group.IsGroupRoomNoOpen = true;//一间房开整个团队的房间标志
                                _FrmDailyRate_Group.GroupChargeIncludeRoomRate = _GroupChargeIncludeRoomRate;
                                _FrmDailyRate_Group.SelGuestsList = SelGuestsList;
                                _FrmDailyRate_Group.ShowDialog();

                                // Cancel stops the check-out. Any other result leads to the
                                // meeting check, which this folio type skips.
                                if (_FrmDailyRate_Group.DialogResult == DialogResult.Cancel)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else //如果是团队账户
                {
                    // Group account branch, again limited to folio status 2.
                    if (GroupFoliosRow.Status == 2)
                    {
                        m_VRegistrationGroupsDT = m_Group.GetCurrentGroup(GroupFoliosRow.RegistrationGroupId);
                        m_RegistrationGroupsRow = m_VRegistrationGroupsDT[0];
                        m_Group.Registration = m_RegistrationGroupsRow;
                        // Loads host members; unlike the member branch, every host member is
                        // checked, so several rooms may be listed.
                        m_vRegistrationFormsDT4Group = m_Group.GetHostMember();
                        if (m_vRegistrationFormsDT4Group.Rows.Count > 0)
                        {
                            foreach (CheckInDataSet.V_RegistrationGuestsRow _Row in m_vRegistrationFormsDT4Group)
                            {
                                if (_Server_DateTime > _Row.ArrivalDate.AddMinutes(RelayTime)
                                            && _EnumAdditionalRate != EnumAdditionalRate.NONE
                                            && _Row.Status == 2)
                                {
                                    if (_GroupChargeIncludeRoomRate)
                                    {
                                        // Here the group-room lookup uses the folio being checked
                                        // out rather than the group row's folio.
                                        m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRoomNoFolioid4GroupRoom(_Row.RoomNo, GroupFoliosRow.FolioId, _Row.Id); ;
                                    }
                                    else
                                    {
                                        m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRoomNo(_Row.RoomNo, _Row.FolioId);
                                    }
                                    if (m_VChargePaymentsDT.Rows.Count == 0 && SelGuestsList.ContainsKey(_Row.FolioId))
                                    {
                                        roomNoList.Add(_Row.RoomNo);
                                    }
                                }
                            }

                            if (roomNoList.Count > 0)
                            {
                                // Same dialog as the member branch, but without IsGroupRoomNoOpen.
                                FrmDailyRate_Group _FrmDailyRate_Group = new Cashier.FrmDailyRate_Group();
                                _FrmDailyRate_Group.VGuestFoliosRow = GroupFoliosRow;
                                _FrmDailyRate_Group.EnumAdditionalRate = _EnumAdditionalRate;
                                _FrmDailyRate_Group.RoomNoList = roomNoList;
                                _FrmDailyRate_Group.IsGroupOpen = true;
                                _FrmDailyRate_Group.GroupChargeIncludeRoomRate = _GroupChargeIncludeRoomRate;
                                _FrmDailyRate_Group.SelGuestsList = SelGuestsList;

                                _FrmDailyRate_Group.ShowDialog();

                                // Cancel returns false; any other result falls through to the
                                // meeting section.
                                if (_FrmDailyRate_Group.DialogResult == DialogResult.Cancel)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                #endregion
            }

            #region 会议房价


            // Meeting rates are handled only for folios that are not member accounts.
            if (GroupFoliosRow.FolioTypeName != "散客及成员账户")
            {
                dtVReserveMeeting = mMeeting.GetVReserveMeetingByRegistrationGroupId(GroupFoliosRow.RegistrationGroupId);
                if (dtVReserveMeeting.Rows.Count > 0)
                {
                    int MeetingRateCount = 0;//会议单价
                    // The loop stops at the first nonzero rate, so MeetingRateCount ends as 0 or 1
                    // and works as a yes/no flag.
                    foreach (MeetingDataSet.V_ReserveMeetingRow _V_ReserveMeeting in dtVReserveMeeting)
                    {
                        if (_V_ReserveMeeting.Rate != 0)
                        {
                            MeetingRateCount++;
                            break;
                        }
                    }
                    if (MeetingRateCount > 0)
                    {
                        // When any meeting has a price, this dialog alone decides the result:
                        // Cancel gives false and anything else gives true. The status update below
                        // is skipped.
                        FrmMeetingRate _FrmMeetingRate = new FrmMeetingRate();
                        _FrmMeetingRate.VGuestFoliosRow = GroupFoliosRow;
                        _FrmMeetingRate.ShowDialog();
                        if (_FrmMeetingRate.DialogResult == DialogResult.Cancel)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // With no priced meetings, zero-rate reservations in status 1 move to
                        // status 2 and are saved; any exception returns false without a message.
                        try //会议挂账 状态 1 转 2
                        {
                            dtReserveMeeting = mMeeting.GetReserveMeetingByRegistrationGroupId4Status1(GroupFoliosRow.RegistrationGroupId);
                            foreach (MeetingDataSet.ReserveMeetingRow _ReserveMeetingRow in dtReserveMeeting)
                            {
                                if (_ReserveMeetingRow.Status == 1)//会议预订为挂账 1
                                {
                                    if (_ReserveMeetingRow.Rate == 0)
                                    {
                                        _ReserveMeetingRow.Status = 2;
                                    }
                                }
                            }
                            // Saves the whole table, including rows left unchanged.
                            mMeeting.ModifyReserveMeeting4Group(dtReserveMeeting);
                            return true;
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // No meetings for the group, so nothing needs billing.
                    return true;
                }
            }
            #endregion
            // Reached by member accounts and by other folios after the activity part.
            return true;
        }

        /// <summary>
        /// 关闭房卡
        /// </summary>
        /// <returns></returns>
        public bool CloseRoomCard()
        {
            // Counts the group's room cards returned by the status-0 lookup; none means there is
            // nothing to log off.
            int rowCount = this.roomCard.GetGroupRoomCardByRegistrationGroupIdAndStatus0(GroupFoliosRow.RegistrationGroupId).Rows.Count;
            if (rowCount == 0)
            {
                return true;
            }
            // Always true at this point, since a zero count has already returned.
            if (rowCount > 0)
            {
                // Only folio status 2 or 16 opens the log-off dialog; any other status ends with
                // true and logs off no cards.
                if (GroupFoliosRow.Status == 2 || GroupFoliosRow.Status == 16)
                {
                    Properties.Settings _Settings = HotelBuisnessSettings.BuisnessSettings;
                    FrmLogOffRoomCards formLogOffRoomCards = new FrmLogOffRoomCards();
                    formLogOffRoomCards.RegistrationGroupId = GroupFoliosRow.RegistrationGroupId;
                    formLogOffRoomCards.RegistrationGroupName = GroupFoliosRow.GroupName;
                    formLogOffRoomCards.Flag = 16;
                    formLogOffRoomCards.RoomNo = GroupFoliosRow.RoomNo;
                    formLogOffRoomCards.Folioid = GroupFoliosRow.FolioId;
                    formLogOffRoomCards.MRoomStatus = 0;
                    // Port and lock type are seeded from business settings, and the values the
                    // dialog ends with are written back into the same settings object.
                    formLogOffRoomCards.RoomLockPort = _Settings.RoomLockPort;
                    formLogOffRoomCards.RoomLockType = _Settings.RoomLockType;
                    formLogOffRoomCards.ShowDialog();
                    _Settings["RoomLockPort"] = formLogOffRoomCards.RoomLockPort;
                    _Settings["RoomLockType"] = formLogOffRoomCards.RoomLockType;

                    _Settings = HotelBuisnessSettings.BuisnessSettings;

                    // Only OK lets the check-out continue.
                    if (formLogOffRoomCards.DialogResult == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 预授权结算处理
        /// </summary>
        /// <returns></returns>
        public bool AuthorizationHandle()
        {
            // Null means no pre-authorization method is configured, so nothing is settled and the
            // method returns true.
            m_DrowPreAuthorization4PaymentMethods = HotelEnvironmentSetting.GetPreAuthorization();
            if (m_DrowPreAuthorization4PaymentMethods != null)
            {
                // Deposit payments of the folio being checked out.
                AccountDataSet.V_ChargePaymentsDataTable mV_ChargePayment = m_GuestFolios.GetV_ChargePaymentDepositByFolioId(GroupFoliosRow.FolioId);
                //将账户中所有的预授权信息存储到一张表中
                AccountDataSet.V_ChargePaymentsDataTable authorizationDT = new AccountDataSet.V_ChargePaymentsDataTable();
                decimal authorizationTotal = 0;
                //将账户中所有的预授权信息存储到一张表中
                foreach (AccountDataSet.V_ChargePaymentsRow drProject in mV_ChargePayment)
                {
                    // Counts only credit rows that are the configured pre-authorization method or
                    // the mobile-payment pre-authorization type, and that belong to a selected
                    // guest. Example: selected guests with credits of 500 and 300 and an
                    // unselected one with 200 give a total of 800 from two imported rows.
                    if (!drProject.IsDebit)
                    {
                        if (drProject.ItemId == m_DrowPreAuthorization4PaymentMethods.Id || drProject.ChargeTypeName == "手机支付预授权")
                        {
                            if (SelGuestsList.ContainsKey(drProject.FolioId))
                            {
                                authorizationTotal += drProject.Credit;
                                // Copies the row into a separate table that the settlement form
                                // receives.
                                authorizationDT.ImportRow(drProject);
                            }
                        }
                    }
                }

                // Any nonzero total, negative included, requires settlement; a result other than
                // OK shows a message and returns false.
                if (authorizationTotal != 0)//如果存在预授权 先结算 否则不能退房
                {
                    FrmCheckOutRL4PreAuthorization_GroupMember formHandlePreAuthorization = new FrmCheckOutRL4PreAuthorization_GroupMember();
                    formHandlePreAuthorization.DtVChargePayments = authorizationDT;
                    formHandlePreAuthorization.VGuestFoliosRow = GroupFoliosRow;
                    formHandlePreAuthorization.DrowPreAuthorization = m_DrowPreAuthorization4PaymentMethods;
                    formHandlePreAuthorization.PreAuthorizationMoney = authorizationTotal;
                    if (formHandlePreAuthorization.ShowDialog() != DialogResult.OK)
                    {
                        HshotelMessage.CheckInformationMessage("未处理预授权，不能退房！");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 退房操作
        /// </summary>
        /// <returns></returns>
        public bool RoomReturn()
        {
            // All guest folios of the group, used both for the presence check and as input to the
            // check-out call.
            Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable frontBillBetweenMasterAndGuestDT1 = m_GuestFolios.GetVGuestFoliosByRegistrationGroupId(GroupFoliosRow.RegistrationGroupId);

            foreach (KeyValuePair<Guid, string> item in this.SelGuestsList)
            {

                // The filter matches the Guid's string form. A selected folio missing from the
                // group's folios is taken as already checked out, and the batch stops before any
                // change.
                DataRow[] dr1 = frontBillBetweenMasterAndGuestDT1.Select("FolioId='" + item.Key + "'");
                if (dr1.Length == 0)
                {
                    HshotelMessage.CheckInformationMessage("房间'" + item.Value + "'账务可能已经退房!");
                    return false;
                }

            }
            try
            {
                // Check-out runs first, then card times are stamped. An exception from either is
                // shown as its message and returns false, even if the check-out call has already
                // returned.
                m_GuestFolios.CheckOut4ResidentGoods_Group(SelGuestsList, frontBillBetweenMasterAndGuestDT1, false, string.Empty, 0, false);
                RoomCardTime_Handle();

            }
            catch (Exception e)
            {
                HshotelMessage.CheckInformationMessage(e.Message.ToString());
                return false;
            }
            // Shown only after both steps have finished without an exception.
            HshotelMessage.CheckInformationMessage("批量退房成功！");
            return true;
        }

        /// <summary>
        /// Stamps the server time as check-out time on the room cards of the selected guests.
        /// </summary>
        private void RoomCardTime_Handle()
        {
            // Loads every card of the group and filters it in memory by the selected folio ids.
            CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable _Hotel_RoomCardsDataTable = roomCard.GetGroupRoomCardByRegistrationGroupId(GroupFoliosRow.RegistrationGroupId);
            CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable _Hotel_RoomCards = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
            foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow item in _Hotel_RoomCardsDataTable)
            {
                if (SelGuestsList.ContainsKey(item.FolioId))
                {
                    // ImportRow keeps each row's state, so setting CheckOutTime below marks the
                    // copies as changed for Update.
                    _Hotel_RoomCards.ImportRow(item);
                }
            }
            // When no selected guest has a card, no update is sent.
            if (_Hotel_RoomCards.Rows.Count > 0)
            {
                foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow item in _Hotel_RoomCards)
                {
                    // Server time is read once per row, so stamps within one batch can differ
                    // slightly.
                    item.CheckOutTime = HsHotelEnvironment.GetServerDatetime();
                }

                roomCard.Update(_Hotel_RoomCards);
            }
        }

        #endregion
        /// <summary>
        /// Meeting service used for both reservation queries and the status save.
        /// </summary>
        Meeting.Meeting mMeeting = new Meeting.Meeting();
        /// <summary>
        /// Reservation views whose rates decide whether the meeting-rate dialog opens.
        /// </summary>
        MeetingDataSet.V_ReserveMeetingDataTable dtVReserveMeeting = new Obneza.HsHotelDAL.HotelDAL.MeetingDataSet.V_ReserveMeetingDataTable();
        /// <summary>
        /// Status-1 reservations edited and saved when no meeting has a price.
        /// </summary>
        MeetingDataSet.ReserveMeetingDataTable dtReserveMeeting = new Obneza.HsHotelDAL.HotelDAL.MeetingDataSet.ReserveMeetingDataTable();
        /// <summary>
        /// Rooms awaiting day-rate billing, filled by the activity check and passed to the dialog
        /// as the same instance.
        /// </summary>
        IList<string> roomNoList = new List<string>();
        /// <summary>
        /// Room card service shared by CloseRoomCard and RoomCardTime_Handle.
        /// </summary>
        RoomCard roomCard = new RoomCard();
    }
}
