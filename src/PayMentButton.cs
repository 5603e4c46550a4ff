/*
 * Builds a button for one payment-method row. The label is a padded, fixed-width name with an
 * optional keyboard mnemonic and an optional right-aligned amount. Inactive rows are greyed out
 * and disabled. A click passes the row to the CurrentPaymentClick delegate, or shows a message if
 * the row is inactive.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Obneza.HsHotelDAL;
using Obneza.Generic;

namespace Obneza.Hotel
{
    public class PayMentButton : Obneza.Generic.SButtonEx
    {
        public HotelBaseInfoDataSet.PaymentMethodsRow paymentmethodsrow = null;
        /// <summary>
        /// Invoked on click without a null check, so it must be assigned before the button can be
        /// clicked.
        /// </summary>
        private PaymentClick m_CurrentPaymentClick = null;

        public HotelBaseInfoDataSet.PaymentMethodsRow Paymentmethodsrow
        {
            get 
            {
                return paymentmethodsrow;
            }
            set
            {
                paymentmethodsrow = value;
            }
        }

        public PaymentClick CurrentPaymentClick
        {
            get
            {
                return m_CurrentPaymentClick;
            }
            set
            {
                m_CurrentPaymentClick = value;
            }
        }

        public PayMentButton(int x, HotelBaseInfoDataSet.PaymentMethodsRow payRow)
        {
            this.Margin = new Padding(0);
            this.TextAlign = ContentAlignment.MiddleLeft;
            this.Font = new Font("宋体", Convert.ToSingle(14.25), FontStyle.Regular);
            if (payRow.IsInActive == true)
            {
                this.BackColor = Color.FromArgb(211, 211, 208);
                this.ForeColor = Color.FromArgb(148, 142, 142);
                this.Enabled = false;
            }
            else
            {
                this.BackColor = Color.FromArgb(237, 236, 220);
                this.ForeColor = Color.Black;
                this.Enabled = true;
            }
            // Must come before the BtnText calls below, because BtnText returns null while the row
            // is unset.
            paymentmethodsrow = payRow;
            #region 加载结算方式按钮
            // Position 1–9 gives an Alt mnemonic of that digit (3 gives "&3Cash"). Position 10
            // uses "&0". Later buttons get no shortcut.
            if (x < 10)
            {
                this.Text = BtnText("&" + x.ToString() + payRow.PaymentMethodName, "");
            }
            if (x == 10)
            {
                this.Text = BtnText("&0" + payRow.PaymentMethodName, "");
            }
            if (x > 10)
            {
                this.Text = BtnText(payRow.PaymentMethodName, "");
            }
            this.Click += new EventHandler(this.PayMentButton_Click);
            #endregion
        }

        #region 字符串冗余处理
        private string getCountStr(string str, int count)
        {
            // Truncates by GB2312 byte count, not character count, so each two-byte character uses
            // two of the allowed bytes.
            Byte[] arrByte = Encoding.GetEncoding("GB2312").GetBytes(str.ToCharArray());
            if ((arrByte.Length) >= count)
            {
                return Encoding.Default.GetString(arrByte, 0, count);
            }
            return Encoding.Default.GetString(arrByte);
        }
        #endregion

        public string BtnText(string buttontext, string smoney)
        {
            if (paymentmethodsrow == null)
            {
                return null;
            }
            // The trailing spaces ensure the name reaches at least 14 bytes before truncation,
            // keeping every label's amount column aligned.
            string emptygrid = buttontext + "                          ";
            emptygrid = getCountStr(emptygrid, 14);
            //数据处理，金额保留两位有效数字
            if (smoney != "" && Convert.ToDecimal(smoney) > 0)
            {
                if (smoney.LastIndexOf('.') < 0)
                {
                    smoney = smoney + ".00";
                }
                else
                {
                    int dotPosition = 0; string sdotDecimal = "";
                    dotPosition = smoney.LastIndexOf('.') + 1;
                    sdotDecimal = smoney.Substring(dotPosition);
                    if (sdotDecimal.Length < 2)
                    {
                        smoney = smoney + "0";
                    }
                    else
                    {
                        smoney = smoney.Substring(0, dotPosition + 2);
                    }
                }
            }
            // Right-aligns the amount in 10 characters. Longer amounts are not cut.
            emptygrid = emptygrid + smoney.PadLeft(10, ' ');
            return emptygrid;
        }

        private void PayMentButton_Click(object sender, EventArgs e)
        {
            PayMentButton btnfunction = (PayMentButton)sender;
            // Rechecks the flag because the row can be replaced through the property after
            // construction.
            if (btnfunction.paymentmethodsrow.IsInActive == false)
            {
                CurrentPaymentClick(btnfunction.paymentmethodsrow);
            }
            else 
            {
                HshotelMessage.CheckInformationMessage("“" + btnfunction.paymentmethodsrow.PaymentMethodName + "”结算方式已经停用！");
            }
        }
    }
}
