/*
 * Shows a club card's number, holder, score and balance rounded to two places, proposes the amount
 * in Clubcardmoney as the charge, and lets the cashier edit it. Vclubcardsrow must be set before
 * the form loads, because Load reads it without a null check. Leaving the amount box recomputes
 * the remaining balance. OK runs CheckData, writes the confirmed amount back into Clubcardmoney
 * and closes with DialogResult.OK, while Exit closes with Cancel.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;
using V_ClubCardsRow = Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmPayByClubCard : FrmPaymentBase
    {
        /// <summary>
        /// Serves as input and output: Load reads it as the proposed charge, and a successful OK
        /// overwrites it with the confirmed charge. A negative value makes Load show 0 and the full
        /// balance instead.
        /// </summary>
        private decimal m_clubcardmoney;
        /// <summary>
        /// Card data the form displays and validates against; CheckData also reads its balance.
        /// </summary>
        private V_ClubCardsRow m_vclubcardsrow;

        public FrmPayByClubCard()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        public decimal Clubcardmoney
        {
            get { return this.m_clubcardmoney; }
            set { this.m_clubcardmoney = value; }
        }

        /// <summary>
        /// 会员卡信息
        /// </summary>
        public V_ClubCardsRow Vclubcardsrow
        {
            get { return this.m_vclubcardsrow; }
            set { this.m_vclubcardsrow = value; }
        }

        private void FrmPayByClubCard_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            this.KeyPreview = true;

            txtcardno.Text = m_vclubcardsrow.ClubCardNo;
            txtcustmomer.Text = m_vclubcardsrow.CustomerName;
            NumeralTextBox.Numeralization(this.txtmoney, true, false, 2);

          
            clsIme.SetIme(this);

            // Score is shown only for cards flagged IsScore, with a null score shown as 0; other
            // cards get a fixed text instead of a number.
            if (m_vclubcardsrow.IsScore)
            {
                txtjifen.Text = (!m_vclubcardsrow.IsScoreNull()) ? m_vclubcardsrow.Score.ToString() : "0";
            }
            else
            {
                txtjifen.Text = "否";
            }
            // A null balance counts as 0, otherwise it is rounded to two places (123.456 becomes
            // 123.46). This text is what txtmoney_Leave and btnOK_Click later parse back.
            decimal returnvalue = 0;
            if (!m_vclubcardsrow.IsBalanceNull())
            {
                returnvalue = Math.Round(m_vclubcardsrow.Balance, 2);
            }
            else
            {
                returnvalue = 0;
            }
            this.txtcardcurrentmoney.Text = returnvalue.ToString();

            // Example: a balance of 100.00 and a passed-in amount of 30 show 30 as the charge and
            // 70.00 as the remainder.
            if (m_clubcardmoney >= 0)
            {
                this.txtmoney.Text = System.Convert.ToString(Math.Abs(m_clubcardmoney));
                this.txtcardlastmoney.Text = (returnvalue - m_clubcardmoney).ToString();
            }
            else
            {
                this.txtmoney.Text = "0";
                this.txtcardlastmoney.Text = returnvalue.ToString();
            }
        }

        private void txtmoney_Enter(object sender, EventArgs e)
        {
            this.txtmoney.SelectAll();
        }

        private void txtmoney_Leave(object sender, EventArgs e)
        {
            decimal tempcardlastbalance = 0;
            // An empty box restores the passed-in amount, and a lone dot (either width) is
            // rejected with focus returned. The remainder is updated only when the amount does not
            // exceed the balance, so an over-large amount leaves the previous remainder on screen.
            if (txtmoney.Text.Length > 0)
            {
                if (txtmoney.Text.Trim() == "." || txtmoney.Text.Trim() == "。")
                {
                    HshotelMessage.DeleteFaltMessage("金额错误，重新录入");
                    txtmoney.Focus();
                    txtmoney.SelectAll();
                    return;
                }
                if (System.Convert.ToDecimal(txtcardcurrentmoney.Text) >= System.Convert.ToDecimal(txtmoney.Text))
                {
                    tempcardlastbalance = System.Convert.ToDecimal(txtcardcurrentmoney.Text) - System.Convert.ToDecimal(txtmoney.Text);
                    txtcardlastmoney.Text = tempcardlastbalance.ToString();
                }
            }
            else
            {
                txtmoney.Text = m_clubcardmoney.ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtmoney.Text.Length > 0)
            {
                string err = "";
                if (!CheckData(out err))
                {
                    HshotelMessage.CheckInformationMessage(err);
                    return;
                }
                // CheckData has already bounded the amount by the row balance; this repeats the
                // bound against the displayed balance text.
                if (System.Convert.ToDecimal(txtmoney.Text) <= System.Convert.ToDecimal(this.txtcardcurrentmoney.Text))
                {
                    this.Clubcardmoney = System.Convert.ToDecimal(txtmoney.Text);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }



        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            if (txtmoney.Text.Trim() == "." || txtmoney.Text.Trim() == "。")
            {
                errormessage = "金额错误，重新录入";
                return false;
            }
            if (txtmoney.Text.Trim() == "")
            {

                errormessage = "金额不能为空";
                txtmoney.Focus();
                return false;
            }
            if (Convert.ToDecimal(txtmoney.Text.Trim()) <= 0)
            {
                errormessage = "金额应大于0";
                txtmoney.Focus();
                return false;
            }
            // Rounded the same way as in Load, so this bound matches the balance the cashier sees.
            decimal balance = m_vclubcardsrow.IsBalanceNull() ? 0 : Math.Round(m_vclubcardsrow.Balance, 2);
            if (Convert.ToDecimal(txtmoney.Text) > balance)
            {
                errormessage = "录入金额不能大于会员卡现存金额";
                txtmoney.Focus();
                return false;
            }
            return true;

        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next tab stop, wrapping at the end, and is still passed on
            // to the base handling afterwards.
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void frmPayByClubCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                btnOK.PerformClick();
            }
        }

    }

}
