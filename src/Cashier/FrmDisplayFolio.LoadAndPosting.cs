/*
 * Shows one folio's charges and payments, the rooms and guests registered on it, and the charge
 * and employee lists, and switches buttons on or off from the operator's permission keys and
 * environment settings. Three posting paths decide where a posting lands: a manual deposit through
 * FrmDeposit, a charge through FrmEnterCharge, and member-online payments booked straight into the
 * folio. Each path works this out from the shared m_VGuestFoliosRow and m_vRoomInventoryRow,
 * branching on reservation, individual guest, group sub-folio and group master folio. After
 * posting, each path reloads the charge/payment table, rebinds the grid and calls refurbish and
 * getChargepaymentsSum so the totals and balance label match. The flags isCheckOutOpenDeposit and
 * isPayTheBillCheckOutOpenDepoist are set outside this file and read here; they decide the
 * prefilled amount and whether posted rows get ticked again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using System.Data;
using Obneza.Hotel;
using Obneza.Generic;
using Obneza.Empowerment;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL.MemberOnLineDataSetTableAdapters;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 查看账目
    /// </summary>
    public partial class FrmDisplayFolio : System.Windows.Forms.Form
    {
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDisplayFolio_Load(object sender, EventArgs e)
        {
            // With KeyPreview on, the form receives key events before the focused control, so
            // form-level key handling still works while a grid or button has focus.
            this.KeyPreview = true;
            // Making btnExit the CancelButton means pressing Esc clicks it.
            this.CancelButton = this.btnExit;//取消按钮设为IsCancel = true
            this.WindowState = FormWindowState.Maximized;
            btnDeposit.Focus();
            //多日结账
            dtpbeginTime.Value = HsHotelEnvironment.GetServerDatetime().AddDays(-1);
            //得到消费项目信息
            mChargeTable = mCharges.GetAllCharges();
            // The charge and employee tables are fetched once per load, and none of the posting
            // paths in this file refetch them.
            ChargeBindingSource.DataSource = mChargeTable;
            //绑定员工
            mEmployeetable = mEmployee.GetEmployees(true);
            this.operatorBindingSource.DataSource = mEmployeetable;


            //账务列表
            m_ChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
            this.GuestFoliosDeatilsBindingSource.DataSource = m_ChargePaymentsDT;
            // count keeps the row total as first loaded; the reloads after posting in this file do
            // not update it.
            count = m_ChargePaymentsDT.Rows.Count;

            //人物
            V_RegistrationGuestsDataTable = m_RegistrationForm.GetRoomsHostByFolio(m_VGuestFoliosRow.FolioId);
            this.vRegistrationGuestsDataTableBindingSource.DataSource = V_RegistrationGuestsDataTable;

            // Shows how many room/guest registration rows belong to this folio, for example "3"
            // for three rows.
            lbSumRoom.Text = V_RegistrationGuestsDataTable.Count.ToString();
            #region 查看群组的使用表,然后得到相应的rowRoomInventory
            //如果此时进来的是群账
            if (m_VGuestFoliosRow.IsRegistrationGroupIdNull() && m_vRoomInventoryRow == null)
            {

                // This lookup runs only for a folio with no registration group id that was opened
                // without an inventory row. It reads the whole room inventory and looks for the
                // room whose MasterFolioId is this folio. If nothing matches, m_vRoomInventoryRow
                // stays null and the posting paths skip their inventory-based branch.
                dtVRoomInventory = m_Room.GetRoomInventory();

                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow rowRoomInventory in dtVRoomInventory)
                {
                    if (rowRoomInventory.IsMasterFolioIdNull() == false
                        && rowRoomInventory.MasterFolioId == m_VGuestFoliosRow.FolioId)
                    {
                        this.m_vRoomInventoryRow = rowRoomInventory;
                        // Stops at the first match, so if several rooms point at the same master
                        // folio, the earliest one in the inventory order is used.
                        break;
                    }
                }
            }
            #endregion

            SetDisplayTitle();
            setMessageDisplay();

            //加载房间剩余金额
            foreach (var roomAndHostRow in V_RegistrationGuestsDataTable)
            {
                if (roomAndHostRow.IsHost)
                {
                    // The room grid is bound only when at least one registration row is marked as
                    // host. Several host rows just assign the same source again.
                    dgvRoomAndGuest.DataSource = this.vRegistrationGuestsDataTableBindingSource;
                }

                // lbCompany takes the company of the row whose room number equals lbRoomNo's
                // trimmed text, as that label stands after the display calls above. If several
                // rows match, the last one wins. Rows without a company leave the label unchanged.
                if (roomAndHostRow.RoomNo == lbRoomNo.Text.Trim() && !roomAndHostRow.IsCompanyNameNull())
                {
                    lbCompany.Text = roomAndHostRow.CompanyName;
                }

            }
            // The depart button shows only when the room grid has rows. The ComBin permission
            // check below can still disable it while it stays visible.
            btnDepartRoom.Visible = false;
            if (dgvRoomAndGuest.RowCount > 0)
            {
                btnDepartRoom.Visible = true;
            }

            //操作金额的显示
            refurbish();


            //权限检验        
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.DepositExpense.ToString()))
            {
                // Each check looks for a key in HsHotelEnvironment.Permit, some taken from
                // EnumEmpowerment names and some from literal strings. A missing key only disables
                // buttons and never enables one, so a button disabled elsewhere stays disabled.
                btnDeposit.Enabled = false;
                btnEnterCharge.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.HousekeepingCharge.ToString()))
            {
                btnHouseKeeping.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains("ModifyMiniBarPost"))
            {
                btnModifyMiniPost.Enabled = false ;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.Settleabccount.ToString()))
            {
                btnPayTheBills.Enabled = false;
                btnCheckOut.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains("OnAccount4Hotel"))
            {
                btnSuspendAccount.Enabled = false;
            }



            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.ComBin.ToString()))
            {
                btnCombinRoom.Enabled = false;
                btnDepartRoom.Enabled = false;
            }

            if (!HsHotelEnvironment.Permit.Keys.Contains("BorrowGoods"))
            {
                btnBorrow.Enabled = false;
                btnGiveBack.Enabled = false;
            }

            if (!HsHotelEnvironment.Permit.Keys.Contains("DNCOFoliosInCheckIn"))
            {
                btnImportSuspendAccount.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains("HotelScores"))
            {
                btnScores.Enabled = false;
            }
            // Visibility of the score button comes from the environment setting and does not
            // depend on the HotelScores permission above. The button can therefore be visible but
            // disabled.
            if (HotelEnvironmentSetting.IsScore())
            {
                btnScores.Visible = true;
            }
            else
            {
                btnScores.Visible = false;
            }

            // The pre-authorization payment-method setting is read once at load and kept in a
            // field.
            m_DrowPreAuthorization4PaymentMethods = HotelEnvironmentSetting.GetPreAuthorization();

            // SetBtnEnabled runs after the permission checks, so the buttons in m_btnUnEnabledList
            // are applied on top of them.
            SetBtnEnabled(m_btnUnEnabledList);

            // With a "Complete" chain type, a guest folio whose guest status is 预订 and whose
            // Status is 1 cannot take deposits or charges, even when the operator has the
            // permission.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete"
                && m_VGuestFoliosRow.GuestStatus == "预订"
                && m_VGuestFoliosRow.FolioType == "GuestFolio"
                && m_VGuestFoliosRow.Status == 1)
            {
                btnDeposit.Enabled = false;
                btnEnterCharge.Enabled = false;
            }

            // The member-card lookup runs only when both WeixinCloudUrl and WeixinSN are non-blank
            // after trimming. Otherwise isWhyCard, WhyCardId and isUpdScoreValue keep whatever
            // values they already had.
            if (HotelEnvironmentSetting.WeixinCloudUrl.Trim() != "" &&
            HotelEnvironmentSetting.WeixinSN.Trim() != "")
            {
                this.isWhyCard = this.memberOnLine_Checkout.IsWhyCard(m_VGuestFoliosRow.FolioId, out WhyCardId, out isUpdScoreValue);
            }

            //会员充值
            MemberOnLine memberOnLine = new MemberOnLine();
            // When member-online is off, the credit-lock panel is undocked and hidden so it takes
            // no docked layout space.
            if (memberOnLine.IsMemberOnLineEnabled)
            {
                RefreshDgvCreditLock();
            }
            else
            {
                this.panelCreditLock.Dock = DockStyle.None;
                this.panelCreditLock.Visible = false;
            }
        }

        /// <summary>
        /// 设置账务是好会员账务的账务为根据消费日志设置CheckOut
        /// </summary>
        private void SetWHYIsCheckRow()
        {
            // Ticks isCheck on each grid row whose chargePaymentId cell, parsed as a Guid, equals
            // a ChargePaymentId in chargeList or appears in whyPartCheckOutPaymentIdList. The
            // member-list test sits inside the chargeList loop, so an empty chargeList ticks
            // nothing. Rows are never unticked here. The work grows as grid rows times chargeList
            // entries.
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
            {
                foreach (var rowGuestFoliosDeatil in chargeList)
                {
                    if (new Guid(dgvGuestFoliosDeatils.Rows[i].Cells["chargePaymentId"].Value.ToString()) == rowGuestFoliosDeatil.ChargePaymentId)
                    {
                        dgvGuestFoliosDeatils.Rows[i].Cells["isCheck"].Value = true;
                    }
                    else if (whyPartCheckOutPaymentIdList.Contains(new Guid(dgvGuestFoliosDeatils.Rows[i].Cells["chargePaymentId"].Value.ToString())))
                    {
                        //会员账务特殊处理
                        dgvGuestFoliosDeatils.Rows[i].Cells["isCheck"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Books the member-online payment record of memberOnLine_Checkout as up to three folio
        /// payments, stored value, points and vouchers, each through GuestFolio.EnterPayment. It
        /// uses the same target rules as the deposit path. Afterwards it reloads the folio and, in
        /// pay-the-bill mode, ticks the new rows. errorMessage is filled only when the folio has
        /// disappeared.
        /// </summary>
        private void MemberOnLineCheckOut(out string errorMessage)
        {
            // The list is replaced on each call, so SetWHYIsCheckRow ticks only the payments
            // booked by this run.
            whyPartCheckOutPaymentIdList = new List<Guid>();
            errorMessage = string.Empty;

            if (this.memberOnLine_Checkout != null)
            {
                // Reads the folio again from the data layer. If it no longer exists, the member
                // operation is passed to backout and the method returns with errorMessage set.
                HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable vGuestFolio = m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId);
                if (vGuestFolio.Rows.Count <= 0)
                {
                    HshotelMessage.CheckInformationMessage("此账务可能已经结账");
                    this.memberOnLine_Checkout.backout(m_VGuestFoliosRow);
                    errorMessage = "此账务可能已经结账";
                    return;
                }
            }
            // These start empty and are filled by the branches below. An empty folio id later
            // falls back to the current folio, and an empty room number falls back to the folio's
            // room.
            Guid m_OrginalFolio = Guid.Empty;
            string roomNo = string.Empty;
            string acano = string.Empty;
            string guestName = string.Empty;

            drowReservationForms = mReserve.GetV_ReservationFormById(m_VGuestFoliosRow.RegistrationGuestId);


            //返回负余额的账务支付至账务中
            if (isCheckOutOpenDeposit)
            {
                // getChargepaymentsSum refreshes lbBalance before its text is read.
                getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
                decimal PrePaymentValue = 0 - Convert.ToDecimal(lbBalance.Text);
            }
            if (isPayTheBillCheckOutOpenDepoist)
            {
                decimal PrePaymentValue = 0;
                foreach (var v_charge in chargeList)
                {
                    if (v_charge.IsDebit)
                    {
                        PrePaymentValue = PrePaymentValue + v_charge.Debit;
                    }
                    else
                    {
                        PrePaymentValue = (PrePaymentValue - v_charge.Credit);
                    }
                }
            }

            // A folio without a group name is an individual guest: in the 预计 status it requires a
            // reservation record, otherwise the inventory row decides the target. A group folio
            // whose FolioType is "GuestFolio" posts to its own folio. Any other group folio
            // supplies only its account number.
            if (m_VGuestFoliosRow.IsGroupNameNull()
                || m_VGuestFoliosRow.GroupName == "")
            {
                if (m_VGuestFoliosRow.Status == Convert.ToInt32(EnumGuestSatus.预计))
                {
                    if (drowReservationForms == null)
                    {
                        HshotelMessage.CheckInformationMessage("不存在散客预订信息");
                        return;
                    }
                }
                else
                {
                    // If there is no inventory row, nothing is set here, and the fallbacks after
                    // the payment lookup post to this folio and its room.
                    if (m_vRoomInventoryRow != null)
                    {
                        // The inventory room is this folio's own room, so payments go straight to
                        // this folio.
                        if (this.m_vRoomInventoryRow.RoomNo == this.m_VGuestFoliosRow.RoomNo)
                        {
                            m_OrginalFolio = m_VGuestFoliosRow.FolioId;
                            acano = m_VGuestFoliosRow.ACano;
                            roomNo = m_VGuestFoliosRow.RoomNo;
                            guestName = m_VGuestFoliosRow.GuestName;
                        }
                        else
                        {
                            bool isExists = false;
                            #region 判断是不是还存在这个账务（结账或者挂账后应该不存在）

                            // Checks whether the inventory room is still among the rooms
                            // registered on this folio.
                            if (V_RegistrationGuestsDataTable.Rows.Count > 0)
                            {
                                foreach (CheckInDataSet.V_RegistrationGuestsRow vGuest in V_RegistrationGuestsDataTable)
                                {
                                    if (this.m_vRoomInventoryRow.RoomNo == vGuest.RoomNo)
                                    {
                                        isExists = true;
                                        break;
                                    }
                                }
                            }

                            #endregion
                            if (isExists)
                            {
                                #region 再次确认下账务是不是还存在(防止结账后可以继续刷金额)
                                // Reads the live inventory and requires a row with the same room
                                // and the same status as the cached inventory row. If the status
                                // has changed since load, for example the room was checked out,
                                // the method stops with a message.
                                dtVRoomInventory = m_Room.GetRoomInventory();
                                bool result = false;
                                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow ttt in dtVRoomInventory)
                                {
                                    if (ttt.RoomNo == m_vRoomInventoryRow.RoomNo && ttt.Status == m_vRoomInventoryRow.Status)
                                    {
                                        result = true;
                                    }
                                }
                                if (result)
                                {
                                    // Only the room and guest come from inventory. The folio id
                                    // stays empty and later falls back to the current folio.
                                    roomNo = m_vRoomInventoryRow.RoomNo;
                                    guestName = m_vRoomInventoryRow.GuestName;
                                }
                                else
                                {
                                    HshotelMessage.CheckInformationMessage("状态发生变化不能消费！");
                                    return;
                                }
                                #endregion
                            }
                            else
                            {
                                // The inventory room is not on this folio, so the folio's own data
                                // is used.
                                m_OrginalFolio = m_VGuestFoliosRow.FolioId;
                                acano = m_VGuestFoliosRow.ACano;
                                roomNo = m_VGuestFoliosRow.RoomNo;
                                guestName = m_VGuestFoliosRow.GuestName;
                            }
                        }
                    }
                }
            }
            else if (m_VGuestFoliosRow.FolioType == "GuestFolio")
            {
                m_OrginalFolio = m_VGuestFoliosRow.FolioId;
                acano = m_VGuestFoliosRow.ACano;
                roomNo = m_VGuestFoliosRow.RoomNo;
                guestName = m_VGuestFoliosRow.GuestName;
            }
            else
            {
                acano = m_VGuestFoliosRow.ACano;
            }

            // For a reversed folio, a supplied VGuestFoliosRow overrides the target folio chosen
            // above.
            if (this.m_IsReverseFolio && VGuestFoliosRow != null)
            {
                m_OrginalFolio = this.VGuestFoliosRow.FolioId;
            }

            #region 好会员
            Hotel_WhyCardPayMentsTableAdapter payMentAdapter = new Hotel_WhyCardPayMentsTableAdapter();
            // The payment record is fetched by the member-online id and only its first row is
            // used. If there are no rows, the method returns with the mode flags still set and
            // nothing booked.
            HsHotelDAL.HotelDAL.MemberOnLineDataSet.Hotel_WhyCardPayMentsDataTable payMentsTable = payMentAdapter.GetDataById(this.memberOnLine_Checkout.MemberOnLine_BillData.MemberOnLineId);

            if (payMentsTable.Rows.Count == 0)
            {
                HshotelMessage.CheckInformationMessage("无好会员支付信息！");
                return;
            }
            // Payment-method ids are looked up by exact name in this table. A missing name
            // silently skips that part of the payment.
            HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable paymentMethondDataTable = new Common.DBPaymentMethod().GetPaymentMethods();

            HsHotelDAL.HotelDAL.MemberOnLineDataSet.Hotel_WhyCardPayMentsRow payMentRow = payMentsTable[0];

            // Fallback target: the current folio and its room, when the branches above left them
            // empty.
            if (m_OrginalFolio == Guid.Empty)
            {
                m_OrginalFolio = m_VGuestFoliosRow.FolioId;
            }
            if (roomNo == string.Empty)
            {
                roomNo = m_VGuestFoliosRow.RoomNo;
            }

            DataRow[] drPayObject;
            AccountDataSet.V_ChargePaymentsDataTable Folios;
            bool bookFailed = false;
            // Each positive amount becomes a separate payment. For example, PayMoney 200,
            // consumeAmount 0 and deltaAmount 50 book two payments: 200 under 会员储值 and 50 under
            // 会员卡券. Each booking has its own try block, so one failure does not stop the others.
            if (payMentRow.PayMoney > 0)//储值金额
            {
                drPayObject = paymentMethondDataTable.Select("PaymentMethodName='会员储值'");
                if (drPayObject.Length > 0)
                {
                    try
                    {
                        // The method id is parsed from the Id column of the first matching
                        // payment-method row. Only the first returned row's ChargePaymentId is
                        // recorded for re-ticking.
                        Folios = new GuestFolio().EnterPayment(roomNo, m_VGuestFoliosRow.RegistrationGuestId, m_OrginalFolio, Convert.ToInt32(drPayObject[0]["Id"].ToString()), payMentRow.PayMoney, string.Empty, 2, string.Empty);
                        if (Folios.Rows.Count > 0)
                        {
                            whyPartCheckOutPaymentIdList.Add(Folios[0].ChargePaymentId);
                        }
                    }
                    catch (Exception ex)
                    {
                        bookFailed = true;
                        // A failed booking is written to the operation log with room, guest name
                        // and exception text, and bookFailed is set. The user sees no message.
                        opLog.Log(EnumHotel.好会员.ToString(), EnumHotelMenuModule.散客结账.ToString(), "好会员会员储值保存失败：" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName + "。原因:" + ex.Message.ToString());
                    }
                }
            }
            if (payMentRow.consumeAmount > 0)//消费积分
            {
                drPayObject = paymentMethondDataTable.Select("PaymentMethodName='会员积分'");
                if (drPayObject.Length > 0)
                {
                    try
                    {
                        Folios = new GuestFolio().EnterPayment(roomNo, m_VGuestFoliosRow.RegistrationGuestId, m_OrginalFolio, Convert.ToInt32(drPayObject[0]["Id"].ToString()), payMentRow.consumeAmount, string.Empty, 2, string.Empty);
                        if (Folios.Rows.Count > 0)
                        {
                            whyPartCheckOutPaymentIdList.Add(Folios[0].ChargePaymentId);
                        }
                    }
                    catch (Exception ex)
                    {
                        bookFailed = true;
                        opLog.Log(EnumHotel.好会员.ToString(), EnumHotelMenuModule.散客结账.ToString(), "好会员会员积分保存失败：" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName + "。原因:" + ex.Message.ToString());
                    }
                }
            }
            if (payMentRow.deltaAmount > 0)//卡券
            {
                drPayObject = paymentMethondDataTable.Select("PaymentMethodName='会员卡券'");
                if (drPayObject.Length > 0)
                {
                    try
                    {
                        Folios = new GuestFolio().EnterPayment(roomNo, m_VGuestFoliosRow.RegistrationGuestId, m_OrginalFolio, Convert.ToInt32(drPayObject[0]["Id"].ToString()), payMentRow.deltaAmount, string.Empty, 2, string.Empty);
                        if (Folios.Rows.Count > 0)
                        {
                            whyPartCheckOutPaymentIdList.Add(Folios[0].ChargePaymentId);
                        }
                    }
                    catch (Exception ex)
                    {
                        bookFailed = true;
                        opLog.Log(EnumHotel.好会员.ToString(), EnumHotelMenuModule.散客结账.ToString(), "好会员会员卡券保存失败：" + m_VGuestFoliosRow.RoomNo + "。客人姓名：" + m_VGuestFoliosRow.GuestName + "。原因:" + ex.Message.ToString());
                    }
                }
            }
            #endregion

            // The success flag is cleared when any part failed to book, and set when parts were
            // only skipped. Failures show only in the operation log.
            isCheckOutOpenDepositReturnOK = !bookFailed;
            // Reloads and rebinds the folio's postings so the new payments appear, then recomputes
            // the totals.
            m_ChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
            GuestFoliosDeatilsBindingSource.DataSource = m_ChargePaymentsDT;
            this.dgvGuestFoliosDeatils.DataSource = GuestFoliosDeatilsBindingSource;
            refurbish();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
            // In pay-the-bill mode the just-booked and listed rows are ticked before chargeList is
            // emptied. The order matters, because SetWHYIsCheckRow reads chargeList.
            if (isPayTheBillCheckOutOpenDepoist)
            {
                SetWHYIsCheckRow();
                chargeList.Clear();
            }
            // Both mode flags are cleared only on this normal exit. The early returns above leave
            // them set.
            isCheckOutOpenDeposit = false;
            isPayTheBillCheckOutOpenDepoist = false;

        }
        #region 入帐

        /// <summary>
        /// 入帐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeposit_Click(object sender, EventArgs e)
        {
            // A checked-out (结账) folio accepts deposits only with the OnAccount4HotelCheckOut
            // permission.
            if (m_VGuestFoliosRow.Status == Convert.ToInt32(EnumGuestSatus.结账) && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut"))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            // The reservation record is refreshed for this registration guest. Null means none
            // exists.
            drowReservationForms = mReserve.GetV_ReservationFormById(m_VGuestFoliosRow.RegistrationGuestId);

            Obneza.Hotel.FrmDeposit frmDeposit = new Obneza.Hotel.FrmDeposit();

            //返回负余额的账务支付至账务中
            if (isCheckOutOpenDeposit)
            {
                getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
                // In check-out mode the dialog is prefilled with the negated balance. For example,
                // a balance of "-150.00" becomes an amount of 150.
                frmDeposit.Amount = 0 - Convert.ToDecimal(lbBalance.Text);
            }
            if (isPayTheBillCheckOutOpenDepoist)
            {
                // In pay-the-bill mode the amount is debits minus credits of chargeList. For
                // example, debits of 300 and 80 and a credit of 100 give 280. If both modes are
                // set, this value replaces the check-out amount.
                decimal PrePaymentValue = 0;
                foreach (var v_charge in chargeList)
                {
                    if (v_charge.IsDebit)
                    {
                        PrePaymentValue = PrePaymentValue + v_charge.Debit;
                    }
                    else
                    {
                        PrePaymentValue = (PrePaymentValue - v_charge.Credit);
                    }
                }
                frmDeposit.Amount = PrePaymentValue;
            }

            frmDeposit.IsReverseFolio = this.m_IsReverseFolio;

            frmDeposit.IsOpenWithCheckOut = isCheckOutOpenDeposit;
            // Uses the same target rules as the member path, but fills dialog properties instead
            // of local variables. A group master folio opens the dialog in group mode with the
            // first current group of the registration guest.
            if (m_VGuestFoliosRow.IsGroupNameNull()
                || m_VGuestFoliosRow.GroupName == "")
            {
                if (m_VGuestFoliosRow.Status == Convert.ToInt32(EnumGuestSatus.预计))
                {
                    frmDeposit.IsReservation = true;
                    if (drowReservationForms == null)
                    {
                        HshotelMessage.CheckInformationMessage("不存在散客预订信息");
                        return;
                    }
                    frmDeposit.DrowReservationForms = drowReservationForms;

                }
                else
                {
                    if (m_vRoomInventoryRow != null)
                    {
                        if (this.m_vRoomInventoryRow.RoomNo == this.m_VGuestFoliosRow.RoomNo)
                        {
                            frmDeposit.FolioId = m_VGuestFoliosRow.FolioId;
                            frmDeposit.Acano = m_VGuestFoliosRow.ACano;
                            frmDeposit.RoomNo = m_VGuestFoliosRow.RoomNo;
                            frmDeposit.GuestName = m_VGuestFoliosRow.GuestName;

                        }
                        else
                        {
                            bool isExists = false;
                            #region 判断是不是还存在这个账务（结账或者挂账后应该不存在）

                            if (V_RegistrationGuestsDataTable.Rows.Count > 0)
                            {
                                foreach (CheckInDataSet.V_RegistrationGuestsRow vGuest in V_RegistrationGuestsDataTable)
                                {
                                    if (this.m_vRoomInventoryRow.RoomNo == vGuest.RoomNo)
                                    {
                                        isExists = true;
                                        break;
                                    }
                                }
                            }

                            #endregion
                            if (isExists)
                            {
                                #region 再次确认下账务是不是还存在(防止结账后可以继续刷金额)
                                // Reads the inventory again so a room whose status changed after
                                // load cannot take a deposit. Only the room and guest name are
                                // passed in that case.
                                dtVRoomInventory = m_Room.GetRoomInventory();
                                bool result = false;
                                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow ttt in dtVRoomInventory)
                                {
                                    if (ttt.RoomNo == m_vRoomInventoryRow.RoomNo && ttt.Status == m_vRoomInventoryRow.Status)
                                    {
                                        result = true;
                                    }
                                }
                                if (result)
                                {
                                    frmDeposit.RoomNo = m_vRoomInventoryRow.RoomNo;
                                    frmDeposit.GuestName = m_vRoomInventoryRow.GuestName;
                                }
                                else
                                {
                                    HshotelMessage.CheckInformationMessage("状态发生变化不能消费！");
                                    return;
                                }
                                #endregion
                            }


                            else
                            {
                                frmDeposit.FolioId = m_VGuestFoliosRow.FolioId;
                                frmDeposit.Acano = m_VGuestFoliosRow.ACano;
                                frmDeposit.RoomNo = m_VGuestFoliosRow.RoomNo;
                                frmDeposit.GuestName = m_VGuestFoliosRow.GuestName;
                            }



                        }
                    }

                    // A checked-in individual guest also passes the reservation record when one
                    // exists.
                    if (drowReservationForms != null)
                    {
                        frmDeposit.DrowReservationForms = drowReservationForms;
                    }


                }
            }
            else if (m_VGuestFoliosRow.FolioType == "GuestFolio")
            {
                frmDeposit.FolioId = m_VGuestFoliosRow.FolioId;
                frmDeposit.Acano = m_VGuestFoliosRow.ACano;
                frmDeposit.RoomNo = m_VGuestFoliosRow.RoomNo;
                frmDeposit.GuestName = m_VGuestFoliosRow.GuestName;
            }
            else
            {
                frmDeposit.Deposit4Group = true;
                frmDeposit.VRegistrationGroupsRow = m_group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGuestId)[0];
                frmDeposit.Acano = m_VGuestFoliosRow.ACano;
            }

            // For a reversed folio, the supplied VGuestFoliosRow's folio id overrides the one set
            // above.
            if (m_IsReverseFolio && VGuestFoliosRow != null)
            {
                frmDeposit.FolioId = this.VGuestFoliosRow.FolioId;
            }
            frmDeposit.ShowDialog();

            // The success flag follows the dialog result. Anything other than OK, including
            // closing the dialog, counts as failure.
            if (frmDeposit.DialogResult == DialogResult.OK)
            {
                isCheckOutOpenDepositReturnOK = true;
            }
            else
            {
                isCheckOutOpenDepositReturnOK = false;
            }

            // Reloads postings and the credit-lock grid, then the totals, whatever the dialog
            // result was.
            m_ChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
            GuestFoliosDeatilsBindingSource.DataSource = m_ChargePaymentsDT;
            this.dgvGuestFoliosDeatils.DataSource = GuestFoliosDeatilsBindingSource;
            refurbish();
            this.RefreshDgvCreditLock();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
            if (isPayTheBillCheckOutOpenDepoist)
            {
                // The dialog reports the id of the payment it created. SetIsCheckRow uses that id
                // before chargeList is emptied.
                payTheBillCHeckOutOpenDepoist = frmDeposit.ReturnChargePaymentId;
                SetIsCheckRow();
                chargeList.Clear();
            }
            isCheckOutOpenDeposit = false;
            isPayTheBillCheckOutOpenDepoist = false;
        }
        #endregion

        #region 追加消费项目
        /// <summary>
        /// Opens FrmEnterCharge for the folio. First it replaces m_VGuestFoliosRow with the first
        /// master folio of the registration guest, and that replacement persists for the rest of
        /// the form. If there is no master folio and no reservation, it aborts. If there is no
        /// master folio but a reservation exists, it keeps the current row.
        /// </summary>
        private void btnEnterCharge_Click(object sender, EventArgs e)
        {
            if (m_VGuestFoliosRow.Status == Convert.ToInt32(EnumGuestSatus.结账) && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut"))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            FrmEnterCharge frm = new FrmEnterCharge();
            drowReservationForms = mReserve.GetV_ReservationFormById(m_VGuestFoliosRow.RegistrationGuestId);
            mDTVGuestFoliosTemp = m_GuestFolios.GetMasterFolios(m_VGuestFoliosRow.RegistrationGuestId);
            if (mDTVGuestFoliosTemp.Rows.Count <= 0)
            {
                if (drowReservationForms == null)
                {
                    HshotelMessage.DeleteFaltMessage("获得账务失败，请重新进入");
                    return;
                }
            }
            else
            {
                 m_VGuestFoliosRow = mDTVGuestFoliosTemp[0];
            }
            frm.IsReverseFolio = this.m_IsReverseFolio;

            if (m_VGuestFoliosRow.IsGroupNameNull()
                    || m_VGuestFoliosRow.GroupName == "") //为散客账务
            {
                // Individual guest in the 预计 status: charges go to the reservation, which must
                // exist.
                if (m_VGuestFoliosRow.Status == Convert.ToInt32(EnumGuestSatus.预计))
                {
                    frm.IsReservation = true;
                    if (drowReservationForms == null)
                    {
                        HshotelMessage.CheckInformationMessage("不存在散客预订信息");
                        return;
                    }
                    frm.DrowReservationForms = drowReservationForms;
                }
                else if (m_vRoomInventoryRow != null) //房态表存在这条账务记录 为该账户有状态
                {
                    // Own room: the dialog gets the room, the folio balance as its amount, the
                    // folio row, the account number and the folio id.
                    if (m_vRoomInventoryRow.RoomNo == m_VGuestFoliosRow.RoomNo)
                    {
                        frm.RoomNo = m_VGuestFoliosRow.RoomNo;
                        frm.Amount = m_VGuestFoliosRow.Balance;
                        frm.m_vGuestFoliosRow = m_VGuestFoliosRow;

                        frm.Acano = m_VGuestFoliosRow.ACano;
                        frm.FolioId = m_VGuestFoliosRow.FolioId;
                    }
                    else  //执行到这里的应该不存在散客漫游的情况
                    {
                        bool isExists = false;
                        #region 判断是不是还存在这个账务（结账或者挂账后应该不存在）

                        if (V_RegistrationGuestsDataTable.Rows.Count > 0)
                        {
                            foreach (CheckInDataSet.V_RegistrationGuestsRow vGuest in V_RegistrationGuestsDataTable)
                            {
                                if (this.m_vRoomInventoryRow.RoomNo == vGuest.RoomNo)
                                {
                                    isExists = true;
                                    break;
                                }
                            }
                        }

                        #endregion
                        if (isExists) //如果页面没有此账务那么从房态表中的账务进入
                        {
                            #region 再次确认下账务是不是还存在(防止结账后可以继续刷金额)

                            // Live inventory recheck, the same as in the deposit path, but this
                            // loop stops at the first matching room and status.
                            dtVRoomInventory = m_Room.GetRoomInventory();

                            bool result = false;
                            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow ttt in dtVRoomInventory)
                            {
                                if (ttt.RoomNo == m_vRoomInventoryRow.RoomNo && ttt.Status == m_vRoomInventoryRow.Status)
                                {
                                    result = true;
                                    break;
                                }
                            }
                            if (result)
                            {
                                // Only the room number is passed when charging through the
                                // inventory room.
                                frm.RoomNo = m_vRoomInventoryRow.RoomNo;
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("状态发生变化不能消费！");
                                return;
                            }

                            #endregion
                        }
                        else
                        {
                            frm.RoomNo = m_VGuestFoliosRow.RoomNo;
                            frm.Amount = m_VGuestFoliosRow.Balance;
                            frm.m_vGuestFoliosRow = m_VGuestFoliosRow;

                            frm.Acano = m_VGuestFoliosRow.ACano;
                            frm.FolioId = m_VGuestFoliosRow.FolioId;
                        }

                    }

                    if (drowReservationForms != null)
                    {
                        frm.DrowReservationForms = drowReservationForms;
                    }

                }
                else if (m_VGuestFoliosRow != null)  //这应该是跟账务的情况： 为留言调账，有权限查看主账房付款
                {
                    // With no inventory row, only the folio row is passed and the dialog gets no
                    // room or folio id.
                    frm.m_vGuestFoliosRow = m_VGuestFoliosRow;

                }

            }
            else if (m_VGuestFoliosRow.FolioType == "GuestFolio") //为团队子账
            {
                // Group sub-folio: charged like an individual folio on its own room.
                frm.RoomNo = m_VGuestFoliosRow.RoomNo;
                frm.Amount = m_VGuestFoliosRow.Balance;
                frm.m_vGuestFoliosRow = m_VGuestFoliosRow;

                frm.Acano = m_VGuestFoliosRow.ACano;
                frm.FolioId = m_VGuestFoliosRow.FolioId;
            }
            else  //为团队主账   
            {
                frm.EnterCharge4Group = true;
                frm.Amount = m_VGuestFoliosRow.Balance;
                // For a checked-out group master, the groups are fetched by folio id. For an
                // in-house group, the current group's first row is passed along with its own
                // table.
                if (m_VGuestFoliosRow.Status == Convert.ToInt32(EnumGuestSatus.结账))  //为退房的团队账务
                {
                    VRegistrationGroupsDT = m_group.GetCheckOutGroups4FolioId(m_VGuestFoliosRow.FolioId);
                    frm.m_vGuestFoliosRow = m_VGuestFoliosRow;
                    frm.MVRegistrationGroupsDT = VRegistrationGroupsDT;

                }
                else  //为入住的团队账务
                {
                    GroupDataSet.V_RegistrationGroupsRow group = m_group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGuestId)[0];

                    frm.VRegistrationGroupsRow = group;
                    frm.MVRegistrationGroupsDT = (GroupDataSet.V_RegistrationGroupsDataTable)group.Table;
                    frm.m_vGuestFoliosRow = m_VGuestFoliosRow;

                    frm.Acano = m_VGuestFoliosRow.ACano;
                }
            }

            // After the dialog closes, for any result, postings and totals are reloaded and the
            // rbAll option is selected again.
            frm.ShowDialog();
            m_ChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
            GuestFoliosDeatilsBindingSource.DataSource = m_ChargePaymentsDT;
            m_ChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
            GuestFoliosDeatilsBindingSource.DataSource = m_ChargePaymentsDT;
            this.dgvGuestFoliosDeatils.DataSource = GuestFoliosDeatilsBindingSource;
            refurbish();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
            rbAll.Checked = true;
        }

        #endregion
    }

}
