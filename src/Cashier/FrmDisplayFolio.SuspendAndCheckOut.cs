/*
 * Handles the folio window's on-account checkout (suspend), regular checkout and mini-posting
 * buttons. btnSuspendAccount_Click runs its checks in order: the pre-authorization credit total,
 * the chain operator rule, optional room inspection, confirmation, room-card log-off through
 * CloseRoomCardResult, the goods check, and a missing-room-charge check that may open
 * FrmDailyRate. Only then does it call SuspendAccount, log, reset inspection status, stamp card
 * check-out times and offer printing. CreateDictionary fills the shared blookRoomList and
 * iListRoomNo4up, which a background thread later uploads to the central system with the folio's
 * rooms. btnCheckOut_Click applies permission, credit-lock and inspection (Round) checks, reloads
 * the folio and hands it to FrmCheckOutRL. Form fields such as m_Hotel_RegistrationFormsDT and
 * m_VGuestFoliosRow are overwritten by earlier steps and read by later ones, so the call order
 * matters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel.Cashier;
using Obneza.Hotel;
using System.Collections.Generic;
using System.Threading;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.HouseKeeping;
//证件件读取
using VChargePaymentsRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow;
using VRegistrationGuestsRow = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
using RegistrationFormsDataTable = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable;
using RegistrationFormsRow = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsRow;
using BlockedRoomsRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow;
using BlockedRoomsDataTable = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable;
using ReservationFormsRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow;
namespace Obneza.Hotel.Cashier
{
    public partial class FrmDisplayFolio :Form
    {
        /// <summary>
        /// 挂账按钮事件
        /// </summary>
        private void btnSuspendAccount_Click(object sender, EventArgs e)
        {
            // Sums the credits of detail rows paid with the payment method linked to the
            // pre-authorization, and refuses the suspend unless they net to zero. For example,
            // credits of 500 and -500 give 0 and pass, while a single 500 blocks.
            decimal mSum4PreAuthorization = 0;
            if (m_DrowPreAuthorization4PaymentMethods != null)
            {
                // Walks the rows bound to the details grid, so only what the grid shows is
                // counted; each row must be a DataRowView over a V_ChargePaymentsRow or the casts
                // throw.
                for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
                {
                    DataRowView rowd = (DataRowView)dgvGuestFoliosDeatils.Rows[i].DataBoundItem;
                    VChargePaymentsRow rowS = (VChargePaymentsRow)rowd.Row;
                    // A row counts only when its BalanceAccountTypeNo is "01" and its ItemId
                    // equals the linked method's Id.
                    if (m_DrowPreAuthorization4PaymentMethods != null
                         && rowS.BalanceAccountTypeNo == "01"
                         && rowS.ItemId == m_DrowPreAuthorization4PaymentMethods.Id)
                    {
                        mSum4PreAuthorization += rowS.Credit;
                    }
                }
                if (mSum4PreAuthorization != 0)
                {
                    HshotelMessage.CheckInformationMessage("预授权关联的结算方式‘" + m_DrowPreAuthorization4PaymentMethods.PaymentMethodName + "’合计不为0，不能做退房挂账操作");
                    return;
                }
            }
            // Employee number "001" may not suspend when ChainType4Hotel is "Complete";
            // btnCheckOut_Click applies the same rule to checkout.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做退房挂账操作!");
                return;
            }
            bool isRoundLimit = false;
            // Settings are reloaded on each click and RoundAfterBalance is read from them. If the
            // code appears more than once, the last row wins. A value Convert.ToBoolean cannot
            // parse throws out of the handler.
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow sRow in HotelSettingTable.Rows)
            {
                if (sRow.ParamCode == "RoundAfterBalance")
                {
                    isRoundLimit = Convert.ToBoolean(sRow.ParamValue);
                }
            }
            if (isRoundLimit)
            {
                // When inspection is required, every room linked to the main room must have a
                // rounds record marked HasChecked. The linked rows stay in
                // m_Hotel_RegistrationFormsDT so the success path can reset those same rooms. An
                // empty result ends the click without a message.
                m_Hotel_RegistrationFormsDT = hotelRound.GetUnionRoomNoIdByRoomNo(m_VGuestFoliosRow.RoomNo);
                if (m_Hotel_RegistrationFormsDT.Rows.Count <= 0)
                {
                    return;
                }
                else
                {
                    for (int j = 0; j < m_Hotel_RegistrationFormsDT.Rows.Count; j++)
                    {
                        m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[j];
                        m_Hotel_RoundsDT = hotelRound.GetDataByRoomNo(m_Hotel_RegistrationFormsRow.RoomNo);
                        if (m_Hotel_RoundsDT.Rows.Count <= 0)
                        {
                            HshotelMessage.ReadFaltMessage("请先查房，然后退房挂账");
                            return;
                        }
                        // Only the first rounds row of each room is tested.
                        m_Hotel_RoundsRow = m_Hotel_RoundsDT[0];
                        if (m_Hotel_RoundsRow.Status != (int)EnumHotel.HasChecked)
                        {
                            HshotelMessage.ReadFaltMessage("此房间或联房房间未查房完毕，不能退房挂账");
                            return;
                        }
                    }
                }
            }
            // Confirmation comes after the read-only checks and before any step that changes
            // state, such as logging off room cards.
            if (!HshotelMessage.DeleteQueryMessage("确定要退房挂账吗？"))
            {
                return;
            }
            // When IsResertCardBeforeCheckOut is "1", outstanding cards are logged off with flag
            // 3; a false result cancels the suspend.
            if (mSetting.IsResertCardBeforeCheckOut == "1")
            {
                if (!CloseRoomCardResult(3, m_VGuestFoliosRow))
                {
                    return;
                }
            }
            if (!CheckOutFun4Goods())
            {
                return;
            }
            // The folio's host guest rows are reloaded. If there are none, the room state changed
            // after the form opened, so the form closes instead of suspending. The upload thread
            // below also uses mGuestDT.
            var mGuestDT = m_RegistrationForm.GetRoomsHostByFolio(m_VGuestFoliosRow.FolioId);
            if (mGuestDT.Count < 1)
            {
                HshotelMessage.CheckInformationMessage("房间状态已发生改变，请重新检查后再收取");
                Close();
                return;
            }
            // The list is rebuilt on each click. CreateDictionary first adds the reserved blocked
            // rooms of each reservation. The loop then adds, for each guest, the first
            // blocked-room row for the guest's room from the reservation and from the group.
            iListRoomNo4up = new List<BlockedRoomsRow>();
            CreateDictionary(mGuestDT);
            foreach (VRegistrationGuestsRow gRow in mGuestDT)
            {
                if (!gRow.IsReserveNoNull())
                {
                    // mDtBlockedRoomTemp is a form field reused for both the reservation lookup
                    // and the group lookup.
                    mDtBlockedRoomTemp = mReserve.GetBlockRoomsByReservationNo(gRow.ReserveNo);
                    foreach (BlockedRoomsRow blockRow in mDtBlockedRoomTemp)
                    {
                        if (blockRow.RoomNo == gRow.RoomNo)
                        {
                            iListRoomNo4up.Add(blockRow);
                            break;
                        }
                    }
                }
                if (!gRow.IsRegistrationGroupIdNull())
                {
                    mDtBlockedRoomTemp = m_group.GetBlockedRooms(gRow.RegistrationGroupId);
                    foreach (BlockedRoomsRow blockRow in mDtBlockedRoomTemp)
                    {
                        if (blockRow.RoomNo == gRow.RoomNo)
                        {
                            iListRoomNo4up.Add(blockRow);
                            break;
                        }
                    }
                }
            }
            //获取当前团队信息
            var dtRegistrationGroup = m_group.GetCurrentGroupByFolioid(m_VGuestFoliosRow.FolioId);
            // Only the first current-group row is used. The missing-room-charge check below runs
            // only when the folio has no current group.
            GroupDataSet.V_RegistrationGroupsRow dr = null;
            if (dtRegistrationGroup.Rows.Count > 0)
            {
                dr = dtRegistrationGroup[0];
            }
            var isSwitch = false;
            if (dr == null)
            {
                //检查是否做加收房费操作
                RelayTime = HotelEnvironmentSetting.GetCheckInRelay4Rate();//房费提醒延时
                // Collects rooms that still need a room charge before suspending; any entry opens
                // FrmDailyRate.
                List<string> RoomNoList = new List<string>();//创建房间列表
                // The relay window and same-day comparisons below use server time from
                // GetServerDatetime.
                DateTime sNow = HsHotelEnvironment.GetServerDatetime();
                // Guest rows are read again into mVREgistrationGuestsDT4RoomNo rather than reusing
                // mGuestDT.
                mVREgistrationGuestsDT4RoomNo = m_RegistrationForm.GetRoomsHostByFolio(m_VGuestFoliosRow.FolioId);
                //变量定义
                bool isdaybreak = HotelEnvironmentSetting.IsDayBreak();
                // The daybreak switch and window feed IsDayBreakByRoomNo for each room that is not
                // an hour room.
                DateTime Daybreakbegin = HotelEnvironmentSetting.GetDayBreakBegin();
                DateTime Daybreakend = HotelEnvironmentSetting.GetDayBreakEnd();
                RegistrationFormsDataTable dtlRegistrationForms = m_RegistrationForm.GetRegistrationForm4ClubCard(m_VGuestFoliosRow.FolioId);
                EnumAdditionalRate enumAdd;
                // Folios with club-card registration rows use GetAdditionalRate4ClubCard, the rest
                // GetAdditionalRate. Both may set isSwitch through ref. The returned enumAdd
                // decides whether regular rooms get the additional-rate check.
                if (dtlRegistrationForms.Count < 1)
                {
                    enumAdd = m_GuestFolios.GetAdditionalRate(ref isSwitch);
                }
                else
                {
                    enumAdd = m_GuestFolios.GetAdditionalRate4ClubCard(ref isSwitch);
                }
                bool isHasRate = false;
                //客户几分钟后退房判断是否挂账
                foreach (VRegistrationGuestsRow gRow in mVREgistrationGuestsDT4RoomNo)
                {
                    // Reset for each guest, so a room charge found for one room does not count for
                    // the next.
                    isHasRate = false;
                    // Guests still inside RelayTime minutes of arrival are skipped. With RelayTime
                    // 30 and arrival at 14:00, a suspend at 14:20 skips the room, while one at
                    // 14:40 runs the checks.
                    if (sNow > gRow.ArrivalDate.AddMinutes(RelayTime))
                    {
                        //钟点房零点收取房费检查
                        if (gRow.IsHourRoom == true)
                        {
                            // For hour rooms, charges are looked up by room and folio, then by
                            // registration guest id. No rows from either lookup flags the room.
                            // Rows found by room must include an uncommented debit of 钟点房房间费 for
                            // this room, or the room is flagged. Rows found only by guest id are
                            // accepted without that test.
                            m_VChargePaymentsDT = m_GuestFolios.GetHourRoomRateByRoomNo(gRow.RoomNo, gRow.FolioId);
                            if (m_VChargePaymentsDT.Rows.Count == 0)
                            {
                                m_VChargePaymentsDT = m_GuestFolios.GetHourRoomRateByRegistrationGuestId(gRow.Id);
                                if (m_VChargePaymentsDT.Rows.Count == 0)
                                {
                                    RoomNoList.Add(gRow.RoomNo);
                                    continue;
                                }
                            }
                            else
                            {
                                bool isRoRoomAdd = false;
                                //检查是否首先收取钟点房房费
                                foreach (VChargePaymentsRow row in m_VChargePaymentsDT)
                                {
                                    if (row.RoomNo == gRow.RoomNo && row.IsDebit == true && row.ItemId == (int)EnumCharges.钟点房房间费 && row.IsComment1Null())
                                    {
                                        isRoRoomAdd = true;
                                        break;
                                    }
                                }
                                if (isRoRoomAdd == false)
                                {
                                    RoomNoList.Add(gRow.RoomNo);
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // For regular rooms, isDBFlag records whether the arrival time falls
                            // inside the daybreak window.
                            bool isDBFlag = mCharges.IsDayBreakByRoomNo(isdaybreak, Daybreakbegin, Daybreakend, gRow.ArrivalDate);
                            // With IsDayRate4Today on, a guest who arrived today outside the
                            // daybreak window is handled only here. Any day-rate row, found by
                            // room and folio or by guest id, is enough, and the room never reaches
                            // the additional-rate check.
                            if (HotelEnvironmentSetting.IsDayRate4Today() == true)
                            {
                                if (sNow.Date == gRow.ArrivalDate.Date && isDBFlag==false)
                                {
                                    //新模式当天到达判断
                                    m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRoomNo(gRow.RoomNo, gRow.FolioId);
                                    if (m_VChargePaymentsDT.Rows.Count == 0)
                                    {
                                        m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRegistrationGuestId(gRow.Id);
                                        if (m_VChargePaymentsDT.Rows.Count == 0)
                                        {
                                            RoomNoList.Add(gRow.RoomNo);
                                            continue;
                                        }
                                    }
                                    continue;
                                }
                            }
                            //检查是否做加收房费操作
                            if (enumAdd != 0)
                            {
                                // When enumAdd is non-zero, day-rate rows are fetched the same two
                                // ways. The room is flagged if neither lookup returns rows, or if
                                // none of the returned rows is a RoomCharge debit.
                                m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRoomNo(gRow.RoomNo, gRow.FolioId);
                                if (m_VChargePaymentsDT.Rows.Count == 0)
                                {
                                    m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRegistrationGuestId(gRow.Id);
                                    if (m_VChargePaymentsDT.Rows.Count == 0)
                                    {
                                        RoomNoList.Add(gRow.RoomNo);
                                        continue;
                                    }
                                    else
                                    {
                                        //检查是否收取了房费
                                        foreach (VChargePaymentsRow item in m_VChargePaymentsDT)
                                        {
                                            if (item.ItemId == (int)ChargeItem.RoomCharge && item.IsDebit == true)
                                            {
                                                isHasRate = true;
                                                break;
                                            }
                                        }
                                        if (isHasRate == false)
                                        {
                                            RoomNoList.Add(gRow.RoomNo);
                                        }
                                    }
                                }
                                else
                                {
                                    //检查是否收取了房费
                                    foreach (VChargePaymentsRow item in m_VChargePaymentsDT)
                                    {
                                        if (item.ItemId == (int)ChargeItem.RoomCharge && item.IsDebit == true)
                                        {
                                            isHasRate = true;
                                            break;
                                        }
                                    }
                                    if (isHasRate == false)
                                    {
                                        RoomNoList.Add(gRow.RoomNo);
                                    }
                                }
                            }
                        }
                    }
                }
                // FrmDailyRate gets the flagged rooms in suspend mode. Cancelling it aborts the
                // suspend, and the form closes if the folio has no host rooms left by then. Any
                // other result goes on to SuspendAccount.
                if (RoomNoList.Count > 0)
                {
                    FrmDailyRate mfrmDailyRate = new FrmDailyRate();
                    mfrmDailyRate.EnumAdditionalRate = enumAdd;
                    mfrmDailyRate.VGuestFoliosRow = m_VGuestFoliosRow;
                    mfrmDailyRate.RoomNoList = RoomNoList;
                    mfrmDailyRate.IsSuspendAccount = true;
                    mfrmDailyRate.ShowDialog();
                    //如果取消了收房费则不允许结账出纳操作
                    if (mfrmDailyRate.DialogResult == DialogResult.Cancel)
                    {
                        mGuestDT = m_RegistrationForm.GetRoomsHostByFolio(m_VGuestFoliosRow.FolioId);
                        if (mGuestDT.Count < 1)
                        {
                            HshotelMessage.CheckInformationMessage("房间状态已发生改变，请重新检查后再操作");
                            Close();
                        }
                        return;
                    }
                }
            }
            // Everything from SuspendAccount through printing runs in one try. On an exception the
            // handler logs the message and stack trace, shows the error, refreshes the grid and
            // totals, and returns before the cloud upload.
            try
            {
                m_GuestFolios.SuspendAccount(m_VGuestFoliosRow.FolioId, isGoodsBack4SuspendAccount);
                // The log text includes the main room number only when the folio has one.
                if (!m_VGuestFoliosRow.IsRoomNoNull())
                {
                    opLog.Log(EnumHotel.Account.ToString(), EnumHotelMenuModule.DisPlayAccount.ToString(), "挂账成功。主房间号" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName);
                }
                else
                {
                    opLog.Log(EnumHotel.Account.ToString(), EnumHotelMenuModule.DisPlayAccount.ToString(), "挂账成功。客人姓名：" + m_VGuestFoliosRow.GuestName);
                }
                // Every linked room from the inspection loop is reset to not-inspected here.
                if (isRoundLimit)
                {
                    //房间变为脏房
                    for (int j = 0; j < m_Hotel_RegistrationFormsDT.Rows.Count; j++)
                    {
                        m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[j];
                        hotelRound.UpdateStatusByRoomNo(false, (int)EnumRooms.HasNotCheck, m_Hotel_RegistrationFormsRow.RoomNo);
                    }
                }
                //更新房卡为退房时间
                CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable dtRC = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                // Every room card related to the folio gets CheckOutTime set to server time, and
                // all are saved with one Update call; an empty result writes nothing.
                dtRC = roomCard.GetRelatedRoomCardsByFolioId(m_VGuestFoliosRow.FolioId);
                if (dtRC.Count>0)
                {
                    foreach(CommonInfo4HotelDataSet.Hotel_RoomCardsRow cardRow in dtRC)
                    {
                        cardRow.CheckOutTime= HsHotelEnvironment.GetServerDatetime();
                    }
                    roomCard.Update(dtRC);
                }
                // Printing is optional and uses FrmCheckOutRL in reverse-folio print and suspend
                // mode; the form closes either way.
                if (HshotelMessage.DeleteQueryMessage("退房挂账成功，打印账单吗？"))
                {
                    FrmCheckOutRL frmFolio = new FrmCheckOutRL();
                    frmFolio.IsReVerseFolioPrint = true;
                    frmFolio.IsSuspendAccount = true;
                    frmFolio.VGuestFoliosRow = m_VGuestFoliosRow;
                    frmFolio.ShowDialog();
                }
                Close();
            }
            catch (Exception ex)
            {
                if (!m_VGuestFoliosRow.IsRoomNoNull())
                {
                    opLog.Log(EnumHotel.Account.ToString(), EnumHotelMenuModule.DisPlayAccount.ToString(), "挂账失败。主房间号：" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName + "。错误：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                }
                else
                {
                    opLog.Log(EnumHotel.Account.ToString(), EnumHotelMenuModule.DisPlayAccount.ToString(), "挂账失败。客人姓名：" + m_VGuestFoliosRow.GuestName + "。错误：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                }
                HshotelMessage.DeleteFaltMessage("退房挂账失败" + ex.Message);
                refurbish();
                getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
                return;
            }

            //如果是云系统同步挂账记录
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
            {
                // Uploads run only for chain types "Complete" or "SingleSum", and only when
                // GetWeChatMoluar returns more than 1.
                if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                {
                    // The delegate uses the local mGuestDT and reads the form fields
                    // blookRoomList, drowReserveationForms and iListRoomNo4up when the thread
                    // runs. It builds a distinct list of guest rooms and then merges the rooms
                    // stored for drowReserveationForms.Id, which is the reservation
                    // CreateDictionary assigned last.
                    ThreadStart threadStart = delegate()
                       {
                           List<String> l = new List<string>();
                           HotelUpLoad4Center uploadObj = new HotelUpLoad4Center();
                           bool has = false;
                           string tempStr = "";
                           foreach (VRegistrationGuestsRow vr in mGuestDT)
                           {
                               has = false;
                               // A room number is added only if it is not already in l; guests in
                               // 101, 101 and 102 give [101, 102].
                               if (l.Count == 0)
                               {
                                   l.Add(vr.RoomNo);
                               }
                               else
                               {
                                   foreach (string o in l)
                                   {
                                       tempStr = vr.RoomNo;
                                       if (o == vr.RoomNo)
                                       {
                                           has = true;
                                           break;
                                       }
                                   }
                                   if (has == false)
                                       l.Add(tempStr);
                               }
                           }
                           if (blookRoomList.Count > 0 && drowReserveationForms != null)
                           {
                               foreach (KeyValuePair<Guid, string> kp in blookRoomList)
                               {
                                   if (kp.Key == drowReserveationForms.Id)
                                   {
                                       // Stored values are joined with semicolons, such as
                                       // "101;102", and are split back and merged without
                                       // duplicates.
                                       string[] roomarry = kp.Value.Split(';');
                                       if (roomarry.Length > 0)
                                       {
                                           for (int i = 0; i < roomarry.Length; i++)
                                           {
                                               if (!l.Contains(roomarry[i]))
                                               {
                                                   l.Add(roomarry[i]);
                                               }
                                           }
                                       }
                                       break;
                                   }
                               }
                           }
                           // Room inventory is uploaded first. Then every row in iListRoomNo4up is
                           // marked CheckedOut in memory and uploaded as block-room status. An
                           // exception in either upload ends the thread's work without a message.
                           try
                           {
                               uploadObj.UpLoad4ByVRoomInventory(l);
                               //如果有操作多个联房的情况
                               if (iListRoomNo4up.Count > 0)
                               {
                                   foreach (BlockedRoomsRow f in iListRoomNo4up)
                                   {
                                       f.Status = (int)EnumDataSynchronism.BlockedRooms4Status.CheckedOut;
                                   }
                                   uploadObj.UpLoad4RoomStatus4BlockRoom(iListRoomNo4up, false);
                               }
                           }
                           catch (Exception)
                           {

                           }
                       };
                    // Runs as a background thread, so the click returns without waiting and the
                    // thread does not keep the process alive.
                    new Thread(threadStart) { IsBackground = true }.Start();
                }
            }
        }
        /// <summary>
        /// 在字典中添加联房房间号以及联房主单预订单ID
        /// </summary>
        /// <param name="dtVRFGuest"></param>
        private void CreateDictionary(CheckInDataSet.V_RegistrationGuestsDataTable dtVRFGuest)
        {
            // blookRoomList and dtBlockedRooms4Status1 are reset here, but iListRoomNo4up is not.
            // The caller must create a new list beforehand, as btnSuspendAccount_Click does.
            blookRoomList.Clear();
            dtBlockedRooms4Status1 = new HotelDataSynchronism.BlockedRooms();
            ReserveDataSet.BlockedRoomsDataTable dtBlockedRoomsFor = new BlockedRoomsDataTable();
            foreach (CheckInDataSet.V_RegistrationGuestsRow dtRowVRFG in dtVRFGuest)
            {
                // Only guests with a non-empty reserve number are used. drowReserveationForms is
                // set to null for each such guest, so after the loop it holds the match for the
                // last of them, or null.
                if (!dtRowVRFG.IsReserveNoNull() && dtRowVRFG.ReserveNo != "")
                {
                    dtReservationFormsFor = mReserve.GetReservationFormsDT(dtRowVRFG.ReserveNo);
                    drowReserveationForms = null;
                    if (dtReservationFormsFor.Count > 0)
                    {
                        // Picks the first reservation form whose FolioId equals the guest's folio,
                        // using a Select filter built by string concatenation.
                        DataRow[] drs = dtReservationFormsFor.Select("FolioId ='" + dtRowVRFG.FolioId + "'");
                        if (drs.Length > 0)
                        {
                            drowReserveationForms = (ReservationFormsRow)drs[0];
                        }

                    }
                    // Each reservation Id is handled once. Its blocked rooms with status
                    // IsReserved are joined into one string and added to iListRoomNo4up. A
                    // reservation without such rooms gets no dictionary entry.
                    if (drowReserveationForms != null&&!blookRoomList.ContainsKey(drowReserveationForms.Id))
                    {
                        dtBlockedRoomsFor = mReserve.GetBlockRooms(drowReserveationForms.Id);
                        if (dtBlockedRoomsFor.Rows.Count > 0)
                        {
                            string roomNo = "";
                            foreach (BlockedRoomsRow b in dtBlockedRoomsFor)
                            {
                                if (b.Status == (int)EnumReservation.IsReserved)
                                {
                                    roomNo = roomNo + b.RoomNo + ";";
                                    iListRoomNo4up.Add(b);
                                }
                            }
                            // Removes the trailing separator, so "101;102;" becomes "101;102".
                            roomNo = roomNo.Trim(';');
                            if (roomNo != "")
                            {
                                blookRoomList.Add(drowReserveationForms.Id, roomNo);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 关闭房卡
        /// </summary>
        /// <returns></returns>
        private bool CloseRoomCardResult(int mFlag, AccountDataSet.V_GuestFoliosRow roomInventoryRow)
        {
            // Flags 3 and 4 count the folio's cards from GetRelatedRoomCardsByFolioIdAndStatus0.
            // Any other flag leaves the count at zero, and a count of zero returns true
            // immediately.
            bool mResult = false;
            int mRoomCardNum = 0;
            switch (mFlag)
            {
                case 3:
                case 4:
                    mRoomCardNum = roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(roomInventoryRow.FolioId).Rows.Count;
                    break;
                default:
                    break;
            }
            if (mRoomCardNum == 0)
            {
                return true;
            }
            //读卡注销所有卡片
            try
            {
                if (mRoomCardNum > 0)
                {
                    // Cards are logged off through FrmLogOffRoomCards only when the folio status
                    // is Occupy or Changing. Other statuses return false, and the suspend caller
                    // treats false as a cancel.
                    if (roomInventoryRow.Status == (int)RoomInventoryRoomstate.Occupy || roomInventoryRow.Status == (int)RoomInventoryRoomstate.Changing)
                    {
                        FrmLogOffRoomCards mfrmCloseRC = new FrmLogOffRoomCards();
                        mfrmCloseRC.Flag = mFlag;
                        mfrmCloseRC.RoomNo = roomInventoryRow.RoomNo;
                        mfrmCloseRC.Folioid = roomInventoryRow.FolioId;
                        mfrmCloseRC.MRoomStatus = 0;
                        mfrmCloseRC.RoomLockPort = mSetting.RoomLockPort;
                        mfrmCloseRC.RoomLockType = mSetting.RoomLockType;
                        mfrmCloseRC.ShowDialog();
                        // The port and lock type chosen in the dialog are written back to
                        // mSetting, and then mSetting is reassigned from
                        // HotelBuisnessSettings.BuisnessSettings.
                        mSetting["RoomLockPort"] = mfrmCloseRC.RoomLockPort;
                        mSetting["RoomLockType"] = mfrmCloseRC.RoomLockType;
                        mSetting = HotelBuisnessSettings.BuisnessSettings;
                        // Only an OK result from the log-off dialog returns true.
                        if (mfrmCloseRC.DialogResult == DialogResult.OK)
                        {
                            mResult = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception shows a message and leaves the result false.
                HshotelMessage.DeleteFaltMessage("退房挂账失败" + ex.Message);
            }
            return mResult;
        }

        /// <summary>
        /// Checks permission for folios with status 8, the chain "001" operator rule, credit locks
        /// and optional inspection, then reloads the folio and opens FrmCheckOutRL. On OK the form
        /// closes and linked rooms are reset. Otherwise it keeps the dialog's state and may start a
        /// deposit or member check-out before clicking itself again.
        /// </summary>
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            //权限控制--退房挂账允许结账功能
            //如果是退房挂账，并且没有权限，则提示“没有退房挂账结账权限！”
            if (m_VGuestFoliosRow.Status == 8 && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut"))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能做退房挂账结账操作!");
                return;
            }
            //连锁客房,001操作员不能做结账退房操作
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做结账退房操作!");
                return;
            }
            //结账检查冻结金额
            if (new Obneza.Hotel.CreditLock().IsHasCreditLock(m_VGuestFoliosRow.FolioId))
            {
                // The credit-lock grid is refreshed before the message so the operator can see the
                // locked amounts.
                RefreshDgvCreditLock();
                HshotelMessage.CheckInformationMessage("有冻结金额，不能结账！");
                return;
            }
            //客房限制查房信息同步
            bool isRoundLimit = false;
            // Same settings scan as in the suspend handler, except that it stops at the first
            // RoundAfterBalance row.
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow sRow in HotelSettingTable.Rows)
            {
                if (sRow.ParamCode == "RoundAfterBalance")
                {
                    isRoundLimit = Convert.ToBoolean(sRow.ParamValue);
                    break;
                }
            }
            // Inspection is enforced only when the folio status equals checkIning. Round also
            // refreshes m_Hotel_RegistrationFormsDT, which the OK branch below reads.
            if (isRoundLimit && m_VGuestFoliosRow.Status == (int)EnumHotel.checkIning)
            {
                if (!Round(m_VGuestFoliosRow.RoomNo))
                {
                    return;
                }
            }
            // Checkout mode, card and score fields are passed from this form to FrmCheckOutRL.
            FrmCheckOutRL frmRL = new FrmCheckOutRL();
            frmRL.FlagCheckOut = nFlagCheckOut;
            frmRL.IsWhyCard = isWhyCard;
            frmRL.WhyCardId = WhyCardId;
            frmRL.IsUpdScoreValue = isUpdScoreValue;
            // For a folio without a registration group that has a registration form by primary
            // folio, the hour-room flag comes from the first form. The folio is then reloaded, and
            // status 4 or no rows stops with the already-checked-out message and a refresh.
            // Without a form, only hasPaid or onAccounted folios go on.
            if (m_VGuestFoliosRow.IsRegistrationGroupIdNull())
            {
                RegistrationFormsDataTable drtlrfDatatable = m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(m_VGuestFoliosRow.FolioId);
                if (drtlrfDatatable.Rows.Count > 0)
                {
                    RegistrationFormsRow drrfrow = drtlrfDatatable[0];
                    if (drrfrow.IsHourRoom == true)
                    {
                        frmRL.HourRoomCheckOutFlag = true;
                    }
                    // m_VGuestFoliosRow is replaced with the fresh row, so the dialog gets current
                    // data.
                    var folios = m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId);
                    if (folios.Rows.Count > 0)
                    {
                        if (folios[0].Status == 4)
                        {
                            HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                            refurbish();
                            return;
                        }
                        else
                        {
                            m_VGuestFoliosRow = folios[0];
                        }
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                        refurbish();
                        return;
                    }
                    frmRL.VGuestFoliosRow = m_VGuestFoliosRow;
                    frmRL.IsReVerseFolio = m_IsReverseFolio;
                }
                //如果是单个房且已挂账可以直接修改其付款方式
                else if (m_VGuestFoliosRow.Status == (int)EnumHotel.hasPaid || m_VGuestFoliosRow.Status == (int)EnumHotel.onAccounted)
                {
                    frmRL.VGuestFoliosRow = m_VGuestFoliosRow;
                    frmRL.IsReVerseFolio = m_IsReverseFolio;
                }
                else
                {
                    //如果这个房间是未结账，则进行刷新，并退出结账操作
                    refurbish();
                    return;
                }
            }
            else
            {
                //如果是团队入账的账户则进行检查
                bool isAllBalance = true;
                string mErroStr = "";
                // When isGroupRoomRate is false, every member folio of the group must be balanced;
                // otherwise the error text from IsMembersFolioBalanced is shown.
                if (!HotelEnvironmentSetting.isGroupRoomRate())
                {
                    isAllBalance = m_group.IsMembersFolioBalanced(m_VGuestFoliosRow.RegistrationGuestId, ref mErroStr);
                    if (!isAllBalance)
                    {
                        HshotelMessage.CheckInformationMessage(mErroStr);
                        return;
                    }
                }
                // m_registrationGroupDT is refreshed for the group, and the folio is reloaded. A
                // reload with status 4 ends the click, and a missing row refreshes and ends it.
                m_registrationGroupDT = m_group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGroupId);
                var folios = m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId);
                if (folios.Rows.Count > 0)
                {
                    if (folios[0].Status == 4)
                    {
                        return;
                    }
                    else
                    {
                        m_VGuestFoliosRow = folios[0];
                    }
                    frmRL.VGuestFoliosRow = m_VGuestFoliosRow;
                }
                else
                {
                    refurbish();
                    return;
                }
            }
            frmRL.EnumCheckOutWay = this.EnumCheckOutWay;

            #region
            // The member online check-out flag is copied from an earlier attempt when one exists;
            // otherwise it is false.
            if (memberOnLine_Checkout != null)
            {
                frmRL.MemberOnLine_Checkout.IsCheckOutWHY = memberOnLine_Checkout.IsCheckOutWHY;
            }
            else
            {
                frmRL.MemberOnLine_Checkout.IsCheckOutWHY = false;
            }
            // The dialog receives this form's m_ChargePaymentsDT.
            frmRL.WHYChargePaymentsDT = m_ChargePaymentsDT;
            #endregion
            frmRL.ShowDialog();
            // On OK, this form closes, and then the rooms in m_Hotel_RegistrationFormsDT are reset
            // to HasNotCheck when inspection is on.
            if (frmRL.DialogResult == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
                Close();
                if (isRoundLimit)
                {
                    for (int j = 0; j < m_Hotel_RegistrationFormsDT.Rows.Count; j++)
                    {
                        m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[j];
                        hotelRound.UpdateStatusByRoomNo(false, (int)EnumRooms.HasNotCheck, m_Hotel_RegistrationFormsRow.RoomNo);
                    }
                }
            }
            else
            {
                // Otherwise the dialog's deposit request, check-out way and member online data are
                // kept on this form for a retry.
                refurbish();
                mopenDeposit = frmRL.openDeposit;
                EnumCheckOutWay = frmRL.EnumCheckOutWay;
                memberOnLine_Checkout = frmRL.MemberOnLine_Checkout;
                memberOnLine_Checkout.IsCheckOutWHY = frmRL.MemberOnLine_Checkout.IsCheckOutWHY;
                // When a deposit was requested, member online check-out through a third-party
                // gateway runs MemberOnLineCheckOut and stops on any error text; other ways click
                // the deposit button. If isCheckOutOpenDepositReturnOK is then set, the checkout
                // button is clicked again, re-entering this handler with the saved state.
                if (mopenDeposit == true)
                {
                    isCheckOutOpenDeposit = true;
                    //会员直接结账的情况下
                    if (EnumCheckOutWay == EnumCheckOutWay.MemberOnLineCheckOutWith3rdPaymentGateway)
                    {
                        string mReturnDepositErroInfo = string.Empty;
                        MemberOnLineCheckOut(out mReturnDepositErroInfo);
                        if (!string.IsNullOrEmpty(mReturnDepositErroInfo))
                        {
                            return;
                        }
                    }
                    else
                    {
                        btnDeposit.PerformClick();
                    }
                    if (isCheckOutOpenDepositReturnOK)
                    {
                        //开押金后退房押金退回成功自动进行结账
                        btnCheckOut.PerformClick();
                    }
                }
            }
        }
        /// <summary>
        /// 退房的时候判断查房情况
        /// </summary>
        /// <param name="RoomNo"></param>
        /// <returns></returns>
        private bool Round(string RoomNo)
        {
            // Loads the rooms linked to RoomNo into the shared m_Hotel_RegistrationFormsDT and
            // requires each one's first rounds row to be HasChecked. No linked rows returns false
            // without a message. A missing or unfinished inspection shows a message and returns
            // false.
            m_Hotel_RegistrationFormsDT = hotelRound.GetUnionRoomNoIdByRoomNo(RoomNo);
            if (m_Hotel_RegistrationFormsDT.Rows.Count <= 0)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < m_Hotel_RegistrationFormsDT.Rows.Count; i++)
                {
                    m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[i];
                    m_Hotel_RoundsDT = hotelRound.GetDataByRoomNo(m_Hotel_RegistrationFormsRow.RoomNo);
                    if (m_Hotel_RoundsDT.Rows.Count <= 0)
                    {
                        HshotelMessage.ReadFaltMessage("请先查房，然后结账退房");
                        return false;
                    }
                    m_Hotel_RoundsRow = m_Hotel_RoundsDT[0];
                    if (m_Hotel_RoundsRow.Status != (int)EnumHotel.HasChecked)
                    {
                        HshotelMessage.ReadFaltMessage("此房间或联房房间未查房完毕，不能退房");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 小额消费
        /// </summary>
        private void btnMini_Click(object sender, EventArgs e)
        {
            // Opens mini posting for the folio, passing the room number only when there is one;
            // the view refreshes only on OK.
            FrmMiniPosting mFrmMiniPosting = new FrmMiniPosting();
            if (!m_VGuestFoliosRow.IsRoomNoNull())
            {
                mFrmMiniPosting.RoomNo = m_VGuestFoliosRow.RoomNo;
            }
            mFrmMiniPosting.FolioId = m_VGuestFoliosRow.FolioId;
            mFrmMiniPosting.ShowDialog();
            if (mFrmMiniPosting.DialogResult == DialogResult.OK)
            {
                refurbish();
            }
        }
    }
}
