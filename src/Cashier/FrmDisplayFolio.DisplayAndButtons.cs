/*
 * Drives the folio display form's grid selection, drill-down dialogs, header labels and button
 * states, and runs the goods-return and daily-rate checks used by check-out and rate posting.
 * Clicking a bill row toggles its mark and recomputes the signed total of marked rows, while
 * double-clicking opens a charge, mini-posting or deposit dialog depending on whether the row is a
 * debit or credit and whether it has commodity sales. Tab changes reload data, reapply
 * permission-based button states and refresh the summary labels from the folio's charge totals.
 * The methods share the form's current folio row, m_VGuestFoliosRow, which every label, button
 * rule and dialog reads, so it must be loaded before any of them run. The goods checks leave their
 * outcome in form fields such as isGoodsBack4CheckOut for the calling check-out code to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;
using Obneza.CRM;
using Obneza.Hotel.HouseKeeping;


namespace Obneza.Hotel.Cashier
{
    public partial class FrmDisplayFolio : Form
    {
        
        /// <summary>
        /// Toggles the clicked row's mark. EditedFormattedValue is read so a checkbox edit that is
        /// still pending counts. The mark is mirrored into the SelectRowFlag cell as 1 or 0, and
        /// the row text turns red or black. After each toggle the selection totals are recomputed
        /// over the whole grid.
        /// </summary>
        private void dgvGuestFoliosDeatils_Click(object sender, EventArgs e)
        {
            Convert.ToDecimal(lbSelectBalance.Text);

            if (dgvGuestFoliosDeatils.Rows.Count < 1) return;

            // CurrentRow is the row under the click, so only that row's mark changes.
            int i = dgvGuestFoliosDeatils.CurrentRow.Index;
            bool s = (bool)dgvGuestFoliosDeatils.Rows[i].Cells[0].EditedFormattedValue;

            if (s)
            {
                dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = false;
                this.dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.SelectionForeColor =Color.Black;
                this.dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                dgvGuestFoliosDeatils.Rows[i].Cells["SelectRowFlag"].Value = 0;

            }
            else
            {
                dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = true;
                this.dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                this.dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                dgvGuestFoliosDeatils.Rows[i].Cells["SelectRowFlag"].Value = 1;
            }

            setSelectBalanceDisplay();
        }

        /// <summary>
        /// Recomputes the selection labels from scratch on every call by walking all grid rows, so
        /// there is no running total to get out of step. When the grid has no rows, nothing is
        /// touched and the labels keep their previous text and colour.
        /// </summary>
        private void setSelectBalanceDisplay()
        {
            #region 显示 选择行的 总钱数 包括 借:- 贷:+
            bool isSelect = false;
            int count = 0;
            // Signed total of marked rows: a debit row subtracts its Debit value and a credit row
            // adds its Credit value. For example, a marked debit of 120 and a marked credit of 500
            // give 380.
            decimal ss = 0;
            // Set as soon as any row is marked, whatever its amount.
            bool isRed = false ;

            if (dgvGuestFoliosDeatils.Rows.Count > 0)
            {

                for (int j = 0; j < dgvGuestFoliosDeatils.Rows.Count; j++)
                {
                    isSelect = (bool)dgvGuestFoliosDeatils.Rows[j].Cells[0].EditedFormattedValue;
                    if (isSelect)
                    {
                        if (Convert.ToBoolean(dgvGuestFoliosDeatils.Rows[j].Cells["isDebit"].Value))
                        {
                            ss = ss - Convert.ToDecimal(dgvGuestFoliosDeatils.Rows[j].Cells["Debit"].Value);
                        }
                        else
                        {
                            ss = ss + Convert.ToDecimal(dgvGuestFoliosDeatils.Rows[j].Cells["Credit"].Value);
                        }
                        isRed = true;
                        count++;
                    }
                }
                
                lbSelectBalance.Text = ss.ToString();
                lbSelectCount.Text = count.ToString();

                // The labels turn blue whenever at least one row is marked, even if the total nets
                // to zero (a marked debit of 100 plus a marked credit of 100 still shows blue).
                // They return to black only when nothing is marked.
                if (ss != 0)
                {
                    lbSelectBalanceLabel.ForeColor = Color.Blue;
                    lbSelectBalance.ForeColor = Color.Blue;
                    lbSelectCountLabel.ForeColor = Color.Blue;
                    lbSelectCount.ForeColor = Color.Blue;
                }
                else
                {
                    if (isRed==true)
                    {
                        lbSelectBalanceLabel.ForeColor = Color.Blue;
                        lbSelectBalance.ForeColor = Color.Blue;
                        lbSelectCountLabel.ForeColor = Color.Blue;
                        lbSelectCount.ForeColor = Color.Blue;
                    }
                    else
                    {
                        lbSelectBalanceLabel.ForeColor = Color.Black;
                        lbSelectBalance.ForeColor = Color.Black;
                        lbSelectCountLabel.ForeColor = Color.Black;
                        lbSelectCount.ForeColor = Color.Black;
                    }
                    
                }
                
            }

            #endregion

        }
        

        /// <summary>
        /// Opens a read-only drill-down for the double-clicked folio entry. A debit row goes to
        /// either the charge-entry dialog or the mini-posting dialog, depending on its
        /// commodity-sales records. A credit row goes to the deposit dialog. Every dialog is opened
        /// with EnumOpenFormFlag.ForQueryEnterCharge and shown modally, so control returns here
        /// only after it closes.
        /// </summary>
        private void dgvGuestFoliosDeatils_DoubleClick(object sender, EventArgs e)
        {

            if (dgvGuestFoliosDeatils.Rows.Count < 1)
            {
                return;
            }

            #region "借"------------------
            List<AccountDataSet.V_ChargePaymentsRow> chargeRows = new List<AccountDataSet.V_ChargePaymentsRow>();
            AccountDataSet.V_ChargePaymentsDataTable vChargePaymentDataTable = new AccountDataSet.V_ChargePaymentsDataTable();
            var vcPRow = vChargePaymentDataTable.NewV_ChargePaymentsRow();
            // The current grid row must be bound to a DataRowView over a V_ChargePayments row. The
            // typed row taken from it supplies the id, amounts and names passed to the dialogs.
            vcPRow = (AccountDataSet.V_ChargePaymentsRow)(dgvGuestFoliosDeatils.CurrentRow.DataBoundItem as DataRowView).Row;

            HouseKeeping.HouseKeeping houseBLL = new HouseKeeping.HouseKeeping();
            var commoditiesSalesDT = new HouseKeepingDataSet.V_CommoditiesSalesDataTable();
            if (vcPRow.IsDebit == true)//借
            {
                // Commodity sales recorded against this charge id decide which dialog handles the
                // debit.
                commoditiesSalesDT = houseBLL.GetCommoditiesSales(vcPRow.ChargePaymentId);
                if (commoditiesSalesDT.Rows.Count > 0)
                {

                    // Runs the same lookup again through the form's mHouseKeeping instance and
                    // keeps the result in the vCommoditiesSalesDT field. The branch below tests
                    // this second table, not the first.
                    vCommoditiesSalesDT = mHouseKeeping.GetCommoditiesSales(vcPRow.ChargePaymentId);

                    if (vCommoditiesSalesDT.Rows.Count < 1)
                    {
                        // When the second lookup finds no rows, a non-negative debit still opens
                        // the charge-entry dialog. A negative debit shows a message and returns
                        // without opening any dialog.
                        if (vcPRow.Debit >= 0)
                        {
                            FrmEnterCharge frmEnterCharge = new FrmEnterCharge();
                            frmEnterCharge.openFlag = EnumOpenFormFlag.ForQueryEnterCharge;
                            if (!vcPRow.IsRoomNoNull())
                            {
                                frmEnterCharge.RoomNo = vcPRow.RoomNo;
                            }

                            frmEnterCharge.Acano = m_VGuestFoliosRow.ACano;
                            frmEnterCharge.VChargePaymentsRow = vcPRow;
                            if (!vcPRow.IsGuestNameNull())
                            {
                                frmEnterCharge.MGuestName = vcPRow.GuestName;
                            }
                            frmEnterCharge.FolioId = m_VGuestFoliosRow.FolioId;
                            frmEnterCharge.m_vGuestFoliosRow = m_VGuestFoliosRow;
                            if (!m_VGuestFoliosRow.IsGroupNameNull())
                            {
                                frmEnterCharge.GroupName = m_VGuestFoliosRow.GroupName;
                            }
                            frmEnterCharge.ItemName = vcPRow.ItemName;
                            frmEnterCharge.ShowDialog();
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("此笔费用为冲账或已转走，无明细！");
                            return;
                        }
                    }
                    else
                    {
                        #region 添加活动号账户明细打印
                        // The mini-posting dialog gets the first commodity-sales row from the
                        // first lookup as its detail. IsShow is set before ShowDialog.
                        FrmMiniPosting frmMiniPosting = new FrmMiniPosting();
                        frmMiniPosting.MChargeRow = vcPRow;
                        frmMiniPosting.FolioId = m_VGuestFoliosRow.FolioId;
                        frmMiniPosting.ACano = m_VGuestFoliosRow.ACano;
                        if (!vcPRow.IsGuestNameNull())
                        {
                            frmMiniPosting.GuestName = vcPRow.GuestName;
                        }
                        if (!vcPRow.IsRoomNoNull())
                        {
                            frmMiniPosting.RoomNo = vcPRow.RoomNo;
                        }
                        frmMiniPosting.RowCommoditiesSales = commoditiesSalesDT[0];
                        frmMiniPosting.IsShow = true;
                        frmMiniPosting.openFlag = EnumOpenFormFlag.ForQueryEnterCharge;
                        frmMiniPosting.ShowDialog();
                        #endregion
                    }
                }
                else if (commoditiesSalesDT.Rows.Count == 0)
                {

                    // A debit with no commodity sales is a plain charge, so it opens the
                    // charge-entry dialog with the same room, guest, group and item fields as
                    // above.
                    FrmEnterCharge frmEnterCharge = new FrmEnterCharge();
                   
                    frmEnterCharge.openFlag = EnumOpenFormFlag.ForQueryEnterCharge;
                    if (!vcPRow.IsRoomNoNull())
                    {
                        frmEnterCharge.RoomNo = vcPRow.RoomNo;
                    }

                    frmEnterCharge.Acano = m_VGuestFoliosRow.ACano;
                    frmEnterCharge.VChargePaymentsRow = vcPRow;
                    if (!vcPRow.IsGuestNameNull())
                    {
                        frmEnterCharge.MGuestName = vcPRow.GuestName;
                    }
                    frmEnterCharge.FolioId = m_VGuestFoliosRow.FolioId;
                    frmEnterCharge.m_vGuestFoliosRow = m_VGuestFoliosRow;
                    if (!m_VGuestFoliosRow.IsGroupNameNull())
                    {
                        frmEnterCharge.GroupName = m_VGuestFoliosRow.GroupName;
                    }
                    frmEnterCharge.ItemName = vcPRow.ItemName;
                    frmEnterCharge.ShowDialog();
                    return;
                }

            }
            #endregion
            #region "贷"=====================

            else if (vcPRow.IsDebit == false)//贷
            {
                // Credit rows open the deposit dialog. Deposit4Group is set from the
                // VGuestFoliosRow property's folio type, and the row's Credit amount and charge id
                // are passed in as the deposit's amount and return id.
                FrmDeposit frmDeposit4Grop = new FrmDeposit();
                frmDeposit4Grop.openFlag = EnumOpenFormFlag.ForQueryEnterCharge;
                frmDeposit4Grop.Deposit4Group = VGuestFoliosRow.FolioType == "GroupFolio";
                frmDeposit4Grop.Acano = m_VGuestFoliosRow.ACano;
                frmDeposit4Grop.FolioId = m_VGuestFoliosRow.FolioId;
                if (!vcPRow.IsRoomNoNull())
                {
                    frmDeposit4Grop.RoomNo = vcPRow.RoomNo;
                }

                if (!vcPRow.IsGuestNameNull())
                {
                    frmDeposit4Grop.GuestName = vcPRow.GuestName;
                }

                if (!m_VGuestFoliosRow.IsGroupNameNull())
                {
                    frmDeposit4Grop.GroupName = m_VGuestFoliosRow.GroupName;
                }

                frmDeposit4Grop.Amount = vcPRow.Credit;
                frmDeposit4Grop.ItemName = vcPRow.ItemName;
                frmDeposit4Grop.MChargeRow = vcPRow;
                frmDeposit4Grop.ReturnChargePaymentId = vcPRow.ChargePaymentId;
                frmDeposit4Grop.ShowDialog();


            }

            #endregion


        }

        #region TabControl事件 刷新 显示费用和余额
        /// <summary>
        /// 刷新表中数据
        /// </summary>
        private void TabAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Order matters: data is reloaded first, then button states are set from the newly
            // selected tab, then the summary labels are refreshed for the current folio.
            refurbish();
            SetButtonEnabled();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);

            if (TabAll.SelectedTab.Name == "tabBillDetail")
            {
                //筛选全部                
                rbAll.Checked = true;
                // Checking the "all" filter and raising its click reapplies that filter to the
                // reloaded bill grid.
                rbAll.PerformClick();
            }
            else
            {
                // Other tabs have no row selection, so the selection labels are reset.
                lbSelectCount.Text = "0";
                lbSelectBalance.Text = "0.00";
            }
        }
        #endregion

        #region 账户信息
        /// <summary>
        /// 显示标题栏
        /// </summary>
        private void SetDisplayTitle()
        {
            // Fills the header labels from m_VGuestFoliosRow. Each optional column is checked for
            // null before it is read, and a null column leaves its label unchanged.
            lbFoliosNo.Text = m_VGuestFoliosRow.ACano;
            if (!m_VGuestFoliosRow.IsGuestNameNull())
            {
                // GuestName goes to lbGuestName for a guest folio but to lbGroupName for a group
                // folio. A non-null GroupName further down overwrites lbGroupName either way.
                if (m_VGuestFoliosRow.FolioType == "GuestFolio")
                {
                    lbGuestName.Text = m_VGuestFoliosRow.GuestName;
                    if (!m_VGuestFoliosRow.IsRegistrationGroupIdNull())
                    {
                        // A guest folio that belongs to a registration group hides the
                        // import-suspended-account button.
                        btnImportSuspendAccount.Visible = false;
                    }
                }
                else if (m_VGuestFoliosRow.FolioType == "GroupFolio")
                {
                    lbGroupName.Text = m_VGuestFoliosRow.GuestName;
                    // Group folios cannot be suspended, so that button is disabled here.
                    btnSuspendAccount.Enabled = false;
                }
            }
            SetDisplayScore();
            if (!m_VGuestFoliosRow.IsRoomNoNull())
            {
                lbRoomNo.Text = m_VGuestFoliosRow.RoomNo;
            }

            // Dates are always shown as year-month-day with 24-hour time.
            lbtArrivalDate.Text = m_VGuestFoliosRow.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
            lbDepartureDate.Text = m_VGuestFoliosRow.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");

            if (!m_VGuestFoliosRow.IsRoomRateNull())
            {
                string str = "0.00";
                string[] s = new string[2];
                // The rate text is cut to two decimals by splitting on '.'. For example,
                // "388.0000" becomes "388.00"; "388" and "388.5" are padded to "388.00" and
                // "388.50".
                str = m_VGuestFoliosRow.RoomRate.ToString();
                s = (str.IndexOf('.') < 0 ? str + "." : str).Split('.');
                lbRoomRate.Text = s[0] + "." + s[1].PadRight(2, '0').Substring(0, 2);
            }
            if (!m_VGuestFoliosRow.IsRemarksNull())
            {
                lbDescription.Text = m_VGuestFoliosRow.Remarks;
            }
            if (!m_VGuestFoliosRow.IsCompanyNameNull())
            {
                lbCompany.Text = m_VGuestFoliosRow.CompanyName;
            }
            if (!m_VGuestFoliosRow.IsGroupNoNull())
            {
                lbGroupNo.Text = m_VGuestFoliosRow.GroupNo;
            }
            if (!m_VGuestFoliosRow.IsGroupNameNull())
            {
                lbGroupName.Text = m_VGuestFoliosRow.GroupName;
            }

            if(!m_VGuestFoliosRow.IsMobileNull())
            {
                lblMobile.Text=m_VGuestFoliosRow.Mobile;
            }
            if(!m_VGuestFoliosRow.IsTelephoneNull())
            {
                lblTelephone.Text=m_VGuestFoliosRow.Telephone;
            }

        }
       
        /// <summary>
        /// Takes label text from the summary dictionary returned for the folio. Keys are matched
        /// exactly, case included ("Credit" but "debit"). Keys not listed are ignored, and a
        /// missing key leaves its label as it was.
        /// </summary>
        private void getChargepaymentsSum( Guid MasterFilioId)
        {
            m_ChargepaymentsSum = m_GuestFolios.GetChargePaymentsSummary(MasterFilioId);
            foreach (KeyValuePair<string, string> pair in m_ChargepaymentsSum)
            {
                switch (pair.Key)
                {
                    case "itemCount":
                        lbFolioCount.Text = pair.Value;
                        break;
                    case "Credit":
                        lbPayment.Text = pair.Value;
                        break;
                    case "debit":
                        lbCharge.Text = pair.Value;
                        break;
                    case "balance":

                        lbBalance.Text = pair.Value;
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 设置关闭按钮
        /// </summary>
        /// <param name="btnList"></param>
        private void SetBtnEnabled(IList<string> btnList)
        {
            // Each name in btnList turns off one control or a pair. Deposit, EnterCharge, CheckOut
            // and SusPendAccount are disabled, while the rest are hidden. Unknown names are
            // ignored, and an empty list skips this step.
            if (btnList.Count > 0)
            {
                foreach (string btnName in btnList)
                {
                    switch (btnName)
                    {
                        case "Deposit":
                            this.btnDeposit.Enabled = false;
                            break;
                        case "EnterCharge":
                            this.btnEnterCharge.Enabled = false;
                            break;
                        case "CheckOut":
                            this.btnCheckOut.Enabled = false;
                            break;
                        case "SusPendAccount":
                            this.btnSuspendAccount.Enabled = false;
                            break;
                        case "CombinRoom":
                            this.btnCombinRoom.Visible = false;
                            break;
                        case "DepartRoom":
                            this.btnDepartRoom.Visible = false;
                            break;
                        case "Transfer":
                            this.btnTransfer.Visible = false;
                            this.btnMTransfer.Visible = false;
                            break;
                        case "StrikeABalance":
                            this.btnStrikeABalance.Visible = false;
                            this.btnStrikeABalance4OnTicket.Visible = false;
                            break;
                        case "ImportSuspendAccount":
                            this.btnImportSuspendAccount.Visible = false;
                            break;
                        case "CancelDepartRoom":
                            this.btnCancelDepartRoom.Visible = false;
                            break;
                        default:
                            break;
                    }
                }
            }

            // Status 8 (marked in the code as a suspended account) and any non-guest folio both
            // lose suspend, depart-room and combine-room. These rules run after the list, so the
            // list cannot turn these buttons back on.
            if (m_VGuestFoliosRow.Status == 8)//挂账
            {
                btnSuspendAccount.Enabled = false;
                btnDepartRoom.Visible = false;
                btnCombinRoom.Visible = false;
            }

            if (m_VGuestFoliosRow.FolioType != "GuestFolio")
            {
                btnSuspendAccount.Enabled = false;
                btnDepartRoom.Visible = false;
                btnCombinRoom.Visible = false;
            }
            // Borrow and give-back follow the combine-room button's final visibility.
            if (btnCombinRoom.Visible)
            {
                btnBorrow.Visible = true;
                btnGiveBack.Visible = true;
            }
            else
            {
                    btnBorrow.Visible = false;
                    btnGiveBack.Visible = false;
            }

            // A guest folio in a registration group that is not in status 8 shows borrow and
            // give-back even when combine-room is hidden.
            if (!m_VGuestFoliosRow.IsRegistrationGroupIdNull() &&
                m_VGuestFoliosRow.FolioType == "GuestFolio" &&
                m_VGuestFoliosRow.Status != 8)
            {
                    btnBorrow.Visible = true;
                    btnGiveBack.Visible = true;
            }

            // Permission-based states are applied last, so they set the transfer, separate and
            // strike-balance buttons after the visibility rules above.
            SetButtonEnabled();
        }

        /// <summary>
        /// "转账","拆单","冲账"按钮设置权限
        /// </summary>
        private void SetButtonEnabled()
        {
            // Each permission key in HsHotelEnvironment.Permit enables its button, and its absence
            // disables it. Only the bill-detail and item-detail tabs are handled, and on any other
            // tab no button state changes.
            if (TabAll.SelectedTab.Name == "tabBillDetail")
            {
                //"冲账"按钮权限设置
                setStrikeABalanceButtonEnabled();
                if (Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("Transfer4Bill"))
                {
                    btnTransfer.Enabled = true;
                    this.btnMTransfer.Enabled = true;
                }
                else
                {
                    btnTransfer.Enabled = false;
                    this.btnMTransfer.Enabled = false;
                }
                if (Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("Separate4Bill"))
                {
                    btnSeparate4Bill.Enabled = true;
                }
                else
                {
                    btnSeparate4Bill.Enabled = false;
                }
            }
            if (TabAll.SelectedTab.Name == "tabItemDetails")
            {
                //"冲账"按钮权限设置
                if (Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("StrikeABalance"))
                {
                    btnItemStrikeABalance.Enabled = true;
                }
                else
                {
                    btnItemStrikeABalance.Enabled = false;
                }
                if (Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("Transfer"))
                {
                    btnItemTransfer.Enabled = true;
                }
                else
                {
                    btnItemTransfer.Enabled = false;
                }
            }
        }


        #region 汇总
        /// <summary>
        /// 按房间 查询
        /// </summary>
        private void refurbish4Room()
        {
            // Loads the folio's ledger summary grouped by room and binds it to the shared summary
            // grid. Any exception is reported in a message box prefixed with the room text instead
            // of being thrown.
            try
            {
                this.m_SummaryByRoomDT = this.m_GuestFolios.GetLedgerSummaryByRoom(m_VGuestFoliosRow.FolioId);
                this.SummaryByRoombBindingSource.DataSource = this.m_SummaryByRoomDT;
                this.dgvLedgerSummaryByChargeOrRoomNo.DataSource = this.SummaryByRoombBindingSource;
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("按房间" + ex.Message);
            }
        }

        /// <summary>
        /// 按项目 查询 Refurbish for "Item"
        /// </summary>
        private void RefurBish4Item()
        {
            // Loads the folio's summary grouped by charge item into the same grid used by
            // refurbish4Room, so whichever of the two runs last decides what the grid shows.
            try
            {
                this.m_SummaryByChargeDT = this.m_GuestFolios.GetLedgerSummaryByCharge(m_VGuestFoliosRow.FolioId);
                this.SummaryByChargeBindingSource.DataSource = this.m_SummaryByChargeDT;
                this.dgvLedgerSummaryByChargeOrRoomNo.DataSource = this.SummaryByChargeBindingSource;
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage(ex.Message);
            }
        }
        #endregion

        

        #region 冲账 转账 设置权限
        /// <summary>
        /// On the bill-detail tab, the StrikeABalance4Bill permission enables the strike-balance
        /// button. The on-ticket variant is shown only if some grid row's itemName contains "签单",
        /// and the scan stops at the first match. Without the permission both buttons are turned
        /// off, and other tabs leave them unchanged.
        /// </summary>
        private void setStrikeABalanceButtonEnabled()
        {
            if (TabAll.SelectedTab.Name == "tabBillDetail")
            {
                if (Obneza.Common.HsHotelEnvironment.Permit.Keys.Contains("StrikeABalance4Bill"))
                {
                    btnStrikeABalance.Enabled = true;

                    bool isExits = false;
                    for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
                    {
                        string itemName = dgvGuestFoliosDeatils.Rows[i].Cells["itemName"].Value.ToString();
                        if (itemName.Contains("签单"))
                        {
                            isExits = true;
                            break;
                        }
                    }

                    if (isExits)
                    {
                        btnStrikeABalance4OnTicket.Visible = true;
                    }
                    else
                    {
                        btnStrikeABalance4OnTicket.Visible = false;
                    }
                }
                else
                {
                    btnStrikeABalance.Enabled = false;
                    btnStrikeABalance4OnTicket.Visible = false;
                }
            }
        }

        #endregion


        /// <summary>
        /// /查询  账户信息 GetGuestFoliosRow
        /// </summary>
        private bool GetGuestFoliosRow()
        {
            // Reloads the folio from the data layer and replaces m_VGuestFoliosRow with the first
            // returned row, so later code sees current status and amounts. The call expects at
            // least one row back.
            m_VGuestFoliosRow = this.m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId)[0];
            // Status 4 and status 8 each show their own message and return false, and the caller
            // is expected to stop when it gets false. Every other status returns true.
            if (m_VGuestFoliosRow.Status == 4)
            {
                HshotelMessage.CheckInformationMessage("联系人已结账，不能减免");
                return false;
            }
            else if (m_VGuestFoliosRow.Status == 8)
            {

                HshotelMessage.CheckInformationMessage("联系人挂账，不能减免");
                return false;

            }
            return true;
        }


        #region 增加价格日志
        /// <summary>
        /// 增加价格日志
        /// </summary>
        /// <param name="vRGRow"></param>
        private bool addDayRate(bool AddRateFlag, CheckInDataSet.V_RegistrationGuestsRow vRGRow)
        {
            #region 增加房价日志
            // Decides whether a rate entry should be added for the given registration. It picks an
            // additional-rate rule from the guest's company agreement, club card or hotel default,
            // tests it against the arrival time, and may ask the user through the daily-rate
            // dialog. The incoming AddRateFlag is returned unchanged when no rate is needed.
            bool flag = true;
            IList<string> roomNoList = new List<string>();
            roomNoList.Add(vRGRow.RoomNo);
            bool isAgreement = false;
            bool isClubCardAgreement = false;
            // Any registration form returned here counts as a club-card stay when choosing the
            // rate rule.
            CheckInDataSet.RegistrationFormsDataTable registrationFormsDT = m_RegistrationForm.GetRegistrationForm4ClubCard(vRGRow.FolioId);
            EnumAdditionalRate EnumAdditionalRate = new EnumAdditionalRate();
            // When this setting is "TRUE", a club card takes priority over a company agreement.
            // Otherwise the company agreement is checked first. This only matters when both are
            // present.
            bool isDelayAheadAgreementCompany = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("ClubCardDelayAheadAgreementCompany").ToUpper() == "TRUE" ? true : false;

            #region 客户协议返回 EnumAdditionalRate
            if (!vRGRow.IsCompanyIdNull() || registrationFormsDT.Count > 0)
            {
                bool isAgreementCompanyDelayApplyAllRooms = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("AgreementCompanyDelayApplyAllRooms").ToUpper() == "TRUE" ? true : false;
                if (isDelayAheadAgreementCompany == false)
                {

                    if (!vRGRow.IsCompanyIdNull())
                    {
                        // The trailing "false and primary" test reduces to "setting on or primary
                        // form". So a non-primary room of an agreement company gets the rule with
                        // the last argument false unless the setting applies the delay to all
                        // rooms.
                        if (isAgreementCompanyDelayApplyAllRooms || (isAgreementCompanyDelayApplyAllRooms == false && vRGRow.IsPrimaryForm))
                        {
                            EnumAdditionalRate = m_GuestFolios.GetAdditionalRate4AgreementCompanyIMS(vRGRow.CompanyId, ref isAgreement, true);
                        }
                        else
                        {
                            EnumAdditionalRate = m_GuestFolios.GetAdditionalRate4AgreementCompanyIMS(vRGRow.CompanyId, ref isAgreement, false);
                        }

                    }
                    else if (registrationFormsDT.Count > 0)
                    {
                        EnumAdditionalRate = m_GuestFolios.GetAdditionalRate4ClubCard(ref isAgreement);
                    }
                }
                else if (isDelayAheadAgreementCompany == true)
                {
                    if (registrationFormsDT.Count > 0)
                    {
                        EnumAdditionalRate = m_GuestFolios.GetAdditionalRate4ClubCard(ref isAgreement);
                    }
                    else if (!vRGRow.IsCompanyIdNull())
                    {
                        if (isAgreementCompanyDelayApplyAllRooms || (isAgreementCompanyDelayApplyAllRooms == false && vRGRow.IsPrimaryForm))
                        {
                            EnumAdditionalRate = m_GuestFolios.GetAdditionalRate4AgreementCompanyIMS(vRGRow.CompanyId, ref isAgreement, true);
                        }
                        else
                        {
                            EnumAdditionalRate = m_GuestFolios.GetAdditionalRate4AgreementCompanyIMS(vRGRow.CompanyId, ref isAgreement, false);
                        }

                    }



                }

            }
            else
            {
                // With neither a company nor a club card, the hotel-wide default rule is used.
                EnumAdditionalRate = m_GuestFolios.GetAdditionalRate(ref isAgreement);
            }

            #endregion
            bool isDayBreak = HotelEnvironmentSetting.IsDayBreak();
            DateTime dayBrakeBegin = HotelEnvironmentSetting.GetDayBreakBegin();
            DateTime dayBrakeEnd = HotelEnvironmentSetting.GetDayBreakEnd();
            // Hour rooms always go on to the rate step. Other stays qualify if they arrived today,
            // same-day day rate is enabled and the arrival is not a day-break case, or if the
            // chosen rule is anything other than DoNothing.
            if (vRGRow.IsHourRoom)
            {
                flag = true;
            }
            else
            {
                bool fladg = mCharges.IsDayBreakByRoomNo(isDayBreak, dayBrakeBegin, dayBrakeEnd, vRGRow.ArrivalDate);
                if (vRGRow.ArrivalDate.Date == HsHotelEnvironment.GetServerDatetime().Date && HotelEnvironmentSetting.IsDayRate4Today() && (!fladg))
                {
                    //客人当日抵达 既不为协议客户，又没有选择按时租价 就默认加日租金为其增
                    flag = true;
                }
                else if (EnumAdditionalRate != EnumAdditionalRate.DoNothing)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }




            }

            if (flag)
            {
                // A rate is offered interactively only once the server time has passed arrival
                // plus RelayTime minutes. For example, with RelayTime 120 and arrival at 10:00,
                // the dialog appears only after 12:00, and before then the method returns true
                // directly.
                if (HsHotelEnvironment.GetServerDatetime() > vRGRow.ArrivalDate.AddMinutes(RelayTime))//延时当天
                {
                    FrmDailyRate frmDailyRate = new FrmDailyRate();
                    frmDailyRate.EnumAdditionalRate = EnumAdditionalRate;
                    frmDailyRate.VGuestFoliosRow = m_VGuestFoliosRow;
                    frmDailyRate.RoomNoList = roomNoList;
                    frmDailyRate.ShowDialog();
                    // Cancel returns false and OK returns true. Any other dialog result returns
                    // the incoming AddRateFlag.
                    if (frmDailyRate.DialogResult == DialogResult.Cancel)
                    {
                        AddRateFlag = false;
                    }
                    if (frmDailyRate.DialogResult == DialogResult.OK)
                    {
                        AddRateFlag = true;
                    }
                }
                else
                {
                    AddRateFlag = true;
                }

            }
            #endregion
            return AddRateFlag;
        }
        #endregion

        #region 退房结账
        private bool CheckOutFun4Goods()
        {
            #region check out
            #region 获取物品归还设置
            // Reads the IsGivebackGoods setting into the isGoodsBack field. If the setting is
            // absent, the field keeps whatever value it already had.
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow row in HotelSettingTable.Rows)
            {
                if (row.ParamCode == "IsGivebackGoods")
                {
                    isGoodsBack = Convert.ToBoolean(row.ParamValue);
                }
            }
            #endregion


            #region 验证账户是否退房

            // Checks every outstanding returnable item on the whole master folio, as used for
            // suspending the account rather than a single room.
            mDtBillsGoods = mGoods.GetGoodsRequireReturnByMasterFolioId(m_VGuestFoliosRow.FolioId);
            if (isGoodsBack)//如果物品必须归还
            {
                // When goods must be returned, any outstanding item blocks the operation with a
                // message and false.
                if (mDtBillsGoods.Rows.Count > 0)
                {
                    HshotelMessage.CheckInformationMessage("物品必需全部归还，才能退房挂账！");
                    return false;
                }
            }
            else
            {
                if (mDtBillsGoods.Rows.Count > 0)
                {
                    // When return is optional, the user decides: OK records that all goods are
                    // returned and Cancel that none are, in isGoodsBack4SuspendAccount. With no
                    // outstanding goods that field is left as it was, and the method returns true.
                    if (HshotelMessage.DeleteQueryMessage("有物品没有归还！点“确定”则全部归还，点“取消”则不归还"))
                    {
                        isGoodsBack4SuspendAccount = true;
                    }
                    else
                    {
                        isGoodsBack4SuspendAccount = false;
                    }
                }

            }

            #endregion
            #endregion
            return true;
        }

        /// <summary>
        /// 判断物品归还
        /// </summary>
        /// <returns></returns>
        private bool CheckOutFun4Goods(CheckInDataSet.V_RegistrationGuestsRow row)
        {
            #region 获取物品归还设置
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow row_t in HotelSettingTable.Rows)
            {
                if (row_t.ParamCode == "IsGivebackGoods")
                {
                    isGoodsBack = Convert.ToBoolean(row_t.ParamValue);
                }
            }
            #endregion
            // Only goods tied to this registration form are counted, so other rooms on the same
            // folio do not block this check-out.
            mDtBillsGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(row.RegistrationFormId);
            if (isGoodsBack)//如果物品必须归还
            {
                if (mDtBillsGoods.Rows.Count > 0)
                {
                    HshotelMessage.CheckInformationMessage("物品必需全部归还，才能退房！");
                    return false;
                }
            }
            else
            {
                if (mDtBillsGoods.Rows.Count > 0)
                {
                    // OK sets isGoodsBack4CheckOut to true and Cancel to false. Either way the
                    // method returns true, and the check-out code reads the field to decide how to
                    // treat the goods.
                    if (HshotelMessage.DeleteQueryMessage("有物品没有归还！点“确定”则全部归还，点“取消”则不归还"))
                    {
                        isGoodsBack4CheckOut = true;
                    }
                    else
                    {
                        isGoodsBack4CheckOut = false;
                    }
                }
            }
            return true;
        }
        #endregion


    }
}
