/*
 * Handles folio-form buttons that turn member points into a room-charge adjustment, split one bill
 * line into a separate account, combine rooms, check out one room of a multi-room folio, lend and
 * return goods, and tint ticked detail rows. The charge handlers read the guest's folio through
 * the shared m_VGuestFoliosRow. The ticked "isCheck" cells of the details grid pick a charge line,
 * and the current row of the room grid picks a registration. Each handler runs a chain of guard
 * checks that show a message and return at the first failure, then calls an m_GuestFolios
 * operation or opens a modal dialog. Afterwards it reloads the grids with refurbish, and the
 * handlers that change charges also recompute totals with getChargepaymentsSum. The points
 * exchange reloads the shared m_SummaryByChargeDT ledger summary, and the bill split refuses to
 * run while that field is still null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Generic;
using System.Resources;
using Obneza.Common;
using Obneza.Hotel;
using System.Linq;
using Obneza.Hotel.HouseKeeping;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reservation;
using System.Threading;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 单据类
    /// </summary>
    public partial class FrmDisplayFolio : Form
    {
        #region 积分兑换 btnScores_Click
        /// <summary>
        ///积分兑换
        /// </summary>
        private void btnScores_Click(object sender, EventArgs e)
        {
            // A checked-out folio may only be changed by operators whose permission keys include
            // OnAccount4HotelCheckOut; everyone else is stopped here before any other check.
            if (m_VGuestFoliosRow.Status == (int)EnumGuestFolios.Checkouted && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut"))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            if (this.dgvGuestFoliosDeatils.Rows.Count <= 0)
            {
                return;
            }
            // drowVClubCard is the member card row held by the form. Without a card, without the
            // points feature, or past its ValidDate (compared with the server clock, not the local
            // one), the exchange is refused.
            if (drowVClubCard == null)
            {
                HshotelMessage.CheckInformationMessage("只有会员才能用积分兑换房费");
                return;
            }
            if (drowVClubCard.IsScore == false)
            {
                HshotelMessage.CheckInformationMessage("会员卡不含积分功能，不能积分兑换房费");
                return;
            }
            if (drowVClubCard.ValidDate < HsHotelEnvironment.GetServerDatetime())
            {
                HshotelMessage.CheckInformationMessage("超过会员卡有效期，不能兑换");
                return;
            }
            AccountDataSet.V_ChargePaymentsRow drowVChargePayment;

            IList<AccountDataSet.V_ChargePaymentsRow> dtVChargePayment = new List<AccountDataSet.V_ChargePaymentsRow>();
            AccountDataSet.V_ChargePaymentsRow drowVChargePayment2 = null;
            DataRowView drow;
            // Collects every row whose checkbox is ticked; EditedFormattedValue is read instead of
            // Value so that a tick the user has just clicked, but not yet committed, still counts.
            for (int j = 0; j < this.dgvGuestFoliosDeatils.Rows.Count; j++)
            {
                bool isChecked = (bool)this.dgvGuestFoliosDeatils.Rows[j].Cells["isCheck"].EditedFormattedValue;
                if (isChecked)
                {
                    drow = this.dgvGuestFoliosDeatils.Rows[j].DataBoundItem as DataRowView;
                    drowVChargePayment2 = (AccountDataSet.V_ChargePaymentsRow)drow.Row;
                    dtVChargePayment.Add(drowVChargePayment2);
                }
            }

            // Exactly one ticked line is accepted; zero lines and two or more lines both get the
            // same prompt.
            if (dtVChargePayment.Count != 1)
            {
                HshotelMessage.CheckInformationMessage("请选择一条房费记录，进行积分兑换！");
                return;
            }
            drowVChargePayment = dtVChargePayment[0];
            // The IsXxxNull checks come first because reading a null typed column throws
            // StrongTypingException; a null flag is treated as not transferred and not struck.
            if (drowVChargePayment.IsIsTransferNull() == false && drowVChargePayment.IsTransfer)
            {
                HshotelMessage.CheckInformationMessage("转账相关单据，不能积分兑换");
                return;
            }

            if (drowVChargePayment.IsIsStrikeABalanceNull() == false && drowVChargePayment.IsStrikeABalance)
            {
                HshotelMessage.CheckInformationMessage("冲账相关单据，不能积分兑换");
                return;
            }
            // Only debit lines whose ChargeTypeNo is "01", which the messages treat as room
            // charges, pass here; hourly room charges ("钟点房费") and every credit line are refused.
            if (drowVChargePayment.IsDebit)
            {
                //不是房费，转账，冲账
                if (drowVChargePayment.ChargeTypeNo != "01")
                {
                    HshotelMessage.CheckInformationMessage("请选择房费进行积分兑换！");
                    return;
                }

                if (drowVChargePayment.ItemName == "钟点房费")
                {
                    HshotelMessage.CheckInformationMessage("钟点房费不能积分兑换！");
                    return;
                }
            }
            else//选择的是Credit
            {
                HshotelMessage.CheckInformationMessage("请选择房费进行积分兑换！");
                return;


            }
            // The points price is the Scores column of the room's row from GetV_RoomsByRoomNo. A
            // null or zero price means the room type takes no part, and a price above the number
            // shown in lbScores is refused. Convert.ToInt32 throws if lbScores holds non-numeric
            // text. dtVRooms is a form field, so the row read here is reused in the confirmation
            // text and in the final call.
            if (!drowVChargePayment.IsRoomNoNull())
            {
                dtVRooms = m_Room.GetV_RoomsByRoomNo(drowVChargePayment.RoomNo);
                if (dtVRooms != null && dtVRooms.Rows.Count > 0)
                {
                    if (dtVRooms[0].IsScoresNull() || dtVRooms[0].Scores == 0)
                    {
                        HshotelMessage.CheckInformationMessage(drowVChargePayment.RoomNo + "归属房类不参与积分兑换");
                        return;
                    }
                    else if (dtVRooms[0].Scores > Convert.ToInt32(this.lbScores.Text))
                    {
                        HshotelMessage.CheckInformationMessage("积分不足，不能兑换！");
                        return;
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("获取房类积分兑换值失败，不能积分兑换房费");
                    return;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("获取房类积分兑换值失败，不能积分兑换房费");
                return;
            }
            // The confirmation shows the card number and the price formatted with "0", so a price
            // of 1500.0 appears as 1500.
            if (!HshotelMessage.DeleteQueryMessage("确实要积分兑换房费吗？兑换将消费(" + drowVClubCard.ClubCardNo + ")会员卡" + dtVRooms[0].Scores.ToString("0") + "积分！"))
            {
                return;
            }

            try
            {
                // The ledger summary is reloaded into the shared m_SummaryByChargeDT right before
                // use, so the limit check below sees the folio's current ledger; a load failure
                // aborts the exchange.
                m_SummaryByChargeDT = m_GuestFolios.GetLedgerSummaryByCharge(m_VGuestFoliosRow.FolioId);
            }
            catch (Exception err)
            {
                HshotelMessage.DeleteFaltMessage(err.Message + "不能进行积分兑换操作！");
                return;
            }
            // For the summary row with the same balance account type and item number, the selected
            // amount may not exceed that row's amount. Example: a selected debit of 300 against a
            // summary Debit of 180 is refused, while against a summary Debit of 300 or more it
            // passes.
            foreach (AccountDataSet.ufnLedgerSummaryByChargeRow drowL in m_SummaryByChargeDT)
            {
                if (drowL.BalanceAccountTypeNo == drowVChargePayment.BalanceAccountTypeNo && drowL.No == drowVChargePayment.ItemNo)
                {
                    if (drowVChargePayment.IsDebit)
                    {
                        if (drowVChargePayment.Debit > drowL.Debit)
                        {
                            HshotelMessage.CheckInformationMessage("积分兑换金额：" + drowVChargePayment.Debit + "大于可兑换金额：" + drowL.Debit + "，不能兑换！");
                            return;
                        }
                    }
                    else
                    {
                        if (drowVChargePayment.Credit > drowL.Credit)
                        {
                            HshotelMessage.CheckInformationMessage("积分兑换金额：" + drowVChargePayment.Credit + "大于可兑换金额：" + drowL.Credit + "，不能兑换！");
                            return;
                        }
                    }
                }
            }

            // SetDisplayScore is called and the price is compared with lbScores a second time, so
            // the last check uses the points as displayed after that call rather than the value
            // read before the confirmation dialog.
            SetDisplayScore();
            if (dtVRooms[0].Scores > Convert.ToInt32(this.lbScores.Text))
            {
                HshotelMessage.CheckInformationMessage("联系人积分不足，不能兑换！");
                return;
            }
            try
            {
                // The adjustment amount is the negated debit (0 - 300 gives -300). It is posted
                // against the selected line's ChargePaymentId together with the card number, the
                // points price and the guest id. The current operator id is passed twice, along
                // with the current shift and the hotel business date.
                m_GuestFolios.AdjustmentBalance4Scores(m_VGuestFoliosRow.FolioId, drowVChargePayment.BalanceAccountTypeNo,
               "", drowVChargePayment.ItemId, drowVChargePayment.IsDebit, 0 - drowVChargePayment.Debit,
               "积分兑换房费", HsHotelEnvironment.CurrentOperator.Id, HotelEnvironmentSetting.CurrentWorkShift.Id, HotelEnvironmentSetting.HotelBusinessDate,
               drowVChargePayment.ChargePaymentId, HsHotelEnvironment.CurrentOperator.Id, drowVClubCard.ClubCardNo, dtVRooms[0].Scores, m_VGuestFoliosRow.GuestId);
                HshotelMessage.CheckInformationMessage("积分兑换成功");
            }
            catch (Exception err)
            {
                // A failure only shows a message; control still falls through to the refresh steps
                // below, so the screen reflects whatever was stored.
                HshotelMessage.CheckInformationMessage("积分兑换失败" + err.Message);
            }
            // The points label, the grids and the totals are refreshed, and the All filter is
            // reselected, after both success and failure.
            SetDisplayScore();
            refurbish();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);//更新合计显示
            this.rbAll.Checked = true;
            this.rbAll.Checked = true;

        }
        #endregion
        #region 按单据分账 btnSeparate4Bill_Click
        /// <summary>
        /// 按单据分账
        /// </summary>
        private void btnSeparate4Bill_Click(object sender, EventArgs e)
        {
            // Same checked-out permission gate as the points exchange.
            if (m_VGuestFoliosRow.Status == (int)EnumGuestFolios.Checkouted && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut"))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            // In a "Complete" chain setup, the operator with employee number "001" is barred from
            // splitting.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做按单据分账操作!");
                return;
            }
            AccountDataSet.V_ChargePaymentsRow drowVChargePayment;
            HouseKeeping.HouseKeeping salesbll = new HouseKeeping.HouseKeeping();
            HouseKeepingDataSet.V_CommoditiesSalesDataTable commoditiessalesDt = new HouseKeepingDataSet.V_CommoditiesSalesDataTable();
            // All the work happens only while the selected tab is captioned "单据明细" (bill details);
            // on any other tab the click does nothing.
            if (TabAll.SelectedTab.Text == "单据明细")
            {
                if (this.dgvGuestFoliosDeatils.Rows.Count <= 0)
                {
                    return;
                }

                IList<AccountDataSet.V_ChargePaymentsRow> dtVChargePayment = new List<AccountDataSet.V_ChargePaymentsRow>();
                AccountDataSet.V_ChargePaymentsRow drowVChargePayment2 = null;
                DataRowView drow;
                for (int j = 0; j < this.dgvGuestFoliosDeatils.Rows.Count; j++)
                {
                    bool isChecked = (bool)this.dgvGuestFoliosDeatils.Rows[j].Cells["isCheck"].EditedFormattedValue;
                    if (isChecked)
                    {
                        drow = this.dgvGuestFoliosDeatils.Rows[j].DataBoundItem as DataRowView;
                        drowVChargePayment2 = (AccountDataSet.V_ChargePaymentsRow)drow.Row;
                        dtVChargePayment.Add(drowVChargePayment2);
                    }
                }

                // As with the points exchange, exactly one ticked line must be selected.
                if (dtVChargePayment.Count != 1)
                {
                    HshotelMessage.CheckInformationMessage("请选择一条单据记录！");
                    return;
                }
                drowVChargePayment = dtVChargePayment[0];
                // Lines paid by Alipay or WeChat Pay (including their card-swipe forms), and
                // member stored-value, points and voucher payments, are recognised by ItemName and
                // cannot be split.
                if (drowVChargePayment.ItemName == "支付宝支付" || drowVChargePayment.ItemName == "支付宝刷卡" || drowVChargePayment.ItemName == "微信支付" || drowVChargePayment.ItemName == "微信刷卡")
                {
                    HshotelMessage.CheckInformationMessage(drowVChargePayment.ItemName + "付款，不能分账");
                    return;
                }
                if (drowVChargePayment.IsIsTransferNull() == false && drowVChargePayment.IsTransfer)
                {
                    HshotelMessage.CheckInformationMessage("转账相关单据，不能再分账");
                    return;
                }
                if (drowVChargePayment.ItemName == "会员储值" || drowVChargePayment.ItemName == "会员积分" || drowVChargePayment.ItemName == "会员卡券")
                {
                    HshotelMessage.CheckInformationMessage(drowVChargePayment.ItemName + "付款，不能分账！");
                    return;
                }
                if (drowVChargePayment.IsIsStrikeABalanceNull() == false && drowVChargePayment.IsStrikeABalance)
                {
                    HshotelMessage.CheckInformationMessage("冲账相关单据，不能再分账");
                    return;
                }
                // A debit line that has commodity sales rows under its ChargePaymentId is refused.
                if (drowVChargePayment.IsDebit)
                {
                    commoditiessalesDt = salesbll.GetCommoditiesSales(drowVChargePayment.ChargePaymentId);
                    if (commoditiessalesDt.Rows.Count > 0)
                    {
                        HshotelMessage.CheckInformationMessage("单据有明细，不能分账！");
                        return;
                    }
                }
                //余额
                if (drowVChargePayment.BalanceAccountTypeNo == "01" && drowVChargePayment.ItemNo == "05")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + drowVChargePayment.ItemName + "”不能用于分账！");
                    return;
                }
                if (drowVChargePayment.BalanceAccountTypeNo == "01" && drowVChargePayment.ItemNo == "04")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + drowVChargePayment.ItemName + "”不能用于分账！");
                    return;
                }

                // IsWXPaytable is a form field filled per ChargePaymentId; any returned row marks
                // the line as an online payment and stops the split.
                IsWXPaytable = IsWXPay.GetIsWXPay(drowVChargePayment.ChargePaymentId);
                if (IsWXPaytable.Count > 0)
                {
                    HshotelMessage.CheckInformationMessage("此项目是网上付款不能用于冲账！");
                    return;
                }
                // The amount on the line's own side (Credit for payments, Debit for charges) must
                // be greater than zero; zero is refused with the same message as a negative
                // amount.
                if (!drowVChargePayment.IsDebit)
                {
                    if (drowVChargePayment.Credit <= 0)
                    {
                        HshotelMessage.CheckInformationMessage("金额为负数，不能分账！");
                        return;
                    }
                }
                else
                {
                    if (drowVChargePayment.Debit <= 0)
                    {
                        HshotelMessage.CheckInformationMessage("金额为负数，不能分账！");
                        return;
                    }
                }
                // When a pre-authorization payment method row is loaded, a type "01" line whose
                // ItemId equals that method's Id cannot be split.
                if (m_DrowPreAuthorization4PaymentMethods != null && drowVChargePayment.BalanceAccountTypeNo == "01" && m_DrowPreAuthorization4PaymentMethods.Id == drowVChargePayment.ItemId)
                {
                    HshotelMessage.CheckInformationMessage("预授权关联此项目“" + drowVChargePayment.ItemName + "”不能用于分账！");
                    return;
                }
                // The split depends on m_SummaryByChargeDT having been loaded earlier; while it is
                // null the operation is refused with a data-failure message. Summary rows match
                // the line by item Id and charge name, and a negative total on either side blocks
                // the split, with null sides skipped.
                if (m_SummaryByChargeDT != null)
                {
                    foreach (AccountDataSet.ufnLedgerSummaryByChargeRow drowL in m_SummaryByChargeDT)
                    {
                        if (drowL.Id == drowVChargePayment.ItemId && drowL.Chargename == drowVChargePayment.ItemName)
                        {
                            if (drowL.IsCreditNull() == false && drowL.Credit < 0)
                            {
                                HshotelMessage.CheckInformationMessage("此项目总金额为负数，不能分账！");
                                return;
                            }
                            if (drowL.IsDebitNull() == false && drowL.Debit < 0)
                            {
                                HshotelMessage.CheckInformationMessage("此项目总金额为负数，不能分账！");
                                return;
                            }
                        }
                    }
                    // FrmSeparate4Bill gets the selected row and runs modally; the grids and
                    // totals are reloaded after it closes, whatever its result.
                    new FrmSeparate4Bill() { DrowChargePayment = drowVChargePayment }.ShowDialog();
                    refurbish();
                    getChargepaymentsSum(m_VGuestFoliosRow.FolioId);//更新合计显示
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("获得数据失败！不能进行分账操作！");
                    return;
                }
                this.rbAll.Checked = true;
            }
        }
        #endregion
        #region 联房处理 btnCombinRoom_Click
        /// <summary>
        /// 联房
        /// </summary>
        private void btnCombinRoom_Click(object sender, EventArgs e)
        {
            // A non-null GroupName marks the folio as a group member, and group members may not be
            // combined with other rooms.
            if (!m_VGuestFoliosRow.IsGroupNameNull())//团体成员
            {
                HshotelMessage.CheckInformationMessage("团体成员不可以联房！");
                return;
            }
            // FrmCombineRooms receives the shared folio row and works modally; afterwards the view
            // is reloaded and the All filter is reselected.
            new FrmCombineRooms() { m_VGuestFoliosRow = m_VGuestFoliosRow }.ShowDialog();
            refurbish();//刷新
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);//更新合计显示
            this.rbAll.Checked = true;
        }
        #endregion

        #region 退房 btnDepartRoom_Click

        /// <summary>
        /// 退房
        /// </summary>
        private void btnDepartRoom_Click(object sender, EventArgs e)
        {
            // iListRoomNo4up is reset on each click, so that only the blocked room found for this
            // checkout is uploaded by the background thread below.
            iListRoomNo4up = new List<ReserveDataSet.BlockedRoomsRow>();
            bool isAdd = true;
            if (this.dgvRoomAndGuest.Rows.Count <= 0)
            {
                return;
            }
            // Checkout here is for one room of a combined folio, so at least two rooms must be
            // listed; the current row of dgvRoomAndGuest picks the room.
            if (this.dgvRoomAndGuest.Rows.Count == 1)
            {
                HshotelMessage.CheckInformationMessage("只有一个房间，不能做联房退房！");
                return;
            }
            int rowIndex = this.dgvRoomAndGuest.CurrentRow.Index;
            DataRowView drow = this.dgvRoomAndGuest.CurrentRow.DataBoundItem as DataRowView;
            CheckInDataSet.V_RegistrationGuestsRow vRGRow = (CheckInDataSet.V_RegistrationGuestsRow)drow.Row;
            //==============================检查半日房==========================
            bool IsCheck = false;//处理房价开关 YES，进行对房间的逻辑判断
            // The "RoundAfterBalance" setting turns on the inspection requirement. If that code
            // appears more than once, the last row wins, and Convert.ToBoolean throws on values
            // other than true/false text.
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();//获得参数

            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow De in HotelSettingTable.Rows)
            {
                if (De.ParamCode == "RoundAfterBalance")
                {
                    IsCheck = Convert.ToBoolean(De.ParamValue);
                }
            }
            if (IsCheck)//验证房间查房
            {
                // With inspection required, the room's first inspection row must exist and have
                // status Completed; otherwise checkout stops.
                m_Hotel_RoundsDT = hotelRound.GetDataByRoomNo(vRGRow.RoomNo);
                if (m_Hotel_RoundsDT.Rows.Count <= 0)
                {
                    HshotelMessage.ReadFaltMessage("请先查房，然后退房");
                    return;
                }
                else
                {
                    m_Hotel_RoundsRow = m_Hotel_RoundsDT[0];
                    if (m_Hotel_RoundsRow.Status != (int)EnumRoundsStatus.Completed)
                    {
                        HshotelMessage.ReadFaltMessage("此房间未查房完毕，不能退房");
                        return;
                    }
                }
            }
            //======================================================================
            bool isDepart = false;//处理写lastRoomNo标记
            // CanDepartRoom returning false sets isDepart. After a successful checkout, that flag
            // makes the form reload the folio and switch to its master folio row.
            if (!m_GuestFolios.CanDepartRoom(vRGRow.FolioId))
            {
                isDepart = true;
            }
            // CheckOutFun4Goods is run for this registration; when it returns false, checkout is
            // cancelled before the confirmation is shown.
            if (!this.CheckOutFun4Goods(vRGRow))
            {
                return;
            }
            if (!HshotelMessage.DeleteQueryMessage("“" + vRGRow.RoomNo + "”房间确定要退房吗？"))
            {
                return;
            }
            //退房时，状态已经改变,刷新入住的numeric,防止多人操作。
            CheckInDataSet.V_RegistrationGuestsDataTable dtrg = m_RegistrationForm.GetRoomsHostByFolio(m_VGuestFoliosRow.FolioId);
            DataRow[] drs = dtrg.Select("RoomNo='" + vRGRow.RoomNo.Replace("'", "''") + "'");//筛选出 符合退房条件的记录
            if (drs.Length < 1)
            {
                HshotelMessage.CheckInformationMessage("房间状态发生变化，不能退房");
                refurbish();//刷新
                getChargepaymentsSum(m_VGuestFoliosRow.FolioId);//更新合计显示
                return;
            }
            //========更新房卡，清除房卡数据
            if (mSetting.IsResertCardBeforeCheckOut=="1")
            {
                if (roomCard.GetRoomCardByFolioIdAndRoomNoAndStatus0(vRGRow.FolioId, vRGRow.RoomNo).Rows.Count > 0)
                {
                    if (m_vRoomInventoryRow.Status == (int)EnumRoomStatus.DIRTY || m_vRoomInventoryRow.Status == (int)EnumRoomStatus.OCCUPIEDDIRTY)
                    {
                        FrmLogOffRoomCards frmLorc = new FrmLogOffRoomCards();
                        frmLorc.Flag = 2;
                        frmLorc.RoomNo = vRGRow.RoomNo;
                        frmLorc.Folioid = vRGRow.FolioId;//退房写消卡日志
                        frmLorc.MRoomStatus = 0;
                        frmLorc.RoomLockPort = mSetting.RoomLockPort;
                        frmLorc.RoomLockType = mSetting.RoomLockType;
                        frmLorc.ShowDialog();
                        mSetting["RoomLockPort"] = frmLorc.RoomLockPort;
                        mSetting["RoomLockType"] = frmLorc.RoomLockType;
                        mSetting = HotelBuisnessSettings.BuisnessSettings;
                        if (frmLorc.DialogResult != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    else if (vRGRow.Status == (int)EnumGuestStayInStatus.ExpectDeparture)
                    {
                            FrmLogOffRoomCards frmLorc = new FrmLogOffRoomCards();
                            frmLorc.Flag = 2;
                            frmLorc.Folioid = vRGRow.FolioId;//退房写消卡日志
                            frmLorc.RoomNo = vRGRow.RoomNo;
                            frmLorc.MRoomStatus = 1;
                            frmLorc.RoomLockPort = mSetting.RoomLockPort;
                            frmLorc.RoomLockType = mSetting.RoomLockType;
                            frmLorc.ShowDialog();
                            mSetting["RoomLockPort"] = frmLorc.RoomLockPort;
                            mSetting["RoomLockType"] = frmLorc.RoomLockType;
                            mSetting = HotelBuisnessSettings.BuisnessSettings;
                            if (frmLorc.DialogResult != DialogResult.OK)
                            {
                                return;
                            }
                        }
                }
            }
            #region 重新获得时
            // Daytime room-rate charges are looked up first by room and folio, then by
            // registration guest id; if neither lookup finds any, the result of addDayRate decides
            // isAdd.
            RelayTime = HotelEnvironmentSetting.GetCheckInRelay4Rate();


            m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRoomNo(vRGRow.RoomNo, vRGRow.FolioId);
            if (m_VChargePaymentsDT.Rows.Count == 0)
            {
                m_VChargePaymentsDT = m_GuestFolios.GetDayRoomRateByRegistrationGuestId(vRGRow.Id);
                if (m_VChargePaymentsDT.Rows.Count == 0)
                {
                    isAdd = addDayRate(isAdd, vRGRow);
                }
            }
            else
            {
                // When charges exist, isAdd becomes true only if this room has a debit with ItemId
                // 2 (ItemId 3 for an hourly room) and a null Comment1; otherwise addDayRate
                // decides. If isAdd ends false, checkout is refused with a request to add the
                // daytime charge first.
                isAdd = false;
                if (!vRGRow.IsHourRoom)
                {
                    foreach (AccountDataSet.V_ChargePaymentsRow chargePayment in m_VChargePaymentsDT)
                    {
                        if (chargePayment.RoomNo == vRGRow.RoomNo && chargePayment.ItemId == 2 && chargePayment.IsDebit && chargePayment.IsComment1Null())
                        {
                            isAdd = true;
                            break;
                        }
                    }
                }
                else
                {
                    foreach (AccountDataSet.V_ChargePaymentsRow chargePayment in m_VChargePaymentsDT)
                    {
                        if (chargePayment.RoomNo == vRGRow.RoomNo && chargePayment.ItemId == 3 && chargePayment.IsDebit && chargePayment.IsComment1Null())
                        {
                            isAdd = true;
                            break;
                        }
                    }
                }
                if (!isAdd)
                {
                    isAdd = addDayRate(isAdd, vRGRow);
                }
            }
            #endregion
            if (isAdd)
            {
                // For a reserved registration, the blocked-room row with the same room number is
                // kept in iListRoomNo4up for the chain upload.
                if (!vRGRow.IsReserveNoNull())
                {
                    mDtBlockedRoomTemp = mReserve.GetBlockRoomsByReservationNo(vRGRow.ReserveNo);
                    foreach (ReserveDataSet.BlockedRoomsRow drere in mDtBlockedRoomTemp)
                    {
                        if (drere.RoomNo == vRGRow.RoomNo)
                        {
                            iListRoomNo4up.Add(drere);
                            break;
                        }
                    }
                }
                try
                {

                    // DepartRoom performs the checkout with isGoodsBack4CheckOut. The registration
                    // guest's charges are then gathered, and printing is offered only when at
                    // least one charge exists.
                    m_GuestFolios.DepartRoom(vRGRow, isGoodsBack4CheckOut);
                    IList<AccountDataSet.V_ChargePaymentsRow> chargeList = new List<AccountDataSet.V_ChargePaymentsRow>();
                    AccountDataSet.V_ChargePaymentsDataTable drowA = new AccountDataSet.V_ChargePaymentsDataTable();
                    drowA = m_GuestFolios.GetVChargePaymentsByRegistrationGuestId(vRGRow.Id);
                    if (drowA.Rows.Count > 0)
                    {
                        foreach (AccountDataSet.V_ChargePaymentsRow drowB in drowA)
                        {
                            chargeList.Add(drowB);
                        }
                    }
                    if (chargeList.Count <= 0)
                    {
                        HshotelMessage.CheckInformationMessage("退房成功，无退房明细记录！");
                    }
                    else
                    {
                        if (HshotelMessage.DeleteQueryMessage("退房成功，是否打印账单？"))
                        {
                            new FrmCheckOutRL() { IsReVerseFolioPrint = true, PayTheBills = true, VGuestFoliosRow = m_VGuestFoliosRow, ChargeList = chargeList }.ShowDialog();
                        }
                    }

                    // Every room card issued for this folio and room gets the server time as
                    // CheckOutTime, and the whole table is then saved in a single Update call.
                    CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable dtroomcard = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                    dtroomcard = roomCard.GetRoomCardsByFolioIdAndRoomNo(vRGRow.FolioId, vRGRow.RoomNo);
                    if (dtroomcard.Count > 0)
                    {
                        foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow Data in dtroomcard)
                        {
                            Data.CheckOutTime = HsHotelEnvironment.GetServerDatetime();//CRM增加退房时间
                        }
                        roomCard.Update(dtroomcard);//调用钥匙更新
                    }
                    // With inspection required, the room's inspection record is set back to
                    // WaitToGuest, so the Completed check above fails again until the room is
                    // inspected anew.
                    if (IsCheck)
                    {
                        hotelRound.UpdateStatusByRoomNo(false, (int)EnumRoundsStatus.WaitToGuest, vRGRow.RoomNo);
                    }
                }
                catch (Exception err)
                {
                    //报错
                    HshotelMessage.DeleteFaltMessage("退房失败" + err.Message);
                    // Any failure during checkout, the print dialog or the card update shows the
                    // error and returns without refreshing the form.
                    return;
                }
                // After a checkout that CanDepartRoom flagged, the folio is read again and the row
                // marked IsMasterFolio becomes m_VGuestFoliosRow, so the title and totals below
                // follow the master folio.
                if (isDepart)//是两个房间一联房的
                {
                    AccountDataSet.V_GuestFoliosDataTable drowGuestFolioNo = m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId);
                    foreach (AccountDataSet.V_GuestFoliosRow drowD in drowGuestFolioNo)
                    {
                        if (drowD.IsMasterFolio)
                        {
                            m_VGuestFoliosRow = drowD;
                        }

                    }
                    SetDisplayTitle();
                }
                refurbish();//刷新
                getChargepaymentsSum(m_VGuestFoliosRow.FolioId);//更新合计显示

                // For "Complete" or "SingleSum" chain setups with GetWeChatMoluar() above 1, the
                // room inventory is uploaded on a background thread. If a blocked room was found,
                // it is also uploaded with status PreReservation. Exceptions in that thread are
                // caught and dropped, and because the thread is a background thread it does not
                // keep the process alive on exit.
                if ((HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum") && HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                {
                    ThreadStart VoidUpload4Floor;
                    VoidUpload4Floor = () =>
                    {
                        List<string> list = new List<string>();
                        HotelUpLoad4Center HotelCenter = new HotelUpLoad4Center();
                        list.Add(vRGRow.RoomNo);
                        try
                        {
                            HotelCenter.UpLoad4ByVRoomInventory(list);
                            if (iListRoomNo4up.Count > 0)
                            {
                                iListRoomNo4up[0].Status = (int)HotelDataSynchronism.Client.EnumBlockedRoomsStatus.PreReservation;
                                HotelCenter.UpLoad4RoomStatus4BlockRoom(iListRoomNo4up, false);
                            }
                        }
                        catch(Exception)
                        {
                        }
                        return;
                    };
                    new Thread(VoidUpload4Floor) { IsBackground = true }.Start();
                    return;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("请加收白天房费后，再退房");
            }
        }
        #endregion
        #region 借用物品btnBorrow_Click
        /// <summary>
        /// 借用物品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBorrow_Click(object sender, EventArgs e)
        {
            string roomNo = "";
            string roomNos = "";
            if (this.dgvRoomAndGuest.Rows.Count <= 0)
            {
                return;
            }
            // The current room row picks the registration, which is looked up by room number in
            // V_RegistrationGuestsDataTable and passed to FrmBorrowGoods_iu together with the
            // whole table. The room number is editable in the dialog only when the table holds
            // more than one registration.
            m_RowIndex = this.dgvRoomAndGuest.CurrentRow.Index;
            DataRowView drow = this.dgvRoomAndGuest.CurrentRow.DataBoundItem as DataRowView;
            CheckInDataSet.V_RegistrationGuestsRow vreserveroomrow = (CheckInDataSet.V_RegistrationGuestsRow)drow.Row;
            roomNo = vreserveroomrow.RoomNo;
            int i;
            for (i = 0; i < this.dgvRoomAndGuest.Rows.Count; i++)
            {
                roomNos = roomNos + this.dgvRoomAndGuest["roomNo", i].Value.ToString() + ",";
            }
            roomNos = roomNos.TrimEnd(',');
            FrmBorrowGoods_iu frmBo = new FrmBorrowGoods_iu();//借用物品
            foreach (CheckInDataSet.V_RegistrationGuestsRow drow2 in V_RegistrationGuestsDataTable)
            {
                if (drow2.RoomNo == roomNo)
                {
                    frmBo.DrowVRegistrationGuest = drow2;
                    break;
                }
            }
            frmBo.DTVRegistrationGuest = V_RegistrationGuestsDataTable;
            if (V_RegistrationGuestsDataTable.Rows.Count > 1)
            {
                frmBo.RoomNoEnabled = true;
            }
            else
            {
                frmBo.RoomNoEnabled = false;
            }
            frmBo.ShowDialog();
            refurbish();
        }
        #endregion

        #region 归还物品 btnGiveBack_Click
        /// <summary>
        /// 归还物品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">事件对象参数</param>
        private void btnGiveBack_Click(object sender, EventArgs e)
        {
            if (this.dgvGoods.Rows.Count <= 0)
            {
                return;
            }
            // The current goods bill row is passed to FrmGivebackGoods_iu with its room number
            // locked, and the grids are reloaded after the dialog closes.
            m_RowIndex = this.dgvGoods.CurrentRow.Index;
            DataRowView drow = this.dgvGoods.CurrentRow.DataBoundItem as DataRowView;
            drowvGoodsBills = (CommonInfo4HotelDataSet.V_BillsGoodsRow)drow.Row;
            new FrmGivebackGoods_iu() { RowVBillGoods = drowvGoodsBills, RoomNoEnabled=false }.ShowDialog();
            refurbish();//刷新
        }
        #endregion


        #region 明细dataGridView CellPainting
        /// <summary>
        /// 单元格绘制时发生,按勾选状态改变整行颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGuestFoliosDeatils_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (RowIndex -1) are skipped, and the row colour is set only while
            // painting column 0, from the uncommitted checkbox value. A ticked row takes
            // PublicCommon.getfocusbackcolor under the "默认" colour plan and
            // HsHotelEnvironment.Color1 under other plans; an unticked row turns white.
            int i = e.RowIndex;
            if (i < 0)
            {
                return;
            }
            if (e.ColumnIndex == 0)
            {
                bool isChecked = (bool)this.dgvGuestFoliosDeatils.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue;
                if (isChecked)
                {
                    if (HsHotelEnvironment.ColorPlan == "默认")
                    {
                        this.dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;
                    }
                    else
                    {
                        this.dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.BackColor = HsHotelEnvironment.Color1;
                    }
                }
                else
                {
                    this.dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        #endregion
    }
}
