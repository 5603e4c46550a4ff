/*
 * Dialog for entering a money amount, with an on-screen keypad beside the text box. A caller may
 * set ReturnMoney before showing it; Load turns that value into the starting text. OK validates
 * the text, stores the parsed amount back into ReturnMoney and closes with DialogResult.OK. Cancel
 * and Esc close with DialogResult.Cancel. Enter moves focus to the next control, and Ctrl+Enter
 * clicks OK.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 其他选择显示的界面
    /// </summary>
    public partial class frmPayByOtherMethod : FrmPaymentBase
    {
        /// <summary>
        /// 构造
        /// </summary>
        public frmPayByOtherMethod()
        {
            this.InitializeComponent();

            //设定颜色
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 输入的金额
        /// </summary>
        private decimal m_ReturnMoney = 0;
        /// <summary>
        /// 输入的金额
        /// </summary>
        public decimal ReturnMoney
        {
            get { return m_ReturnMoney; }
            set { m_ReturnMoney = value; }
        }

        private void frmPayByOtherMethod_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            this.KeyPreview = true;

            NumeralTextBox.Numeralization(this.txtmoney, true, false, 2);

            // Only a zero or negative preset is shown, as its absolute value: -35.5 shows "35.5".
            // A positive preset such as 20 is replaced by "0".
            if (m_ReturnMoney <= 0)
            {
                this.txtmoney.Text = Convert.ToString(Math.Abs(m_ReturnMoney));
            }
            else
            {
                this.txtmoney.Text = "0";
            }
            this.txtmoney.Focus();

            clsIme.SetIme(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only text passes this length check and is then rejected by CheckData's
            // trimmed-empty test.
            if (this.txtmoney.Text.Length > 0)
            {
                string strErrMsg;

                if (!CheckData(out strErrMsg))
                {
                    HshotelMessage.CheckInformationMessage(strErrMsg);
                    txtmoney.Focus();
                    txtmoney.SelectAll();
                    return;
                }

                // After the checks, ReturnMoney is always greater than zero when the dialog
                // returns OK.
                this.m_ReturnMoney = Convert.ToDecimal(this.txtmoney.Text);
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            HshotelMessage.DeleteFaltMessage("请输入金额");
            this.txtmoney.Focus();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private bool CheckData(out string errormessage)
        {
            errormessage = "";

            // A lone ASCII or full-width period is rejected here, because Convert.ToDecimal would
            // throw on it below.
            if (this.txtmoney.Text.Trim() == "." || this.txtmoney.Text.Trim() == "。")
            {
                errormessage = "金额错误，重新录入";
                this.txtmoney.Focus();
                return false;
            }
            if (this.txtmoney.Text.Trim() == "")
            {
                errormessage = "金额不能为空";
                this.txtmoney.Focus();
                return false;
            }
            if (Convert.ToDecimal(this.txtmoney.Text.Trim()) <= 0)
            {
                errormessage = "金额应大于0";
                this.txtmoney.Focus();
                return false;
            }
            return true;
        }


        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Keys.Return == keyData)
            {
                // keyData includes modifier keys, so Ctrl+Enter does not equal Keys.Return and
                // does not move focus. The key is still passed on to the base class afterwards.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void frmPayByOtherMethod_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in Load, lets the form see this key before the focused control does.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.btnOK.PerformClick();
            }
        }
    }
}
