/*
 * Collects the amount for a bank card payment in a dialog. The caller may set ReturnMoney before
 * showing the form, and on load that value seeds the amount box. OK runs CheckData on the text,
 * writes the parsed amount back into ReturnMoney and closes with DialogResult.OK. The exit button
 * or Esc closes with Cancel. Enter steps between controls and Ctrl+Enter confirms.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 银行卡支付
    /// </summary>
    public partial class frmPayByBankCard : Obneza.Hotel.FrmPaymentBase
    {
        public frmPayByBankCard()
        {
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }
        #region 属性
        /// <summary>
        /// 找回款
        /// </summary>
        private decimal m_ReturnMoney;

        /// <summary>
        /// The same field carries the caller's starting value in and the confirmed amount out, so
        /// the caller should read it only after DialogResult.OK.
        /// </summary>
        public decimal ReturnMoney { get => m_ReturnMoney; set => m_ReturnMoney = value; }

        #endregion 属性

        #region 事件
        /// <summary>
        /// 窗体载入事件
        /// </summary>
        private void frmPayByBankCard_Load(object sender, EventArgs e)
        {
            //Esc键自动匹配到退出按钮
            this.CancelButton = this.btnExit;
            // Without KeyPreview, the form's KeyDown handler would not see Ctrl+Enter while the
            // amount box has focus.
            this.KeyPreview = true; 
            //对金额数字化
            NumeralTextBox.Numeralization(this.txtmoney, true, false, 2);
            // Only a zero or negative value seeds the box, as its magnitude: -50 shows "50", while
            // 30 shows "0".
            if(m_ReturnMoney <= 0)
            {
                txtmoney.Text = Convert.ToString(Math.Abs(m_ReturnMoney));
            }
            else
            {
                txtmoney.Text = "0";
            } 
            this.txtmoney.Focus();
            //强制使用英文输入法
            clsIme.SetIme(this);
        }
        /// <summary>
        /// 确认按钮事件--确认
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strError;            
            // Text made only of spaces passes this length test and is then rejected by CheckData's
            // blank check.
            if (this.txtmoney.Text.Length > 0)
            {
                if (!CheckData(out strError))  //如果检验出错，则执行后面的if语句块
                {
                    //消息--检查信息
                    HshotelMessage.CheckInformationMessage(strError);
                    this.txtmoney.Focus();
                    return;
                }
                else
                {
                    // This runs only after CheckData has accepted the text as an amount greater
                    // than zero.
                    m_ReturnMoney = Convert.ToDecimal(this.txtmoney.Text);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                //消息--删除侧提示
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("请输入金额");
                this.txtmoney.Focus();
                return;
            }
        }
        /// <summary>
        /// 退出按钮事件--退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 金额文本框获取焦点事件-有内容自动选择
        /// </summary>
        private void txtmoney_Enter(object sender, EventArgs e)
        {
            this.txtmoney.SelectAll();      
        }
        #endregion 

        #region 方法
        /// <summary>
        /// 检验方法
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            // A lone ASCII or full-width point is rejected here, before the decimal conversion
            // below sees it.
            if (txtmoney.Text.Trim() == "." || txtmoney.Text.Trim() == "。")
            {
                errormessage = "金额错误，重新录入";
                txtmoney.Focus();
                return false;
            }
            if (this.txtmoney.Text.Trim() == "")
            {
                errormessage = "金额不能为空";
                txtmoney.Focus();
                return false;
            }
            if (Convert.ToDecimal(this.txtmoney.Text.Trim())<=0)
            {
                errormessage = "金额应大于0";
                txtmoney.Focus();
                return false; 
            }
            return true;
        }
        /// <summary>
        /// 窗体按回车切换
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Ctrl+Enter arrives as Enter combined with Control, so it fails this equality test
            // and is left to the KeyDown handler.
            if (keyData == Keys.Enter)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        private void frmPayByBankCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                // PerformClick goes through btnOK_Click, so Ctrl+Enter gets the same validation as
                // clicking the button.
                this.btnOK.PerformClick();
            }
        }
    }
}
