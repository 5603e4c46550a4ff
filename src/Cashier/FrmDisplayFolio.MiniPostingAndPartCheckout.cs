/*
 * Handles the folio-detail grid actions of the folio window: viewing one checked charge or deposit
 * read-only, posting a new room-service charge, editing an existing one, and running a partial
 * checkout. Each grid action reads the "isCheck" column of dgvGuestFoliosDeatils and casts the
 * bound DataRowView back to a V_ChargePaymentsRow. It then opens a modal dialog configured from
 * that row and from m_VGuestFoliosRow. After a dialog that can change the account, the handler
 * reloads the master folio by RegistrationGuestId, replaces m_VGuestFoliosRow with its first row,
 * and calls refurbish. Partial checkout also uses the shared chargeList field and the checkout-way
 * and member fields, and it can trigger the deposit button and itself again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.Hotel.HouseKeeping;
using static Obneza.HsHotelDAL.HotelBaseInfoDataSet;
using Obneza.HsHotelDAL.HotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CheckInDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet;
using static Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet;
using static Obneza.HsHotelDAL.HotelDAL.ReserveDataSet;

namespace Obneza.Hotel.Cashier {
    public partial class FrmDisplayFolio : Form {

        /// <summary>
        /// Opens a read-only view of exactly one checked row. A debit row with commodity-sale lines
        /// opens FrmMiniPosting, a debit row without them opens FrmEnterCharge, and a credit row
        /// opens FrmDeposit.
        /// </summary>
        private void btnDepositPrint_Click(object sender, EventArgs e) {

            IList<V_ChargePaymentsRow> selectedRow =
                new List<V_ChargePaymentsRow>();
            //定义记录集
            V_ChargePaymentsDataTable table = new V_ChargePaymentsDataTable();
            // This placeholder row only gives vChargePaymentsRow a value before the loop. The
            // single-selection check below ensures it is replaced by a real checked row before it
            // is used.
            V_ChargePaymentsRow row = table.NewV_ChargePaymentsRow();
            V_ChargePaymentsRow vChargePaymentsRow = row;

            // An empty grid returns silently, with no message.
            if (dgvGuestFoliosDeatils.Rows.Count <= 0) {
                return;
            }
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++) {
                // EditedFormattedValue reads the checkbox state shown on screen, including a tick
                // whose edit has not yet been committed to the cell.
                bool isCheck = ((bool)dgvGuestFoliosDeatils.Rows[i].
                                       Cells["isCheck"].EditedFormattedValue);
                if (isCheck) {
                    DataRowView dv = (DataRowView)dgvGuestFoliosDeatils.Rows[i].DataBoundItem;
                    row = (V_ChargePaymentsRow)dv.Row;
                    selectedRow.Add(row);
                    // Both row and vChargePaymentsRow end up holding the last checked row. Once
                    // exactly one row is known to be checked, they are the same record, so the
                    // credit branch's use of row refers to the selection.
                    vChargePaymentsRow = row;
                }
            }
            // Zero checked rows and two or more checked rows are both rejected with the same
            // prompt to select one record.
            if (selectedRow.Count != 1) {
                HshotelMessage.CheckInformationMessage("请选择一条记录！");
                return;
            }
            V_CommoditiesSalesDataTable
                mVCommoditiesSalesDataTable =
                new V_CommoditiesSalesDataTable();
            // IsDebit here is the row's boolean debit flag, not a null check. It decides between
            // the charge views and the deposit view.
            if (vChargePaymentsRow.IsDebit) {
                mVCommoditiesSalesDataTable =
                    mHouseKeeping.GetCommoditiesSales(
                        vChargePaymentsRow.ChargePaymentId);
                // When sale lines exist, they are fetched again into the vCommoditiesSalesDT
                // field. If that second result is empty, a non-negative debit falls back to the
                // charge-entry form, and a negative one shows the message that the charge was
                // reversed or transferred and has no detail.
                if (mVCommoditiesSalesDataTable.Rows.Count > 0) {
                    vCommoditiesSalesDT = mHouseKeeping.GetCommoditiesSales(vChargePaymentsRow.ChargePaymentId);
                    if (vCommoditiesSalesDT.Rows.Count < 1) {
                        if (vChargePaymentsRow.Debit >= 0) {
                            FrmEnterCharge form = new FrmEnterCharge();
                            form.openFlag = EnumOpenFormFlag.Browse;
                            if (!vChargePaymentsRow.IsRoomNoNull())
                                form.RoomNo = vChargePaymentsRow.RoomNo;
                            form.Acano = m_VGuestFoliosRow.ACano;
                            form.VChargePaymentsRow = vChargePaymentsRow;
                            if (!vChargePaymentsRow.IsGuestNameNull())
                                form.MGuestName = vChargePaymentsRow.GuestName;
                            form.FolioId = m_VGuestFoliosRow.FolioId;
                            form.m_vGuestFoliosRow = m_VGuestFoliosRow;
                            if (!m_VGuestFoliosRow.IsGroupNameNull()) {
                                form.GroupName = m_VGuestFoliosRow.GroupName;
                            }
                            form.ItemName = vChargePaymentsRow.ItemName;
                            form.ShowDialog();
                        } else {
                            HshotelMessage.CheckInformationMessage(
                                "此笔费用为冲账或已转走，无明细！");
                        }
                    } else {
                        // Only the first commodity-sale row, index 0, is passed to the
                        // mini-posting form, which opens in Browse mode.
                        FrmMiniPosting frmMiniPosting = new FrmMiniPosting();
                        frmMiniPosting.MChargeRow = vChargePaymentsRow;
                        frmMiniPosting.FolioId = m_VGuestFoliosRow.FolioId;
                        frmMiniPosting.ACano = m_VGuestFoliosRow.ACano;
                        if (!vChargePaymentsRow.IsGuestNameNull())
                            frmMiniPosting.GuestName = vChargePaymentsRow.GuestName;
                        if (!vChargePaymentsRow.IsRoomNoNull())
                            frmMiniPosting.RoomNo = vChargePaymentsRow.RoomNo;
                        frmMiniPosting.RowCommoditiesSales = mVCommoditiesSalesDataTable[0];
                        frmMiniPosting.openFlag = EnumOpenFormFlag.Browse;
                        frmMiniPosting.ShowDialog();
                    }
                    // Returning here keeps the zero-lines branch below from running after one of
                    // the dialogs above.
                    return;
                }
                // This point is reached only when the ChargePaymentId has no sale lines, so the
                // charge is shown in the manual charge-entry form.
                if (mVCommoditiesSalesDataTable.Rows.Count == 0) {
                    FrmEnterCharge frmEnterCharge = new FrmEnterCharge();
                    frmEnterCharge.openFlag = EnumOpenFormFlag.Browse;
                    if (!vChargePaymentsRow.IsRoomNoNull())
                        frmEnterCharge.RoomNo = vChargePaymentsRow.RoomNo;
                    frmEnterCharge.Acano = m_VGuestFoliosRow.ACano;
                    frmEnterCharge.VChargePaymentsRow = vChargePaymentsRow;
                    if (!vChargePaymentsRow.IsGuestNameNull())
                        frmEnterCharge.MGuestName = vChargePaymentsRow.GuestName;
                    frmEnterCharge.FolioId = m_VGuestFoliosRow.FolioId;
                    frmEnterCharge.m_vGuestFoliosRow = m_VGuestFoliosRow;
                    if (!m_VGuestFoliosRow.IsGroupNameNull()) {
                        frmEnterCharge.GroupName = m_VGuestFoliosRow.GroupName;
                    }
                    frmEnterCharge.ItemName = vChargePaymentsRow.ItemName;
                    frmEnterCharge.ShowDialog();
                }
            } else {
                if (!vChargePaymentsRow.IsDebit) {
                    // A credit row is a deposit or payment. It is shown in the deposit form with
                    // its credit amount, and its ChargePaymentId is passed as
                    // ReturnChargePaymentId.
                    FrmDeposit Deposit = new FrmDeposit();
                    Deposit.openFlag = EnumOpenFormFlag.Browse;
                    // Deposit4Group is true only when FolioType equals "GroupFolio" exactly,
                    // compared case-sensitively.
                    Deposit.Deposit4Group
                        = VGuestFoliosRow.FolioType == "GroupFolio";
                    Deposit.Acano = m_VGuestFoliosRow.ACano;
                    Deposit.FolioId = m_VGuestFoliosRow.FolioId;
                    if (!row.IsRoomNoNull())
                        Deposit.RoomNo = row.RoomNo;
                    if (!row.IsGuestNameNull())
                        Deposit.GuestName
                            = row.GuestName;
                    if (!m_VGuestFoliosRow.IsGroupNameNull()) {
                        Deposit.GroupName = m_VGuestFoliosRow.GroupName;
                    }

                    Deposit.Amount = row.Credit;
                    Deposit.ItemName = row.ItemName;
                    Deposit.MChargeRow = row;
                    Deposit.ReturnChargePaymentId = row.ChargePaymentId;
                    Deposit.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Posts a new room-service charge through FrmMiniPosting, then reloads the folio and
        /// refreshes the grid.
        /// </summary>
        private void btnHouseKeeping_Click(object sender, EventArgs e) {
            // A suspended folio needs the "OnAccount4HotelCheckOut" permission key. Without it the
            // handler stops, and other statuses skip this check.
            if (m_VGuestFoliosRow.Status == EnumFolioStatus.Suspend && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut")) {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            // Folios without a room number are rejected, so a charge always starts with the
            // folio's own room.
            if (m_VGuestFoliosRow.IsRoomNoNull()) {
                HshotelMessage.CheckInformationMessage("房务入账只能选择房间入账");
                return;
            }
            FrmMiniPosting MiniPosting = new FrmMiniPosting();
            if (!m_VGuestFoliosRow.IsRoomNoNull())
                MiniPosting.RoomNo = m_VGuestFoliosRow.RoomNo;
            MiniPosting.FolioId = m_VGuestFoliosRow.FolioId;
            // Suspend and Reserve folios open the form in Add mode with the folio's guest name.
            // For other statuses this code leaves openFlag at whatever FrmMiniPosting sets by
            // default.
            if (m_VGuestFoliosRow.Status == EnumFolioStatus.Suspend ||
                m_VGuestFoliosRow.Status == EnumFolioStatus.Reserve) {
                MiniPosting.openFlag = EnumOpenFormFlag.Add; // 挂账、预订 状态的账可以入账
                MiniPosting.GuestName = m_VGuestFoliosRow.GuestName;
            } else {
                bool roomHasGuest = false;
                // When the room selected in the room list (m_vRoomInventoryRow) differs from the
                // folio's room, the charge may go to the selected room instead. This happens only
                // if that room has a registered guest and its status is unchanged. For example,
                // with folio room 1203 and selected room 1508 occupied with the same status,
                // RoomNo becomes 1508. If room 1508 has no guest, the charge stays on 1203.
                if (m_vRoomInventoryRow != null && m_vRoomInventoryRow.RoomNo != m_VGuestFoliosRow.RoomNo) {
                    if (V_RegistrationGuestsDataTable.Rows.Count > 0) {
                        //工作检查，前台如果selectRoomNo和房间列表中的不一样的时候，走的是空房入账
                        foreach (
                            V_RegistrationGuestsRow
                                rowinventory in V_RegistrationGuestsDataTable) {
                            if (rowinventory.RoomNo == m_vRoomInventoryRow.RoomNo) {
                                roomHasGuest = true;
                                break;
                            }
                        }
                    }
                    if (roomHasGuest) {
                        // The room inventory is reloaded into dtVRoomInventory. The loop does not
                        // break, so it scans all rooms, but only a row with a matching room number
                        // and status sets statusUnchanged.
                        dtVRoomInventory = m_Room.GetRoomInventory();
                        bool statusUnchanged = false;
                        foreach (V_RoomInventoryRow vRoomInventory in dtVRoomInventory) {
                            if (vRoomInventory.RoomNo == m_vRoomInventoryRow.RoomNo && vRoomInventory.Status == m_vRoomInventoryRow.Status) {
                                statusUnchanged = true;
                            }
                        }
                        //状态没发生变化
                        if (statusUnchanged) {
                            MiniPosting.RoomNo = m_vRoomInventoryRow.RoomNo;
                        } else {
                            // If the selected room's status differs from the cached status, the
                            // handler stops before the dialog opens.
                            HshotelMessage.CheckInformationMessage("状态发生变化不能消费！");
                            return;
                        }
                    }
                }
            }
            // After the modal dialog closes, the folio is reloaded. If no folio comes back and
            // drowReservationForms is null, an error is shown and the grid is not refreshed. If
            // drowReservationForms is set, the old row is kept and the grid is refreshed.
            MiniPosting.ShowDialog();
            mDTVGuestFoliosTemp =
                m_GuestFolios.GetMasterFolios(m_VGuestFoliosRow.RegistrationGuestId);
            if (mDTVGuestFoliosTemp.Rows.Count <= 0) {
                if (drowReservationForms == null) {
                    HshotelMessage.DeleteFaltMessage("获得账务失败，请重新进入");
                    return;
                }
            } else {
                m_VGuestFoliosRow
                    = mDTVGuestFoliosTemp[0];
            }
            refurbish();
            // The all-records option is selected after the refresh.
            rbAll.Checked = true;
        }

        /// <summary>
        /// 修改房务入账记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyMiniPost_Click(object sender, EventArgs e) {
            // This uses the same suspended-folio permission check as the posting handler.
            if (m_VGuestFoliosRow.Status == EnumFolioStatus.Suspend && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut")) {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            // When ChainType4Hotel is "Complete", the operator whose EmployeeNo is "001" may not
            // edit room-service charges.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001") {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能修改房务入账!");
                return;
            }
            if (dgvGuestFoliosDeatils.Rows.Count <= 0) {
                return;
            }
            IList<V_ChargePaymentsRow> selectedRow =
                new List<V_ChargePaymentsRow>();
            // The selection is collected as in the view handler, and exactly one checked row is
            // required.
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++) {
                bool isCheck = ((bool)dgvGuestFoliosDeatils.Rows[i].
                                       Cells["isCheck"].EditedFormattedValue);
                if (isCheck) {
                    DataRowView dv
                        = (DataRowView)dgvGuestFoliosDeatils.Rows[i].DataBoundItem;
                    V_ChargePaymentsRow row = (V_ChargePaymentsRow)dv.Row;
                    selectedRow.Add(row);
                }
            }
            if (selectedRow.Count != 1) {
                HshotelMessage.CheckInformationMessage("请选择一条记录！");
                return;
            }
            V_ChargePaymentsRow tempRow = selectedRow[0];
            // Only debit rows can be edited. Rows flagged as transfers or as reversals are
            // refused, and a null flag in either column counts as not set.
            if (tempRow.IsDebit) {
                if (!tempRow.IsIsTransferNull()) {
                    if (tempRow.IsTransfer) {
                        HshotelMessage.CheckInformationMessage("转账相关单据，不能再冲账");
                        return;
                    }
                }
                if (!tempRow.IsIsStrikeABalanceNull()) {
                    if (tempRow.IsStrikeABalance) {
                        HshotelMessage.CheckInformationMessage("冲账相关单据，不能再冲账");
                        return;
                    }
                }
                V_CommoditiesSalesDataTable
                    mVCommoditiesSalesDataTable =
                    mHouseKeeping.GetCommoditiesSales(tempRow.ChargePaymentId);
                // Editing is possible only when the charge has commodity-sale lines. The first
                // line, index 0, is passed, and the form opens in Edit mode.
                if (mVCommoditiesSalesDataTable.Count > 0) {
                    FrmMiniPosting microPosting = new FrmMiniPosting();
                    microPosting.MChargeRow = tempRow;
                    microPosting.FolioId = m_VGuestFoliosRow.FolioId;
                    microPosting.ACano = m_VGuestFoliosRow.ACano;
                    if (!tempRow.IsGuestNameNull())
                        microPosting.GuestName = tempRow.GuestName;
                    if (!tempRow.IsRoomNoNull())
                        microPosting.RoomNo = tempRow.RoomNo;
                    microPosting.RowCommoditiesSales = mVCommoditiesSalesDataTable[0];
                    microPosting.openFlag = EnumOpenFormFlag.Edit;
                    // IsSuspendFolio4Modify is true only for Suspend or Reserve folios, matching
                    // the statuses that allow posting in Add mode.
                    if (m_VGuestFoliosRow.Status == EnumFolioStatus.Suspend ||
                        m_VGuestFoliosRow.Status == EnumFolioStatus.Reserve)
                    { microPosting.IsSuspendFolio4Modify = true; } else { microPosting.IsSuspendFolio4Modify = false; }
                    microPosting.ShowDialog();
                    // The folio is reloaded after the edit dialog, with the same failure handling
                    // as after posting.
                    mDTVGuestFoliosTemp =
                        m_GuestFolios.GetMasterFolios(
                            m_VGuestFoliosRow.
                                RegistrationGuestId);
                    if (mDTVGuestFoliosTemp.Rows.Count <= 0) {
                        if (drowReservationForms == null) {
                            HshotelMessage.DeleteFaltMessage(
                                "获得账务失败，请重新进入");
                            return;
                        }
                    } else {
                        m_VGuestFoliosRow
                            = mDTVGuestFoliosTemp[0];
                    }
                    refurbish();
                    rbAll.Checked = true;
                } else {
                    // A debit row without sale lines was not entered through room service, so it
                    // cannot be edited here.
                    HshotelMessage.CheckInformationMessage("没有房务入账明细，无法修改");
                }
            } else {
                // Credit rows are refused with a prompt to pick a room-service charge.
                HshotelMessage.CheckInformationMessage("请选择一条房务入账记录。");
            }
        }
        /// <summary>
        /// 部分结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPayTheBills_Click(object sender, EventArgs e) {
            // chargeList is a shared field. It is emptied at the start and again near the end, so
            // stale selections from an earlier run never reach the checkout form.
            chargeList.Clear();
            // When ChainType4Hotel is "Complete", the operator with EmployeeNo "001" is blocked
            // from partial checkout.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001") {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做部分结账操作!");
                return;
            }
            bool HasIsPreAuthorization = false;
            if (m_VGuestFoliosRow.Status == EnumFolioStatus.Suspend && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut")) {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            if (dgvGuestFoliosDeatils.Rows.Count <= 0) {
                HshotelMessage.CheckInformationMessage("请选择要结账的消费项目！");
                return;
            }
            V_ChargePaymentsRow vChargePaymentsRow;
            bool isHaveDebit = false;
            // Each checked row is added to chargeList, and isHaveDebit records whether any
            // consumption row was chosen.
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++) {
                bool isCheck = ((bool)dgvGuestFoliosDeatils.Rows[i].
                                       Cells["isCheck"].EditedFormattedValue);
                if (isCheck) {
                    DataRowView dv = (DataRowView)dgvGuestFoliosDeatils.Rows[i].DataBoundItem;
                    vChargePaymentsRow = (V_ChargePaymentsRow)dv.Row;
                    // A checked row with BalanceAccountTypeNo "01" whose ItemId matches the
                    // preauthorization payment method's Id stops the loop. The whole operation is
                    // then refused below.
                    if (m_DrowPreAuthorization4PaymentMethods != null) {
                        if (vChargePaymentsRow.BalanceAccountTypeNo == "01" &&
                            vChargePaymentsRow.ItemId == m_DrowPreAuthorization4PaymentMethods.Id) {
                            HasIsPreAuthorization = true;
                            break;
                        }
                    }
                    if (vChargePaymentsRow.IsDebit) {
                        isHaveDebit = true;
                    }
                    chargeList.Add(vChargePaymentsRow);
                }
            }
            if (HasIsPreAuthorization) {
                HshotelMessage.CheckInformationMessage("部分结账不能选择预授权关联结算方式押金记录！");
                return;
            }
            if (chargeList.Count <= 0) {
                HshotelMessage.CheckInformationMessage("请选择要部分结账的记录！");
                return;
            }
            // At most 100 records may be checked. 100 is accepted and 101 is refused.
            if (chargeList.Count > 100) {
                HshotelMessage.CheckInformationMessage("部分结账时选择的记录条数不能大于100！");
                return;
            }
            // A selection holding only credit rows needs the user's confirmation to continue.
            if (!isHaveDebit) {
                if (!HshotelMessage.DeleteQueryMessage("没有选择消费记录，是否继续部分结账？")) {
                    return;
                }
            }
            // This checks for a stale selection. Charges are reloaded from the database by
            // FolioId, and chargecount drops by one for each selected ChargePaymentId still
            // present. For example, 3 selected rows with 2 found leave chargecount at 1, so the
            // grid is refreshed and the handler stops.
            V_ChargePaymentsDataTable tempPayment = m_GuestFolios.GetChargePaymentsByFolioId(
                m_VGuestFoliosRow.FolioId);
            int chargecount = chargeList.Count;
            //增加验证，判断消费记录是否有变化
            if (tempPayment.Rows.Count > 0) {
                foreach (V_ChargePaymentsRow vChargePayments in chargeList) {
                    foreach (V_ChargePaymentsRow tempPaymentsRow in tempPayment) {
                        // The break makes each selected record count at most once, even if its id
                        // appeared more than once in the reload.
                        if (tempPaymentsRow.ChargePaymentId == vChargePayments.ChargePaymentId) {
                            chargecount--;
                            break;
                        }
                    }
                }
                if (chargecount > 0) {
                    HshotelMessage.CheckInformationMessage("账务明细发生变化，请重新选择");
                    //刷新Grid
                    refurbish();
                    return;
                }
            } else {
                // An empty reload is treated the same as a changed account.
                HshotelMessage.CheckInformationMessage("账务明细发生变化，请重新选择");
                //刷新Grid
                refurbish();
                return;
            }
            // The checkout form runs in partial mode, with PayTheBills true and the selected
            // chargeList. IsCheckOutWHY is false when memberOnLine_Checkout is null.
            FrmCheckOutRL m_frmCheckOutRL = new FrmCheckOutRL();
            m_frmCheckOutRL.FlagCheckOut = nFlagCheckOut;
            m_frmCheckOutRL.PayTheBills = true;
            m_frmCheckOutRL.ChargeList = chargeList;
            m_frmCheckOutRL.VGuestFoliosRow = this.m_VGuestFoliosRow;
            m_frmCheckOutRL.MemberOnLine_Checkout.IsCheckOutWHY = memberOnLine_Checkout != null && memberOnLine_Checkout.IsCheckOutWHY;

            m_frmCheckOutRL.EnumCheckOutWay = EnumCheckOutWay;
            m_frmCheckOutRL.IsWhyCard = isWhyCard;
            m_frmCheckOutRL.WhyCardId = WhyCardId;
            m_frmCheckOutRL.IsUpdScoreValue = isUpdScoreValue;
            m_frmCheckOutRL.ShowDialog();
            // After the dialog closes, the grid and totals are refreshed. openDeposit,
            // EnumCheckOutWay and MemberOnLine_Checkout are then read back from the form and
            // overwrite this window's fields.
            refurbish();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
            //判断是否执行退押金
            mopenDeposit = m_frmCheckOutRL.openDeposit;
            EnumCheckOutWay = m_frmCheckOutRL.EnumCheckOutWay;
            memberOnLine_Checkout = m_frmCheckOutRL.MemberOnLine_Checkout;

            // When the checkout form asks for a deposit return, isPayTheBillCheckOutOpenDepoist is
            // set and rows are re-marked. With the time option active, the filter also keeps
            // entries dated at or after the current server time.
            if (mopenDeposit) {
                isPayTheBillCheckOutOpenDepoist = true;
                SetIsCheckRow();
                //根据查询条件查询
                if (rbTime.Checked) {
                    GuestFoliosDeatilsBindingSource.
                        Filter = "(OccurDate>='" + mFindBeginDate.ToString() + "' and " +
                                 "OccurDate<='" + mFindEndDate.ToString() + "') " +
                                 "or " + " OccurDate>='" + HsHotelEnvironment.GetServerDatetime().ToString() + "'";
                }

                // 会员线上退房
                if (EnumCheckOutWay == EnumCheckOutWay.MemberOnLineCheckOut) {
                    string memberOnLineResult = string.Empty;
                    // For member online checkout, a non-empty result string ends the handler here,
                    // so the folio reload below is skipped.
                    MemberOnLineCheckOut(out memberOnLineResult);
                    if (!string.IsNullOrEmpty(memberOnLineResult)) {
                        return;
                    }
                }
                // 会员线下退房直接行使下面的逻辑
                else {
                    // Offline checkout simulates a click on the deposit button, which runs its
                    // Click handler before execution continues here.
                    btnDeposit.PerformClick();
                }

                SetIsCheckRow();
                // When isCheckOutOpenDepositReturnOK is true, the partial checkout button is
                // clicked again programmatically to run another pass over the re-marked rows.
                if (isCheckOutOpenDepositReturnOK) {
                    btnPayTheBills.PerformClick();
                }
            }
            // The online-member flag is reset so that the next checkout starts with IsCheckOutWHY
            // false.
            if (memberOnLine_Checkout != null && memberOnLine_Checkout.IsCheckOutWHY) {
                memberOnLine_Checkout.IsCheckOutWHY = false;
            }
            // The master folio is reloaded, with the same failure handling as after posting.
            mDTVGuestFoliosTemp =
                m_GuestFolios.GetMasterFolios(m_VGuestFoliosRow.RegistrationGuestId);
            if (mDTVGuestFoliosTemp.Rows.Count <= 0) {
                if (drowReservationForms == null) {
                    HshotelMessage.DeleteFaltMessage(
                        "获得账务失败，请重新进入");
                    return;
                }
            } else {
                m_VGuestFoliosRow
                    = mDTVGuestFoliosTemp[0];
            }
            chargeList.Clear();
            setSelectBalanceDisplay();
            // The time filter is restored to the plain date range, dropping the server-time clause
            // added for the deposit return.
            if (rbTime.Checked) {
                GuestFoliosDeatilsBindingSource.
                    Filter = "(OccurDate>='" + mFindBeginDate.ToString() + "' and " +
                             "OccurDate<='" + mFindEndDate.ToString() + "')";
            }
            // The selected-balance display is recomputed after the filter changes, and the account
            // summary panel is updated last.
            setSelectBalanceDisplay();
            //实现界面的账务栏信息的刷新
            setMessageDisplay();
        }

    }
}
