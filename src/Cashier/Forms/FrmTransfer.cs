/*
 * Moves an amount from one guest folio to another in one of two modes. In bill mode
 * (IsTransferBalance4Bill with DRowvChargePayments set) a single charge row moves; otherwise the
 * item subtotal in UfnLedgerSummaryByChargeRow is moved. The caller sets the source folio and the
 * mode's row before showing the form, and Load displays the item and amount. btnFind resolves the
 * target folio from a room or account number, and OK runs CheckData, gathers the rows to move and
 * hands them to GuestFolio.Transfer4MBill. ItemName, ItemId, BalanceAccountTypeNo and
 * TransferAmount all choose between the bill row and the summary row by the same condition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 转账：把账户的一笔账目（按单据）或一个项目的小计（按项目）转到另一个在住账户：
    /// 原账户记一笔同项目的负数，目标账户记同额的正数
    /// </summary>
    public partial class FrmTransfer : Form
    {
        #region 变量与属性

        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        private AccountDataSet.V_ChargePaymentsRow m_DRowvChargePayments;
        private AccountDataSet.ufnLedgerSummaryByChargeRow m_UfnLedgerSummaryByChargeRow;
        /// <summary>
        /// Set only by btnFind; each search overwrites it, so a search with no match clears a
        /// target found earlier.
        /// </summary>
        private AccountDataSet.V_GuestFoliosRow m_TargetFolioRow;
        /// <summary>
        /// When true but no bill row is set, every helper property falls back to the subtotal row.
        /// </summary>
        private bool m_IsTransferBalance4Bill;
        /// <summary>
        /// Read only by the already-transferred query in CheckData, which looks up this Id rather
        /// than the Id on DRowvChargePayments.
        /// </summary>
        private Guid m_ChargePaymentId = Guid.Empty;

        /// <summary>
        /// 转出的账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow { get { return m_VGuestFoliosRow; } set { m_VGuestFoliosRow = value; } }

        /// <summary>
        /// 按单据转账（否则按项目小计）
        /// </summary>
        public bool IsTransferBalance4Bill { get { return m_IsTransferBalance4Bill; } set { m_IsTransferBalance4Bill = value; } }

        /// <summary>
        /// 按单据转账时转出的账目Id
        /// </summary>
        public Guid ChargePaymentId { get { return m_ChargePaymentId; } set { m_ChargePaymentId = value; } }

        /// <summary>
        /// 按单据转账时转出的账目
        /// </summary>
        public AccountDataSet.V_ChargePaymentsRow DRowvChargePayments { get { return m_DRowvChargePayments; } set { m_DRowvChargePayments = value; } }

        /// <summary>
        /// 所选项目的小计
        /// </summary>
        public AccountDataSet.ufnLedgerSummaryByChargeRow UfnLedgerSummaryByChargeRow { get { return m_UfnLedgerSummaryByChargeRow; } set { m_UfnLedgerSummaryByChargeRow = value; } }

        #endregion

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmTransfer()
        {
            InitializeComponent();
        }

        #region 事件处理

        private void FrmTransfer_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            if (m_VGuestFoliosRow != null)
            {
                // A room of 8101 with a guest name gives "8101 " followed by the name; a null room
                // gives the name alone.
                this.lblFrom.Text = (m_VGuestFoliosRow.IsRoomNoNull() ? "" : m_VGuestFoliosRow.RoomNo + " ")
                    + (m_VGuestFoliosRow.IsGuestNameNull() ? "" : m_VGuestFoliosRow.GuestName);
            }
            this.lblItem.Text = ItemName;
            // Two decimals, so 120.5 shows as "120.50".
            this.lblAmount.Text = TransferAmount.ToString("0.00");
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // The same text is matched against room number and account number, and only rows with
            // status 2 qualify; when several match, only the first returned is kept.
            AccountDataSet.V_GuestFoliosDataTable folios = DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where (roomno = @p0 or acano = @p0) and status = 2", this.txtRoomNo.Text.Trim());
            m_TargetFolioRow = folios.Count > 0 ? folios[0] : null;
            // Falls back to the account number when the guest name is null.
            this.lblTo.Text = m_TargetFolioRow == null ? "" : (m_TargetFolioRow.IsGuestNameNull() ? m_TargetFolioRow.ACano : m_TargetFolioRow.GuestName);
            if (m_TargetFolioRow == null)
            {
                HshotelMessage.CheckInformationMessage("没有找到在住账户");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string errorMessage;
            // Validation runs before any database write, and a failure leaves the form open.
            if (!CheckData(out errorMessage))
            {
                HshotelMessage.CheckInformationMessage(errorMessage);
                return;
            }
            // 按单据转所选账目；按项目转该项目未结、未转的全部账目
            List<AccountDataSet.V_ChargePaymentsRow> bills = new List<AccountDataSet.V_ChargePaymentsRow>();
            if (m_IsTransferBalance4Bill && m_DRowvChargePayments != null)
            {
                bills.Add(m_DRowvChargePayments);
            }
            else
            {
                // Item mode re-reads the rows from the database. It takes the folio's own and
                // master-linked rows with the same item and balance-account type, skipping voided
                // rows, rows with a balance ticket and rows already transferred.
                AccountDataSet.V_ChargePaymentsDataTable items = DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(),
                    "select * from v_chargepayments where (folioid = @p0 or masterfolioid = @p0) and itemid = @p1 and balanceaccounttypeno = @p2 " +
                    "and not coalesce(isvoid, false) and balanceticketid is null and not coalesce(istransfer, false)",
                    m_VGuestFoliosRow.FolioId, ItemId, BalanceAccountTypeNo);
                foreach (AccountDataSet.V_ChargePaymentsRow row in items) bills.Add(row);
            }
            try
            {
                // The fifth argument is true whenever the balance-account type is not the payment
                // type. If the call throws, its message is shown and the form stays open for a
                // retry.
                new GuestFolio().Transfer4MBill(m_VGuestFoliosRow, m_TargetFolioRow, null, ItemId, BalanceAccountTypeNo != GuestFolio.PaymentTypeNo,
                    this.txtRemark.Text.Trim(), true, bills);
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage(ex.Message);
                return;
            }
            // OK is returned only after Transfer4MBill completes without throwing.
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

        /// <summary>
        /// 转出的项目名称
        /// </summary>
        private string ItemName
        {
            get
            {
                if (m_IsTransferBalance4Bill && m_DRowvChargePayments != null) return m_DRowvChargePayments.ItemName;
                return m_UfnLedgerSummaryByChargeRow == null ? "" : m_UfnLedgerSummaryByChargeRow.Chargename;
            }
        }

        private int ItemId
        {
            // Uses the same selection rule as ItemName: the bill row's ItemId in bill mode, else
            // the subtotal row's Id.
            get { return m_IsTransferBalance4Bill && m_DRowvChargePayments != null ? m_DRowvChargePayments.ItemId : m_UfnLedgerSummaryByChargeRow.Id; }
        }

        private string BalanceAccountTypeNo
        {
            // Compared with GuestFolio.PaymentTypeNo both here and in btnOK_Click to tell payments
            // from charges.
            get { return m_IsTransferBalance4Bill && m_DRowvChargePayments != null ? m_DRowvChargePayments.BalanceAccountTypeNo : m_UfnLedgerSummaryByChargeRow.BalanceAccountTypeNo; }
        }

        /// <summary>
        /// 转账金额：单据的借方或贷方；项目小计中付款取贷方、消费取借方
        /// </summary>
        private decimal TransferAmount
        {
            get
            {
                if (m_IsTransferBalance4Bill && m_DRowvChargePayments != null)
                {
                    // IsDebit picks the side, so a debit row of 88 yields 88.
                    return m_DRowvChargePayments.IsDebit ? m_DRowvChargePayments.Debit : m_DRowvChargePayments.Credit;
                }
                if (m_UfnLedgerSummaryByChargeRow == null) return 0;
                // A payment subtotal takes Credit and any other type takes Debit; a null column
                // yields 0, which CheckData then rejects.
                if (m_UfnLedgerSummaryByChargeRow.BalanceAccountTypeNo == GuestFolio.PaymentTypeNo)
                {
                    return m_UfnLedgerSummaryByChargeRow.IsCreditNull() ? 0 : m_UfnLedgerSummaryByChargeRow.Credit;
                }
                return m_UfnLedgerSummaryByChargeRow.IsDebitNull() ? 0 : m_UfnLedgerSummaryByChargeRow.Debit;
            }
        }

        private bool CheckData(out string errorMessage)
        {
            errorMessage = "";
            // The checks run in order (source, target, same folio, zero amount, already
            // transferred), and the first failure sets the message.
            if (m_VGuestFoliosRow == null || (m_DRowvChargePayments == null && m_UfnLedgerSummaryByChargeRow == null))
            {
                errorMessage = "请选择要转出的账目";
                return false;
            }
            if (m_TargetFolioRow == null)
            {
                errorMessage = "请输入转入的房号或账号";
                this.txtRoomNo.Focus();
                return false;
            }
            // Compares FolioId, so a room number that resolves back to the source account is still
            // caught.
            if (m_TargetFolioRow.FolioId == m_VGuestFoliosRow.FolioId)
            {
                errorMessage = "不能转到同一账户";
                return false;
            }
            if (TransferAmount == 0)
            {
                errorMessage = "转账金额为0，不需转账";
                return false;
            }
            // 已转出过的单据不能再转
            if (m_IsTransferBalance4Bill && Convert.ToInt32(DbHelper.Scalar(
                    "select count(*) from chargepayments where id = @p0 and coalesce(istransfer, false)", m_ChargePaymentId)) > 0)
            {
                errorMessage = "此账目已转出";
                return false;
            }
            // Item mode has no per-row check here because its query already skips transferred
            // rows.
            return true;
        }

        #endregion
    }
}
