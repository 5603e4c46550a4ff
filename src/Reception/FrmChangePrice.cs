/*
 * Price-entry dialog built on FrmInputBase: callers set price to fill the text box, Accept parses
 * and stores the typed value, and the FormClosed handler sets the price to zero on any close other
 * than OK.
 */
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 改价：商品可改价时输入本次售价；取消时售价为 0（调用方据此不入账）
    /// </summary>
    public class FrmChangePrice : FrmInputBase
    {
        private decimal mPrice;

        public FrmChangePrice()
        {
            Text = "修改价格";
            lbFirst.Text = "价格：";
            FormClosed += delegate
            {
                if (DialogResult != DialogResult.OK)
                {
                    mPrice = 0;
                }
            };
        }

        /// <summary>
        /// 价格：打开前为原价，确定后为新价，取消后为 0
        /// </summary>
        public decimal price
        {
            get { return mPrice; }
            set
            {
                mPrice = value;
                txtFirst.Text = value.ToString("0.00");
            }
        }

        protected override bool Accept()
        {
            decimal value;
            // Zero, negative numbers and text that does not parse are rejected. For example, "0"
            // or "abc" shows the message and returns false without changing mPrice.
            if (!decimal.TryParse(txtFirst.Text.Trim(), out value) || value <= 0)
            {
                HshotelMessage.CheckInformationMessage("价格必须是大于零的数！");
                txtFirst.Focus();
                return false;
            }
            mPrice = value;
            return true;
        }
    }
}
