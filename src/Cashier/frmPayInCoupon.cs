/*
 * Collects a positive coupon amount and hands it back through ReturnMoney with an OK result. The
 * caller sets ReturnMoney before showing the form, and the load handler uses it to prefill the
 * box. OK parses the text only after CheckData passes. Exit returns Cancel and leaves ReturnMoney
 * as it was.
 */
using System;
using System.Windows.Forms;

using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel.Reception;

namespace Obneza.Hotel.Cashier
{
    public partial class frmPayInCoupon : FrmPaymentBase
    {
        /// <summary>
        /// Acts as both input and output: read in at load, overwritten only when OK succeeds.
        /// </summary>
        private decimal m_ReturnMoney;//退款金额
        public decimal ReturnMoney
        {
            get { return m_ReturnMoney; }
            set { m_ReturnMoney = value; }
        }
        public frmPayInCoupon()
        {
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        private void frmPayInCoupon_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            // Needed so the form's KeyDown sees Ctrl+Enter even while the text box has focus.
            this.KeyPreview = true;

            Obneza.Generic.NumeralTextBox.Numeralization(this.txtmoney, true, false, 2);

            // A zero or negative amount is shown as its absolute value, and a positive one as "0".
            // For example, -50 shows "50" and 30 shows "0".
            if (m_ReturnMoney <= 0)
            {
                txtmoney.Text = Convert.ToString(System.Math.Abs(m_ReturnMoney));
            }
            else
            {
                txtmoney.Text = "0";
            }

            txtmoney.Focus();

            //加载输入法状态
            clsIme.SetIme(this);

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only text passes this length test, but CheckData then rejects it after
            // trimming.
            if (txtmoney.Text.Length > 0)
            {
                string mStr;
                if (CheckData(out mStr) == false)
                {
                    HshotelMessage.CheckInformationMessage(mStr);
                    txtmoney.Focus();
                    return;
                }

                m_ReturnMoney = System.Convert.ToDecimal(txtmoney.Text);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("请输入金额");
                txtmoney.Focus();
                return;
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

            // A lone ASCII or full-width dot is rejected here before Convert.ToDecimal can see it.
            if (txtmoney.Text.Trim() == "." || txtmoney.Text.Trim() == "。")
            {
                errormessage = "金额错误，重新录入";
                txtmoney.Focus();
                return false;
            }
            if (txtmoney.Text.Trim() == "")
            {
                errormessage = "金额不能为空";
                txtmoney.Focus();
                return false;
            }
            if (System.Convert.ToDecimal(txtmoney.Text.Trim()) <= 0)
            {
                errormessage = "金额应大于0";
                txtmoney.Focus();
                return false;
            }

            return true;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);

        }

        private void frmPayInCoupon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.Enter)
            {
                // Ctrl+Enter confirms the amount through the same checks as clicking OK.
                btnOK.PerformClick();
            }
        }

        private void txtmoney_Enter(object sender, EventArgs e)
        {
            // Selects the whole amount on entry, so typing replaces the prefilled value.
            txtmoney.SelectAll();
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void txtmoney_TextChanged(object sender, EventArgs e)
        {

        }

        private void miniKeyBord1_Load(object sender, EventArgs e)
        {

        }

    }
}
