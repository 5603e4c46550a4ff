/*
 * Runs a modal deposit-refund dialog for one guest folio. Before showing it, the caller sets
 * VGuestFoliosRow and ReturnMoney, which holds the available balance. After DialogResult.OK, the
 * caller reads back PaymentMethodsRow, the negated amount in ReturnMoney, and CardNo. Load fills
 * the method list, narrows it with a filter built from the folio's ledger credit rows, and picks a
 * club card number for the folio. Choosing the member-card method can trigger a card read that
 * resets the choice to cash on a mismatch. OK runs CheckData, which caps the amount by the balance
 * or by the matching ledger credit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.CRM;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.HsHotelDAL.HotelDAL.AccountDataSetTableAdapters;
using PaymentMethodsRow = Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow;
using PaymentMethodsDataTable = Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable;
using ufnLedgerSummaryByChargeRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeRow;
using ufnLedgerSummaryByChargeDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeDataTable;
using V_GuestFoliosRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow;
using V_ChargePaymentsDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable;
using V_ChargePaymentsRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow;
using V_ClubCardsRow = Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow;
using ClubCardsDataTable = Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.ClubCardsDataTable;
using ClubCardsRow = Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.ClubCardsRow;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmReturnDeposit : Form
    {
        #region ----变量

        /// <summary>
        /// 会员实体
        /// </summary>
        private ClubCard clubcard = new ClubCard();

        /// <summary>
        /// V_ClubCardsRow
        /// </summary>
        private V_ClubCardsRow m_vclubcardsrow;

        /// <summary>
        /// V_ClubCardsRow
        /// </summary>
        private V_ClubCardsRow m_vclubCardRow;

        /// <summary>
        /// 付款方式
        /// </summary>
        private PaymentMethod m_paymentmethod = new PaymentMethod();

        /// <summary>
        /// 输入的金额
        /// </summary>
        private decimal m_returnMoney;

        /// <summary>
        /// ufnLedgerSummaryByChargeRow
        /// </summary>
        private ufnLedgerSummaryByChargeRow ufnLedgerSummaryByChargeRow;

        /// <summary>
        /// m_itemId
        /// </summary>
        private int m_itemId;

        /// <summary>
        /// m_PaymentMethodsRow
        /// </summary>
        private PaymentMethodsRow m_PaymentMethodsRow;

        private GuestFolio m_GuestFolio = new GuestFolio();

        /// <summary>
        /// Used only at load, to fetch a group folio's charge payments.
        /// </summary>
        private GuestFolio m_GuestFolios = new GuestFolio();

        /// <summary>
        /// Replaced with a reader-bound instance each time the member card is read.
        /// </summary>
        private IcCard mIcCard = new IcCard();

        /// <summary>
        /// Full method list, member methods included; the catch path in Load preselects its first
        /// row.
        /// </summary>
        private PaymentMethodsDataTable m_PaymentMethodsDT = new PaymentMethodsDataTable();


        /// <summary>
        /// 账务逻辑集合对象
        /// </summary>
        private ufnLedgerSummaryByChargeTableAdapter ufnLedgerSummaryByChargeTA = new ufnLedgerSummaryByChargeTableAdapter();

        /// <summary>
        /// 对应房间的费用列表
        /// </summary>
        private ufnLedgerSummaryByChargeDataTable ufnLedgerSummaryByChargeDT = new ufnLedgerSummaryByChargeDataTable();

        /// <summary>
        /// V_GuestFoliosRow
        /// </summary>
        private V_GuestFoliosRow m_VGuestFoliosRow;

        /// <summary>
        /// V_ChargePaymentsDataTable
        /// </summary>
        private V_ChargePaymentsDataTable m_vChargePaymentsDT = new V_ChargePaymentsDataTable();

        /// <summary>
        /// 团队会员卡号
        /// </summary>
        private string m_GroupClubCard = "";

        /// <summary>
        /// 会员卡号
        /// </summary>
        private string m_ClubCardNo = "";


        /// <summary>
        /// _PaymentFilterString
        /// </summary>
        private string m_PaymentFilterString = "'现金'";

        /// <summary>
        /// Card number handed back through CardNo; filled at load and possibly replaced on OK.
        /// </summary>
        private string m_cardNo = "";

        #endregion

        #region ----属性

        /// <summary>
        /// 预授权付款方式
        /// </summary>
        private PaymentMethodsRow m_DrowPreAuthorization4PaymentMethods;

        #region 属性

        /// <summary>
        /// V_GuestFoliosRow
        /// </summary>
        public V_GuestFoliosRow VGuestFoliosRow
        {
            get { return m_VGuestFoliosRow; }
            set { m_VGuestFoliosRow = value; }
        }

        /// <summary>
        /// 输入的金额
        /// </summary>
        public decimal ReturnMoney
        {
            // Serves both directions: before the dialog it is the caller's available balance, and
            // after OK it is the negated refund amount.
            get { return m_returnMoney; }
            set { m_returnMoney = value; }
        }

        /// <summary>
        /// m_itemId
        /// </summary>
        public int ItemId
        {
            get { return m_itemId; }
            set { m_itemId = value; }
        }

        /// <summary>
        /// m_PaymentMethodsRow
        /// </summary>
        public PaymentMethodsRow PaymentMethodsRow
        {
            get { return m_PaymentMethodsRow; }
            set { m_PaymentMethodsRow = value; }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo
        {
            get { return m_cardNo; }
            set { m_cardNo = value; }
        }

        #endregion

        #endregion

        #region ---窗体

        /// <summary>
        /// ColorPlan.SetFrmColor receives the form only after InitializeComponent has created its
        /// controls.
        /// </summary>
        public FrmReturnDeposit()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmReturnDeposit_Load(object sender, EventArgs e)
        {
            // Working copy of the method table without the three member-account methods;
            // AcceptChanges marks the imported rows as unchanged before the copy is bound.
            PaymentMethodsDataTable dtb = new PaymentMethodsDataTable();

            clsIme.SetIme(this);
            // Esc reaches btnExit through CancelButton, and KeyPreview lets
            // FrmReturnDeposit_KeyDown see Ctrl+Enter before the focused control does.
            this.CancelButton = btnExit;
            this.KeyPreview = true;
            // -1 means no ledger credit row was found; in that case the first method of dtb is
            // preselected further down.
            int id = -1;
            m_PaymentMethodsDT = m_paymentmethod.GetPaymentMethods();

            DataRow[] drs = m_PaymentMethodsDT.Select("PaymentMethodName not in ('会员储值','会员积分','会员卡券')");
            foreach (PaymentMethodsRow dr in drs)
            {
                dtb.ImportRow(dr);
            }
            dtb.AcceptChanges();

            PaymentBindingSource.DataSource = dtb;

            // The pre-authorization method, when one is configured, is kept out of the refund
            // filter built below.
            this.m_DrowPreAuthorization4PaymentMethods = HotelEnvironmentSetting.GetPreAuthorization();

            // Without this permit the filter starts empty, so only names that appear as ledger
            // credits are offered; with it, the initial quoted cash entry always stays in the
            // list.
            if (!HsHotelEnvironment.Permit.Keys.Contains("ClubCardReturnMoneyControl"))
            {
                this.m_PaymentFilterString = "";
            }

            try
            {
                // Requires VGuestFoliosRow to be set before Load. Any exception in this block,
                // such as a failed ledger query, goes to the catch, which limits the list to cash.
                this.ufnLedgerSummaryByChargeDT = this.ufnLedgerSummaryByChargeTA.GetLedgerSummaryByCharge(this.m_VGuestFoliosRow.FolioId);
                // Keeps rows that carry a credit, skipping the charge named '错账重结'.
                DataRow[] findDs = this.ufnLedgerSummaryByChargeDT.Select("Credit is not null and Chargename<>'错账重结' ");

                if (findDs.Length > 0)
                {
                    for (int i = 0; i < findDs.Length; i++)
                    {
                        ufnLedgerSummaryByChargeRow ufnLedgerSummaryByChargeRow = (ufnLedgerSummaryByChargeRow)findDs[i];
                        if (this.m_DrowPreAuthorization4PaymentMethods == null || ufnLedgerSummaryByChargeRow.Chargename != this.m_DrowPreAuthorization4PaymentMethods.PaymentMethodName)
                        {
                            // Each credit's charge name is appended in quotes after a comma. For
                            // example, starting from "" with credits 现金 and 银行卡 gives
                            // ",'现金','银行卡'". If two rows share a name, that name is appended
                            // twice.
                            this.m_PaymentFilterString = this.m_PaymentFilterString + ",'" + ufnLedgerSummaryByChargeRow.Chargename + "'";
                        }
                    }
                    // The first credit row's Id becomes the list's ReturnstringId, the same id
                    // CheckData later matches against ledger row Ids.
                    id = ((ufnLedgerSummaryByChargeRow)findDs[0]).Id;
                }

                // Trim removes commas at both ends, so the no-permit case loses its leading comma,
                // while "'现金'" plus ",'银行卡'" stays "'现金','银行卡'".
                this.m_PaymentFilterString = this.m_PaymentFilterString.Trim(',');
                this.txtlistPayment.BindingSourceFilterString = "PaymentMethodName in (" + this.m_PaymentFilterString + ")";


                if (id == -1)
                {
                    txtlistPayment.ReturnstringId = dtb[0].Id.ToString();
                }
                else
                {
                    txtlistPayment.ReturnstringId = id.ToString();
                }

                // Applies NumeralTextBox settings to txtMoney before its text is set; the catch
                // repeats the call so the box is set up on either path.
                NumeralTextBox.Numeralization(this.txtMoney, true, false, 2);
                // The starting amount is the full balance the caller passed in.
                this.txtMoney.Text = this.ReturnMoney.ToString();
            }
            catch (Exception)
            {
                // Fallback: the filter allows only the cash method and the amount starts at 0.
                HshotelMessage.CheckInformationMessage("获取联系人付款方式列表失败,按现金退押金");
                this.m_PaymentFilterString = "现金";
                this.txtlistPayment.BindingSourceFilterString = "PaymentMethodName ='现金'";
                txtlistPayment.ReturnstringId = m_PaymentMethodsDT[0].Id.ToString();
                NumeralTextBox.Numeralization(this.txtMoney, true, false, 2);
                this.txtMoney.Text = "0";
            }

            // For a group folio the club card comes from the folio's charge payments rather than
            // from the folio row.
            if (m_VGuestFoliosRow.FolioType == "GroupFolio")
            {
                this.m_vChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
                if (m_vChargePaymentsDT.Rows.Count > 0)
                {
                    // Each payment carrying a card number is looked up. When several cards have
                    // the active status, the last one in table order is kept in m_GroupClubCard.
                    foreach (V_ChargePaymentsRow v_ChargePaymentsRow in m_vChargePaymentsDT)
                    {
                        if (!v_ChargePaymentsRow.IsCardNoNull())
                        {
                            m_vclubCardRow = clubcard.GetAClubCard(v_ChargePaymentsRow.CardNo);
                            if (m_vclubCardRow != null)
                            {
                                if (m_vclubCardRow.Status == ((int)EnumClubCardStatus.在网).ToString())
                                    m_GroupClubCard = v_ChargePaymentsRow.CardNo;
                            }
                        }
                    }
                }
                // Fetches the chosen card again into m_vclubcardsrow. If no payment had an active
                // card, the row stays null and m_cardNo keeps its empty default.
                if (m_GroupClubCard != "")
                    this.m_vclubcardsrow = clubcard.GetAClubCard(m_GroupClubCard);            
            }


            if (m_VGuestFoliosRow.FolioType == "GroupFolio")
            {
                if (m_vclubcardsrow != null)
                    m_cardNo = m_vclubcardsrow.ClubCardNo; 
            }
            else if (m_VGuestFoliosRow != null)
            {
                if (!m_VGuestFoliosRow.IsClubCardNoNull())
                    m_cardNo = m_VGuestFoliosRow.ClubCardNo; 
            }
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string errContent;
            if (!CheckData(out errContent))
            {
                MessageBox.Show(errContent, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // SelectedRow is the chosen payment method row, handed back to the caller through
            // PaymentMethodsRow.
            this.m_PaymentMethodsRow = (PaymentMethodsRow)txtlistPayment.SelectedRow;
            // A card number on the folio row overrides whatever value was found at load.
            if (!m_VGuestFoliosRow.IsClubCardNoNull())
                m_cardNo = m_VGuestFoliosRow.ClubCardNo;
            // Negated so the caller gets the refund as a negative amount: entering 150.50 leaves
            // ReturnMoney at -150.50. CheckData has already confirmed that the amount is above
            // zero.
            this.m_returnMoney = -Convert.ToDecimal(txtMoney.Text.Trim());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 退出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // ReturnMoney and PaymentMethodsRow keep their incoming values on cancel; CardNo may
            // already hold the number found at load.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region ----处理逻辑

        /// <summary>
        /// Acts only for the member-card method, a USB-RF reader and IC-card writing enabled. The
        /// card is read and checked against m_cardNo, and a mismatch puts the method text back to
        /// cash.
        /// </summary>
        private void txtlistPayment_Validated(object sender, EventArgs e)
        {
            ClubCardsDataTable dt = new ClubCardsDataTable();
            ClubCardsRow cr = null;
            ClubCard clubcard = new ClubCard();
            if (txtlistPayment.textBox.Text == "会员卡" && HsHotelEnvironment.IcCardReader == "USB-RF"
                 && HsHotelEnvironment.DataWriteInICCard == "1")
            {
                // The read-card dialog is given the expected number; nothing further happens
                // unless it reports isOKReturn.
                FrmClubCard_ReadCard frm = new FrmClubCard_ReadCard();
                frm.EnumClubCardAction = EnumClubCardAction.ReadCard;
                frm.ClubCardNo = m_cardNo;
                frm.ShowDialog();
                if (frm.isOKReturn)
                {
                    // Reads the card directly through the configured reader to get its number,
                    // balance and points.
                    mIcCard = new IcCard(HsHotelEnvironment.IcCardReader, null, 0);
                    mIcCard.ReadCard();
                    if (mIcCard.CardNoNet != m_cardNo)
                    {
                        HshotelMessage.DeleteFaltMessage("卡号不一致，不能使用会员卡退押金！");
                        txtlistPayment.textBox.Text = "现金";
                        return;
                    }

                    // When this check setting is on, the card's balance and points must equal the
                    // database row's Balance and Score; otherwise the method is reset to cash.
                    if (HsHotelEnvironment.CheckData4IcCard == "1")
                    {
                        cr = clubcard.GetClubCard(m_cardNo);
                        if (Convert.ToDecimal(mIcCard.BalanceNet) != cr.Balance || Convert.ToDecimal(mIcCard.BalanceIntegralNet) != cr.Score)
                        {
                            HshotelMessage.DeleteFaltMessage("IC卡信息和本地数据库数据不一致，不能使用会员卡退押金！");
                            txtlistPayment.textBox.Text = "现金";
                        }
                    }
                }
            }
        }

        private void FrmReturnDeposit_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter confirms from any control, because KeyPreview routes keys to the form
            // first.
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                btnOK.PerformClick();
            }
        }


        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Plain Enter moves focus to the next tab stop, wrapping at the end, and is still
            // passed on to base handling. Ctrl+Enter does not equal Keys.Enter, so it is left to
            // the KeyDown handler.
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        #endregion

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the field concerned. The
        /// order is: empty method, empty amount, a lone half- or full-width dot, a non-positive
        /// amount, then the caps.
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            if (txtlistPayment.textBox.Text.Trim() == "")
            {
                errormessage = "退款方式不能为空";
                txtlistPayment.Focus();
                return false;
            }

            if (txtMoney.Text.Trim() == "")
            {
                errormessage = "金额不能为空";
                txtMoney.Focus();
                return false;
            }

            if (txtMoney.Text.Trim() == "." || txtMoney.Text.Trim() == "。")
            {
                errormessage = "金额错误，重新录入";
                txtMoney.Focus();
                return false;
            }

            if (Convert.ToDecimal(txtMoney.Text.Trim()) <= 0)
            {
                errormessage = "金额应大于0";
                txtMoney.Focus();
                return false;
            }


            // ReturnMoney still holds the caller's balance here, since it is overwritten only
            // after these checks pass. A negative balance blocks any refund.
            if (this.ReturnMoney >= 0)
            {
                if (this.txtlistPayment.textBox.Text == "现金")
                {
                    // With the permit, a cash refund is capped by the balance: a balance of 200
                    // with an input of 250 fails with the 200 message.
                    if (HsHotelEnvironment.Permit.Keys.Contains("ClubCardReturnMoneyControl"))
                    {
                        if (Convert.ToDecimal(txtMoney.Text) > ReturnMoney)
                        {
                            errormessage = "退款金额不能大于" + ReturnMoney;
                            txtMoney.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        // The cap is the Credit of the ledger row whose Id equals the selected id.
                        // If no row matches, or its Credit is null, the amount passes. For
                        // example, a row with Id 12 and Credit 300 rejects 350.
                        int itemId = Convert.ToInt32(txtlistPayment.ReturnstringId);
                        foreach (ufnLedgerSummaryByChargeRow ufnLedgerSummaryByChargeRow in this.ufnLedgerSummaryByChargeDT)
                        {
                            if (ufnLedgerSummaryByChargeRow.Id == itemId && !ufnLedgerSummaryByChargeRow.IsCreditNull()
                                && Convert.ToDecimal(txtMoney.Text) > ufnLedgerSummaryByChargeRow.Credit)
                            {
                                errormessage = ufnLedgerSummaryByChargeRow.Chargename + "退款金额不能大于" + Convert.ToString(ufnLedgerSummaryByChargeRow.Credit);
                                txtMoney.Focus();
                                return false;
                            }
                        }
                    }
                }
                else
                { 
                    // Non-cash methods use the same ledger credit cap, whether or not the permit
                    // is present.
                    int itemId = Convert.ToInt32(txtlistPayment.ReturnstringId);
                    foreach (ufnLedgerSummaryByChargeRow ufnLedgerSummaryByChargeRow in this.ufnLedgerSummaryByChargeDT)
                    {
                        if (ufnLedgerSummaryByChargeRow.Id == itemId && !ufnLedgerSummaryByChargeRow.IsCreditNull()
                            && Convert.ToDecimal(txtMoney.Text) > ufnLedgerSummaryByChargeRow.Credit)
                        {
                            errormessage = ufnLedgerSummaryByChargeRow.Chargename + "退款金额不能大于" + Convert.ToString(ufnLedgerSummaryByChargeRow.Credit);
                            txtMoney.Focus();
                            return false;
                        }
                    }
                }
            }
            else
            {
                errormessage = "账户余额小于0，不能退款";
                txtMoney.Focus();
                return false;
            }

            return true;
        }
    }
}
