/*
 * Moves a set of checked ledger entries from one guest folio to another active folio in a single
 * operation. On load it fills the charge-name list from the folio's ledger summary (charge items,
 * or payment methods when the deposit radio is chosen), then shows that folio's entries of the
 * chosen name which are not already flagged as transferred or struck. Each time the user checks or
 * clears rows, the total and its uppercase form are recomputed. On OK the input is validated and
 * the checked rows are gathered into mListBill. Those rows are matched against a fresh read of the
 * folio, and the amount is capped by the summary row before Transfer4MBill runs and is logged.
 * VGuestFoliosRow must be set before the form loads, because Load reads it directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmTransfer4MBill : Form
    {

        #region 界面控制
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTransfer4MBill()
        {
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }
        #endregion

        #region 方法
        private void FrmTransfer4MBill_Load(object sender, EventArgs e)
        {

            // KeyPreview together with the ProcessDialogKey override makes Enter move focus
            // through the fields.
            this.KeyPreview = true;
            this.CancelButton = btnCancel;
            // The room list also reacts after its text box is validated, not only on ValueChanged,
            // so a room number typed in and left by Tab still sets newFolio.
            txtlistRoomNo.textBox.Validated += new System.EventHandler(this.txtlistRoomNo_ValueChanged);

            txtlistRoomNo.textBox.BorderColor = Color.White;
            txtlistName.textBox.BorderColor = Color.White;
            txtlistChargeName.textBox.BorderColor = Color.White;
            // The amount label always carries a leading ￥; btnOK and the log strip or keep it as
            // needed.
            lbMoney.Text = "￥0.00";

            // A folio without a room leaves the room label at its designer text.
            if (!m_VGuestFoliosRow.IsRoomNoNull())
            {
                lbRoomNo.Text = m_VGuestFoliosRow.RoomNo;
            }
            lbName.Text = m_VGuestFoliosRow.GuestName;
            lbFoiloNo.Text = m_VGuestFoliosRow.ACano;
            // Target candidates are the master folios. Both lists share one binding source and the
            // same filter, which keeps status 2 and drops the source folio so entries cannot move
            // to themselves. For folio X the filter reads "Status =2 and FolioId<>'X'".
            vGuestFoliosDT = mGuestFolio.GetMasterFolios();
            roomNoBindingSource.DataSource = vGuestFoliosDT;
            txtlistRoomNo.BindingSourceFilterString = "Status =2 and FolioId<>'" + m_VGuestFoliosRow.FolioId.ToString() + "'";
            txtlistName.BindingSourceFilterString = "Status =2 and FolioId<>'" + m_VGuestFoliosRow.FolioId.ToString() + "'";

            txtlistChargeName.textBox.Focus();
            // Order matters: setListChargeValue preselects the first charge row and its Id, and
            // setDisplayByChargeName needs both of those to fill the grid.
            setListChargeValue();
            setDisplayByChargeName();
        }
        #endregion

        #region 事件
        private void btnOK_Click(object sender, EventArgs e)
        {

            string erromessage = "";
            // checkData reports the first failing rule and may move focus to the offending field.
            if (!checkData(out erromessage))
            {
                HshotelMessage.CheckInformationMessage(erromessage);
                return;
            }
            if (!HshotelMessage.DeleteQueryMessage("确实要多单据转账吗？"))
            {
                return;
            }
            mListBill.Clear();
            if (dgvGuestFoliosDeatils.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgvGuestFoliosDeatils.Rows)
                {
                    // EditedFormattedValue returns the check state as a bool, including an edit
                    // that has not been committed yet.
                    bool isCheck = (bool)dr.Cells["isCheck"].EditedFormattedValue;
                    if (isCheck)
                    {
                        // Each grid row is bound to a DataRowView over V_ChargePaymentsDataTable,
                        // so the cast yields the typed entry row.
                        AccountDataSet.V_ChargePaymentsRow row = ((System.Data.DataRowView)(dr.DataBoundItem)).Row as AccountDataSet.V_ChargePaymentsRow;
                        mListBill.Add(row);
                    }
                }
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("请选择转账明细！");
                return;
            }
            // Rows existed but none was checked.
            if (mListBill.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("请选择转账明细！");
                return;
            }
            // The folio's entries are read again so that a checked entry removed or moved since
            // the grid was filled is caught. Every listed ChargePaymentId must still be present,
            // otherwise nothing is transferred.
            m_ChargePaymentsDT = mGuestFolio.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
            if (m_ChargePaymentsDT.Rows.Count < 1)
            {
                HshotelMessage.DeleteFaltMessage("获取账务明细失败！");
                return;
            }
            bool isFalth = false;
            foreach (AccountDataSet.V_ChargePaymentsRow listrow in mListBill)
            {
                isFalth = false;
                foreach (AccountDataSet.V_ChargePaymentsRow chargerow in m_ChargePaymentsDT)
                {
                    if (chargerow.ChargePaymentId == listrow.ChargePaymentId)
                    {
                        isFalth = true;
                        break;
                    }
                }
                if (!isFalth)
                {
                    HshotelMessage.DeleteFaltMessage("账务明细有变化，请重新选择！");
                    return;
                }
            }
            bool isDebit = false;

            try
            {
                isDebit = false;
                // The selected summary row decides the direction and the ceiling of the transfer.
                m_SummaryByChargeRow = ((AccountDataSet.ufnLedgerSummaryByChargeRow)txtlistChargeName.SelectedRow);
                if (m_SummaryByChargeRow == null)
                {
                    HshotelMessage.DeleteFaltMessage("请选择项目名称！");
                    return;
                }

                // Debit is tested first, so a row with both Debit and Credit set counts as a
                // charge. The amount is parsed after stripping ￥. For example, "￥150.00" gives
                // 150.00; against a Debit of 120 this is rejected and nothing is saved.
                if (!m_SummaryByChargeRow.IsDebitNull())
                {
                    isDebit = true;
                    if (Convert.ToDecimal(lbMoney.Text.Trim('￥')) > m_SummaryByChargeRow.Debit)
                    {
                        HshotelMessage.CheckInformationMessage("转账金额不能超过" + m_SummaryByChargeRow.Debit.ToString());
                        btnOK.Visible = true; btnCancel.Visible = true;
                        return;
                    }
                }
                else if (!m_SummaryByChargeRow.IsCreditNull())
                {
                    isDebit = false;
                    if (Convert.ToDecimal(lbMoney.Text.Trim('￥')) > m_SummaryByChargeRow.Credit)
                    {
                        HshotelMessage.CheckInformationMessage("转账金额不能超过" + m_SummaryByChargeRow.Credit.ToString());
                        return;
                    }
                }

                // newFolio is the target folio loaded by the room or name list handlers. The call
                // passes an empty string, the summary row Id, the direction flag, the trimmed
                // reason, true, and the list of checked entries.
                mGuestFolio.Transfer4MBill(m_VGuestFoliosRow, newFolio, "", m_SummaryByChargeRow.Id, isDebit, txtReason.Text.Trim(), true, mListBill);
                opLog.Log(EnumHotel.Hotel.ToString(),
                      EnumHotelMenuModule.Cashier.ToString(),
                      "多单据转账成功。转出房间号：" + m_VGuestFoliosRow.RoomNo + "。转入房间号：" + this.txtlistRoomNo.textBox.Text.ToString() + "。金额：" + this.lbMoney.Text.ToString()
                      + "。源账务Id：" + m_VGuestFoliosRow.FolioId + "。转向账务Id：" + newFolio.FolioId);
            }
            catch (Exception ex)
            {
                // A message containing the duplicate-number text is only shown. It is not logged
                // and the grid is not refreshed. Any other failure is logged with its stack trace.
                if (ex.Message.Contains("单据号重复"))
                {
                    HshotelMessage.CheckInformationMessage(ex.Message);
                    return;
                }
                HshotelMessage.DeleteFaltMessage("多单据转账失败！" + ex.Message);
                opLog.Log(EnumHotel.Hotel.ToString(),
                          EnumHotelMenuModule.Cashier.ToString(),
                          "多单据转账失败。。转出房间号：" + m_VGuestFoliosRow.RoomNo + "。转入房间号：" + this.txtlistRoomNo.textBox.Text.ToString() + "。金额：" + this.lbMoney.Text.ToString()
                          + "。源账务Id：" + m_VGuestFoliosRow.FolioId + "。转向账务Id：" + newFolio.FolioId
                          + "。错误消息：" + ex.Message + "\r\n 错误跟踪：" + ex.StackTrace);
                // Reloading clears all checks, so the rows in mListBill are checked again and the
                // user can retry without reselecting.
                setDisplayByChargeName();
                setDisplay4Savefail();
                return;
            }
            if (HshotelMessage.DeleteQueryMessage("多单据转账成功，是否打印转账单？"))
            {
                // The receipt is keyed by the first listed entry and receives the amount without
                // ￥. PrintFun closes the form when it finishes.
                PrintFun(mListBill[0].ChargePaymentId, lbUpperWordMoney.Text, txtlistRoomNo.textBox.Text, txtlistName.textBox.Text, lbMoney.Text.Trim('￥'), txtReason.Text.Trim());
                setDisplayByChargeName();
                setDisplay4Savefail();
            }
            else
            {
                setDisplayByChargeName();
                setDisplay4Savefail();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
            {
                // Every row is checked with 1. The recount may then uncheck rows paid online.
                dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = 1;
            }
            setSelectBalanceDisplay();
        }

        private void sButtonEx2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
            {
                // Every row is cleared with 0, and the recount then shows ￥0.00.
                dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = 0;
            }
            setSelectBalanceDisplay();
        }

        private void txtlistRoomNo_ValueChanged(object sender, EventArgs e)
        {
            // Nothing matched the typed text, so the current target is kept.
            if (txtlistRoomNo.SelectedRow == null)
            {
                return;
            }
            try
            {
                // Loads the target folio and mirrors its guest name and FolioId into the name list
                // so both lists agree. Any exception is swallowed, and newFolio then keeps its
                // previous value.
                this.strFolioId = txtlistRoomNo.SelectedRow["FolioId"].ToString();
                this.newFolio = mGuestFolio.GetFolio(new Guid(this.strFolioId))[0];
                txtlistName.textBox.Text = txtlistRoomNo.SelectedRow["GuestName"].ToString();
                txtlistName.ReturnstringId = this.strFolioId;
                txtlistName.ShowList = false;
                txtlistName.ForeColor = Color.Black;
                txtlistName.BackColor = Color.White;
            }
            catch (Exception)
            {
            }
        }

        private void txtlistName_ValueChanged(object sender, EventArgs e)
        {
            // When the name list holds a match, a target without a room clears the room box;
            // otherwise the room list takes the same FolioId.
            if (txtlistName.textBox.Text != "" && this.txtlistName.ReturnstringId != null)
            {
                AccountDataSet.V_GuestFoliosRow row = txtlistName.SelectedRow as AccountDataSet.V_GuestFoliosRow;
                if (mRoom == null || row.IsRoomNoNull())
                {
                    txtlistRoomNo.textBox.Text = "";
                }
                else
                {
                    txtlistRoomNo.ReturnstringId = this.txtlistName.ReturnstringId;
                }
            }
            // newFolio is resolved from the room list first and then from the name list, so a name
            // selection wins when both are set.
            if (txtlistRoomNo.textBox.Text.Trim() != "" && txtlistRoomNo.SelectedRow != null)
            {
                this.strFolioId = txtlistRoomNo.SelectedRow["FolioId"].ToString();
                this.txtlistRoomNo.ReturnstringId = this.strFolioId;
                this.newFolio = mGuestFolio.GetFolio(new Guid(this.strFolioId))[0];
            }
            if (txtlistName.textBox.Text.Trim() != "" && txtlistName.ReturnstringId != null && txtlistName.ReturnstringId.Trim() != "")
            {
                this.newFolio = mGuestFolio.GetFolio(new Guid(txtlistName.SelectedRow["FolioId"].ToString()))[0];
            }
        }

        private void txtlistChargeName_ValueChanged(object sender, EventArgs e)
        {
            setDisplayByChargeName();
        }

        private void dgvGuestFoliosDeatils_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int rowindex = e.RowIndex;
            // Header cells have row index -1 and are skipped.
            if (rowindex < 0)
            {
                return;
            }
            // Only the check column's paint event updates the row, so the background follows that
            // row's check state.
            if (e.ColumnIndex == 0)
            {
                bool isCheck = (bool)dgvGuestFoliosDeatils.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue;
                if (isCheck)
                {
                    dgvGuestFoliosDeatils.Rows[rowindex].DefaultCellStyle.BackColor = Obneza.Generic.PublicCommon.getfocusbackcolor;
                }
                else
                {
                    dgvGuestFoliosDeatils.Rows[rowindex].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private void dgvGuestFoliosDeatils_Click(object sender, EventArgs e)
        {
            // With no rows there is no CurrentRow to read.
            if (dgvGuestFoliosDeatils.Rows.Count < 1)
            {
                return;
            }
            int index = dgvGuestFoliosDeatils.CurrentRow.Index;
            // A click anywhere on a row toggles its check. Checked rows get red text and unchecked
            // rows black text.
            bool isCheck = (bool)dgvGuestFoliosDeatils.Rows[index].Cells[0].EditedFormattedValue;
            if (isCheck)
            {
                dgvGuestFoliosDeatils.Rows[index].Cells[0].Value = false;
                dgvGuestFoliosDeatils.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Black;
                dgvGuestFoliosDeatils.Rows[index].DefaultCellStyle.ForeColor = Color.Black;
            }
            else
            {
                dgvGuestFoliosDeatils.Rows[index].Cells[0].Value = true;
                dgvGuestFoliosDeatils.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Red;
                dgvGuestFoliosDeatils.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
            }
            setSelectBalanceDisplay();
        }
        private void rbDeposit_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between payment methods and charge items rebuilds the name list and the
            // grid.
            setListChargeValue();
            setDisplayByChargeName();
        }
        private void rbCharge_Click(object sender, EventArgs e)
        {
            // Same rebuild as the deposit radio, but here it is triggered by Click instead of
            // CheckedChanged.
            setListChargeValue();
            setDisplayByChargeName();

        }



        /// <summary>
        /// 捕获Enter键
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Focus moves to the next tab stop, wrapping at the end. The key is still passed
                // to the base class.
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region 私有方法

        /// <summary>按项目名称查询转帐记录</summary>
        private void setDisplayByChargeName()
        {
            // The entries are read fresh on every call, and any check state is lost.
            m_ChargePaymentsDT = mGuestFolio.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
            this.GuestFoliosDeatilsBindingSource.DataSource = m_ChargePaymentsDT;
            m_SummaryByChargeRow = ((AccountDataSet.ufnLedgerSummaryByChargeRow)txtlistChargeName.SelectedRow);
            if (m_SummaryByChargeRow != null && txtlistChargeName.ReturnstringId != null)
            {
                // Quotes in the charge name are doubled for the filter expression, so O'Brien
                // becomes O''Brien. isnull treats a missing flag as 0, so such rows still show.
                this.GuestFoliosDeatilsBindingSource.Filter = "itemName='" + m_SummaryByChargeRow.Chargename.Replace("'", "''") + "' and isnull(IsTransfer,0)<>1 and isnull(IsStrikeABalance,0)<>1";
            }
            else
            {
                // With no charge chosen, the grid is emptied.
                this.GuestFoliosDeatilsBindingSource.DataSource = null;
            }

            // A fresh grid has nothing checked, so the totals are reset.
            lbMoney.Text = "￥" + "0.00";
            lbUpperWordMoney.Text = "";
        }

        /// <summary>
        /// 当点击项目时
        /// </summary>
        private void setSelectBalanceDisplay()
        {
            // Adds Debit for rows flagged isDebit and Credit for the rest, both as positive
            // amounts. For example, checked debits of 80.00 and 45.50 give "￥125.50".
            bool isSelected = false;
            decimal selectbalance = 0;

            // An empty grid leaves both labels unchanged.
            if (dgvGuestFoliosDeatils.Rows.Count > 0)
            {
                for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
                {
                    isSelected = (bool)dgvGuestFoliosDeatils.Rows[i].Cells[0].EditedFormattedValue;
                    if (isSelected)
                    {
                        #region 判断勾选的是否是网付消费记录
                        // Entries paid online may not be moved. Each such checked row is
                        // unchecked and left out of the total.
                        Guid temp = new Guid(this.dgvGuestFoliosDeatils.Rows[i].Cells["ChargePaymentId"].Value.ToString());
                        IsWXPaytable = IsWXPay.GetIsWXPay(temp);
                        if (IsWXPaytable.Count > 0)
                        {
                            Obneza.Generic.HshotelMessage.CheckInformationMessage("此项目是网上付款不能用于冲账！");
                            this.dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = false;
                            continue;
                        }

                        #endregion


                        if (Convert.ToBoolean(dgvGuestFoliosDeatils.Rows[i].Cells["isDebit"].Value))
                        {
                            selectbalance = selectbalance + Convert.ToDecimal(dgvGuestFoliosDeatils.Rows[i].Cells["Debit"].Value);
                        }
                        else
                        {
                            selectbalance = selectbalance + Convert.ToDecimal(dgvGuestFoliosDeatils.Rows[i].Cells["Credit"].Value);
                        }

                    }
                }
                // The number is formatted without ￥ first so that ChMoney can parse it, and the
                // sign is added afterwards.
                lbMoney.Text = selectbalance.ToString("0.00");
                lbUpperWordMoney.Text = GetUpperMoney.ChMoney(Convert.ToDouble(lbMoney.Text.Trim()));
                this.lbMoney.Text = "￥" + this.lbMoney.Text;
            }
        }

        /// <summary>检查输入数据</summary>
        private bool checkData(out string erromessage)
        {
            erromessage = "";
            // The checks run in order: charge name, target account, reason length, and at least
            // one checked row.
            if (this.txtlistChargeName.textBox.Text.Trim() == "")
            {
                erromessage = "项目名称不能为空！";
                return false;
            }
            if (this.txtlistName.textBox.Text.Trim() == "")
            {
                erromessage = "账户不能为空！";
                this.txtlistName.Focus();
                return false;
            }
            // The box accepts 200 characters, but this rule rejects anything over 100 after
            // trimming.
            if (this.txtReason.Text.Trim().Length > 100)
            {
                erromessage = "摘要字符长度应为0-100个字符！";
                this.txtReason.Focus();
                return false;

            }

            bool isSelected = false;
            bool isSelected2 = false;
            // Same rule as the later row check in btnOK, applied before the confirmation prompt.
            if (this.dgvGuestFoliosDeatils.Rows.Count <= 0)
            {
                erromessage = "请选择转账明细！";
                return false;
            }
            else
            {
                if (dgvGuestFoliosDeatils.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
                    {
                        isSelected = (bool)dgvGuestFoliosDeatils.Rows[i].Cells[0].EditedFormattedValue;
                        if (isSelected)
                        {
                            isSelected2 = true;
                        }
                    }
                }
                if (!isSelected2)
                {
                    erromessage = "请选择转账明细！";
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 判断新规是被偶选中
        /// </summary>
        private void setDisplay4Savefail()
        {
            // Rows whose ChargePaymentId appears in mListBill are checked again. Listed entries no
            // longer in the grid are skipped.
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
            {
                for (int j = 0; j < mListBill.Count; j++)
                {
                    if (dgvGuestFoliosDeatils.Rows[i].Cells["chargePaymentId"].Value.ToString() == mListBill[j].ChargePaymentId.ToString())
                    {
                        dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = 1;
                    }
                }

            }
            setSelectBalanceDisplay();
        }


        private void setListChargeValue()
        {
            // Charge items keep summary rows of account type "02". Payment methods keep type "01",
            // minus the two names listed in the condition and minus the pre-authorization method
            // when one is set.
            m_SummaryByChargeDT = mGuestFolio.GetLedgerSummaryByCharge(m_VGuestFoliosRow.FolioId);
            if (rbCharge.Checked)
            {
                selectDebit = true;
            }
            else
            {
                selectDebit = false;
            }
            // With no summary rows, the binding source and the selected charge keep their previous
            // values.
            if (m_SummaryByChargeDT.Rows.Count > 0)
            {
                m_SummaryByChargeTemp = new AccountDataSet.ufnLedgerSummaryByChargeDataTable();
                AccountDataSet.ufnLedgerSummaryByChargeRow newfuff = m_SummaryByChargeTemp.NewufnLedgerSummaryByChargeRow();
                if (selectDebit)
                {
                    foreach (AccountDataSet.ufnLedgerSummaryByChargeRow tmpRow in m_SummaryByChargeDT)
                    {
                        if (tmpRow.BalanceAccountTypeNo == "02")
                        {
                            newfuff = m_SummaryByChargeTemp.NewufnLedgerSummaryByChargeRow();
                            // Columns are copied by index, since both tables share one schema.
                            for (int i = 0; i < m_SummaryByChargeDT.Columns.Count; i++)
                            {
                                newfuff[i] = tmpRow[i];
                            }
                            m_SummaryByChargeTemp.AddufnLedgerSummaryByChargeRow(newfuff);
                        }
                    }
                }
                else
                {
                    foreach (AccountDataSet.ufnLedgerSummaryByChargeRow tmpRow in m_SummaryByChargeDT)
                    {
                        if (this.m_DrowPreAuthorization4PaymentMethods != null && tmpRow.Id == m_DrowPreAuthorization4PaymentMethods.Id)
                        {
                            continue;
                        }
                        if (tmpRow.BalanceAccountTypeNo == "01" && tmpRow.Chargename != "会员卡" && tmpRow.Chargename != "签单")
                        {
                            newfuff = m_SummaryByChargeTemp.NewufnLedgerSummaryByChargeRow();
                            for (int i = 0; i < m_SummaryByChargeDT.Columns.Count; i++)
                            {
                                newfuff[i] = tmpRow[i];
                            }
                            m_SummaryByChargeTemp.AddufnLedgerSummaryByChargeRow(newfuff);
                        }
                    }
                }
                SummaryByChargeBindingSource.DataSource = m_SummaryByChargeTemp;
                if (m_SummaryByChargeTemp.Rows.Count > 0)
                {
                    // The first remaining row is preselected so the grid can fill at once.
                    txtlistChargeName.textBox.Text = m_SummaryByChargeTemp[0].Chargename;
                    txtlistChargeName.ReturnstringId = m_SummaryByChargeTemp[0].Id.ToString();
                }
                else
                {

                    txtlistChargeName.textBox.Text = string.Empty;
                    // A null ReturnstringId makes setDisplayByChargeName empty the grid.
                    txtlistChargeName.ReturnstringId = null;
                }
            }
        }
        #endregion

        #region 打印


        private void PrintFun(Guid ChargePaymentId, string UpperMoneyString, string InRoomNo, string InFolio, string TranserMoney, string common)
        {
            // The template must be chosen before the report is built.
            setPrintSize();
            Obneza.Hotel.HotelBusinessLocalRL HotelBusinessLocalRLMRL = new Obneza.Hotel.HotelBusinessLocalRL();
            mReport = HotelBusinessLocalRLMRL.GetTransferReceipt(cReportLocalName,ChargePaymentId, UpperMoneyString, InRoomNo, InFolio, TranserMoney, common);
            // The viewer is added hidden and prints without a dialog, after which the form closes.
            this.Controls.Add(axGRPrintViewerChange);
            axGRPrintViewerChange.Visible = false;
            axGRPrintViewerChange.Report = mReport;
            axGRPrintViewerChange.Start();
            axGRPrintViewerChange.Print(false);
            this.Close();
        }

        private void setPrintSize()
        {

            // Print types "A4", "58", "76" and "120" pick their own templates. Any other value
            // falls back to the A4 template.
            switch (mSetting.PrintType)
            {
                case "A4":
                    cReportLocalName = "转账单.grf";
                    break;
                case "58":
                    cReportLocalName = "转账单58.grf";
                    break;
                case "76":
                    cReportLocalName = "转账单76.grf";
                    break;
                case "120":
                    cReportLocalName = "转账单120.grf";
                    break;
                default:
                    cReportLocalName = "转账单.grf";
                    break;
            }
        }
        #endregion


    }
}
