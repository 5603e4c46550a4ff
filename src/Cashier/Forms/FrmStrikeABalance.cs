/*
 * Posts a negative entry on a folio, either against a single entry (by bill) or against an item's
 * subtotal (by item). A caller can preset the folio, item, amount and mode through the public
 * properties, which locks the lookup controls. Otherwise the user finds an in-house folio by room
 * number and picks an item from its ledger summary. ShowFolio and SelectItem fill the shared
 * fields that CheckData validates and btnOK_Click posts through GuestFolio.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 冲账：对账户的一笔账目（按单据）或一个项目的小计（按项目）记一笔同方向的负数，冲减其金额。
    /// 从菜单打开时先按房号找到在住账户，再选项目。
    /// </summary>
    public partial class FrmStrikeABalance : Form
    {
        #region 变量与属性

        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        private AccountDataSet.V_ChargePaymentsRow m_DrowChargePayments;
        /// <summary>
        /// Holds the ledger summary of the current folio; it is refilled on each search and bound
        /// to the item list.
        /// </summary>
        private AccountDataSet.ufnLedgerSummaryByChargeDataTable m_LedgerDT = new AccountDataSet.ufnLedgerSummaryByChargeDataTable();
        private bool m_IsCharge;
        private decimal m_Amount;
        /// <summary>
        /// Guid.Empty and the empty strings below mean "not chosen yet". CheckData refuses to post
        /// while m_FolioId is empty or m_BalanceAccountTypeNo is "".
        /// </summary>
        private Guid m_MChargePaymentId = Guid.Empty;
        private int m_ItemId;
        private Guid m_FolioId = Guid.Empty;
        private string m_ItemName = "";
        private string m_BalanceAccountTypeNo = "";
        private bool m_IsAdjustmentBalance4Bill;
        /// <summary>
        /// Room of the shown folio, passed to EnterPayment and EnterCharge when posting by item.
        /// </summary>
        private string m_RoomNo = "";

        /// <summary>
        /// 账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow { get { return m_VGuestFoliosRow; } set { m_VGuestFoliosRow = value; } }

        /// <summary>
        /// 所冲的是消费（借方）；否则为付款（贷方）
        /// </summary>
        public bool IsCharge { get { return m_IsCharge; } set { m_IsCharge = value; } }

        /// <summary>
        /// 可冲金额（所选账目或项目小计的金额）
        /// </summary>
        public decimal Amount { get { return m_Amount; } set { m_Amount = value; } }

        /// <summary>
        /// 按单据冲账时所冲的账目Id
        /// </summary>
        public Guid MChargePaymentId { get { return m_MChargePaymentId; } set { m_MChargePaymentId = value; } }

        /// <summary>
        /// 项目（付款方式或消费项目）Id
        /// </summary>
        public int ItemId { get { return m_ItemId; } set { m_ItemId = value; } }

        /// <summary>
        /// 账户Id
        /// </summary>
        public Guid FolioId { get { return m_FolioId; } set { m_FolioId = value; } }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemName { get { return m_ItemName; } set { m_ItemName = value; } }

        /// <summary>
        /// 01 付款 / 02 消费
        /// </summary>
        public string BalanceAccountTypeNo { get { return m_BalanceAccountTypeNo; } set { m_BalanceAccountTypeNo = value; } }

        /// <summary>
        /// 按单据冲账（否则按项目小计）
        /// </summary>
        public bool IsAdjustmentBalance4Bill { get { return m_IsAdjustmentBalance4Bill; } set { m_IsAdjustmentBalance4Bill = value; } }

        /// <summary>
        /// 按单据冲账时所冲的账目
        /// </summary>
        public AccountDataSet.V_ChargePaymentsRow DrowChargePayments { get { return m_DrowChargePayments; } set { m_DrowChargePayments = value; } }

        #endregion

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmStrikeABalance()
        {
            InitializeComponent();
        }

        #region 事件处理

        private void FrmStrikeABalance_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            NumeralTextBox.Numeralization(this.txtAmount, true, false, 2);
            // A preset folio row is shown first, and ShowFolio overwrites m_FolioId with that
            // row's id, so fromFolio below sees it.
            if (m_VGuestFoliosRow != null)
            {
                ShowFolio(m_VGuestFoliosRow);
            }
            // The form is locked only when both a folio id and an item name are set; an id alone
            // leaves room search and item choice open.
            bool fromFolio = m_FolioId != Guid.Empty && m_ItemName != "";
            // 从账务窗口打开时账户与项目已定；从菜单打开时按房号查找
            this.txtRoomNo.ReadOnly = fromFolio;
            this.btnFind.Enabled = !fromFolio;
            this.txtlistItem.Enabled = !fromFolio;
            if (fromFolio)
            {
                this.txtlistItem.textBox.Text = m_ItemName;
                this.txtAmount.Text = m_Amount.ToString("0.00");
            }
            // Only the title changes here; CheckData and btnOK_Click read the mode from
            // m_IsAdjustmentBalance4Bill.
            if (m_IsAdjustmentBalance4Bill)
            {
                this.Text = "冲账（按单据）";
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Finds only folios with status 2 and type GuestFolio for the typed room; when several
            // match, the first row is used.
            AccountDataSet.V_GuestFoliosDataTable folios = DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where roomno = @p0 and status = 2 and foliotype = 'GuestFolio'", this.txtRoomNo.Text.Trim());
            if (folios.Count == 0)
            {
                HshotelMessage.CheckInformationMessage("该房间没有在住账户");
                return;
            }
            m_VGuestFoliosRow = folios[0];
            // ShowFolio must run before the ledger query because it sets m_FolioId, which the
            // query takes as its parameter.
            ShowFolio(m_VGuestFoliosRow);
            // Clearing drops the previous room's items before the new folio's summary is loaded.
            m_LedgerDT.Clear();
            DbHelper.Fill(m_LedgerDT, "select * from ufnledgersummarybycharge(@p0)", m_FolioId);
            this.LedgerBindingSource.DataSource = m_LedgerDT;
        }

        private void txtlistItem_Validated(object sender, EventArgs e)
        {
            // A null or different row type is ignored, so leaving the box without choosing a
            // ledger row keeps the earlier choice.
            AccountDataSet.ufnLedgerSummaryByChargeRow row = this.txtlistItem.SelectedRow as AccountDataSet.ufnLedgerSummaryByChargeRow;
            if (row != null)
            {
                SelectItem(row);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string errorMessage;
            if (!CheckData(out errorMessage))
            {
                HshotelMessage.CheckInformationMessage(errorMessage);
                return;
            }
            // CheckData has already parsed this text, so this conversion sees valid input.
            decimal amount = Convert.ToDecimal(this.txtAmount.Text.Trim());
            string reason = this.txtReason.Text.Trim();
            GuestFolio guestFolio = new GuestFolio();
            try
            {
                // Both branches negate the amount, so striking 50.00 posts -50.00 on the item's
                // own side.
                if (m_IsAdjustmentBalance4Bill)
                {
                    // 按单据：冲原账目，原账目记为已冲
                    guestFolio.AdjustmentBalance(m_FolioId, m_BalanceAccountTypeNo, null, m_ItemId, m_IsCharge, -amount,
                        "冲账：" + reason, m_MChargePaymentId, true, Guid.Empty);
                }
                else
                {
                    // 按项目：对该项目入一笔负数，记为冲账；同按单据，记在账户的宾客名下，摘要带冲账原因
                    Guid cashierId = HsHotelEnvironment.CurrentOperator == null ? Guid.Empty : HsHotelEnvironment.CurrentOperator.Id;
                    // With no current operator or no registered guest, Guid.Empty is passed in its
                    // place.
                    Guid guestId = m_VGuestFoliosRow == null || m_VGuestFoliosRow.IsRegistrationGuestIdNull() ? Guid.Empty : m_VGuestFoliosRow.RegistrationGuestId;
                    // PaymentTypeNo selects EnterPayment; every other type goes through
                    // EnterCharge.
                    AccountDataSet.V_ChargePaymentsDataTable result = m_BalanceAccountTypeNo == GuestFolio.PaymentTypeNo
                        ? guestFolio.EnterPayment(m_RoomNo, guestId, m_FolioId, m_ItemId, -amount, "冲账：" + reason, cashierId, null, null, 0, reason, false)
                        : guestFolio.EnterCharge(m_RoomNo, guestId, m_FolioId, null, m_ItemId, -amount, "冲账：" + reason, reason, null);
                    // Only the first returned row is flagged as a strike and an adjustment.
                    DbHelper.Execute("update chargepayments set isstrikeabalance = true, isadjustmentbalance = true where id = @p0", result[0].ChargePaymentId);
                }
            }
            catch (Exception ex)
            {
                // Any failure during posting is shown as a message, and the form stays open with
                // its input.
                HshotelMessage.CheckInformationMessage(ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region 处理逻辑

        private void ShowFolio(AccountDataSet.V_GuestFoliosRow row)
        {
            m_FolioId = row.FolioId;
            // Null columns show as empty text.
            m_RoomNo = row.IsRoomNoNull() ? "" : row.RoomNo;
            this.txtRoomNo.Text = m_RoomNo;
            this.lblAcano.Text = row.IsACanoNull() ? "" : row.ACano;
            this.lblGuestName.Text = row.IsGuestNameNull() ? "" : row.GuestName;
        }

        /// <summary>
        /// 按项目小计冲账：贷方有数取贷方（付款），否则取借方（消费）
        /// </summary>
        private void SelectItem(AccountDataSet.ufnLedgerSummaryByChargeRow row)
        {
            // Choosing an item always switches to by-item mode. A non-payment row with Debit 250
            // gives m_Amount 250 and shows "250.00". A null on the chosen side gives 0, which
            // CheckData then rejects for any positive amount.
            m_ItemId = row.Id;
            m_ItemName = row.Chargename;
            m_BalanceAccountTypeNo = row.BalanceAccountTypeNo;
            m_IsAdjustmentBalance4Bill = false;
            m_IsCharge = row.BalanceAccountTypeNo != GuestFolio.PaymentTypeNo;
            m_Amount = m_IsCharge ? (row.IsDebitNull() ? 0 : row.Debit) : (row.IsCreditNull() ? 0 : row.Credit);
            this.txtAmount.Text = m_Amount.ToString("0.00");
        }

        private bool CheckData(out string errorMessage)
        {
            errorMessage = "";
            decimal amount;
            // Checks run in order and return the first failure's message for the caller to show.
            if (m_FolioId == Guid.Empty || m_BalanceAccountTypeNo == "")
            {
                errorMessage = "请选择要冲账的账户和项目";
                return false;
            }
            // Zero, negative and unparsable amounts fail here.
            if (!decimal.TryParse(this.txtAmount.Text.Trim(), out amount) || amount <= 0)
            {
                errorMessage = "冲账金额应大于0";
                this.txtAmount.Focus();
                return false;
            }
            // 按单据冲账：可冲的是该笔账目减去已冲过的部分
            decimal remain = m_Amount;
            if (m_IsAdjustmentBalance4Bill)
            {
                // Adds the summed amounts (credit for type '01', debit otherwise) of non-void rows
                // whose comment6 holds this entry's id. Earlier negative strikes stored there
                // lower the limit: 100.00 with one earlier -30.00 leaves 70.00.
                remain += Convert.ToDecimal(DbHelper.Scalar(
                    "select coalesce(sum(case when balanceaccounttypeno = '01' then credit else debit end), 0) from chargepayments " +
                    "where comment6 = @p0 and not coalesce(isvoid, false)", m_MChargePaymentId.ToString()));
            }
            // When posting by item, the limit is just m_Amount, the subtotal shown when the item
            // was selected.
            if (amount > remain)
            {
                errorMessage = "冲账金额不能大于可冲金额" + remain.ToString("0.00");
                this.txtAmount.Focus();
                return false;
            }
            // A reason is required; it is posted in the description after the prefix "冲账：".
            if (this.txtReason.Text.Trim().Length == 0)
            {
                errorMessage = "冲账原因不能为空";
                this.txtReason.Focus();
                return false;
            }
            return true;
        }

        #endregion
    }
}
