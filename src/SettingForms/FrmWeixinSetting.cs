/*
 * Shows and saves the WeChat member-service settings: which store it is linked to, which cloud
 * address it uses, and its receipt-printing options. On load, the form lists the installed input
 * languages, shows the stored values and an authentication status, and locks the linking fields
 * when branch settings are managed centrally. Saving checks the input and sends the store's
 * details to the cloud service. If the reply's status is 200, it may add the missing member
 * payment methods, stores the address and store identifier, and then asks for the merchant's
 * branch information.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.Common;
using System.Text.RegularExpressions;


namespace Obneza.Hotel.SettingForms
{
    public partial class FrmWeixinSetting : Form
    {
        /// <summary>
        /// Callers must assign this through Setting before the form loads, because the Load handler
        /// reads DefaultEnLanguage from it and a null value throws there.
        /// </summary>
        private Obneza.Hotel.Properties.Settings m_setting;

        internal Obneza.Hotel.Properties.Settings Setting
        {
            get
            {
                return m_setting;
            }
            set
            {
                m_setting = value;
            }
        }

        public FrmWeixinSetting()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        private void FrmWeixinSetting_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            // The exit button's DialogResult is Cancel, so pressing Esc closes the form through
            // it.
            this.CancelButton = btnSettingExit;
            InputLanguageCollection languge= System.Windows.Forms.InputLanguage.InstalledInputLanguages;
            foreach (System.Windows.Forms.InputLanguage _item in languge)
            {
                cbEnInputLanguge.Items.Add(_item.LayoutName);
            }
            // The combo box keeps its default DropDown style, so a stored layout name is shown
            // even when no installed layout matches it.
            cbEnInputLanguge.Text = m_setting.DefaultEnLanguage;
            // Whitespace-only values count as missing here, so the status reads authenticated only
            // when both the trimmed address and the trimmed identifier are non-empty.
            if (HotelEnvironmentSetting.WeixinCloudUrl.Trim() != "" && HotelEnvironmentSetting.WeixinSN.Trim() != "")
            {
                this.lblMsg.Text = "已认证";
            }
            else
            {
                this.lblMsg.Text = "未认证";
            }
            // Only an exactly empty stored address falls back to the MealEnvironment address; a
            // whitespace-only value is shown as it is.
            if (HotelEnvironmentSetting.WeixinCloudUrl == "")
            {
                this.tbaddress.Text = MealEnvironment.WeixinCloudUrl;
            }
            else
            {
                this.tbaddress.Text = HotelEnvironmentSetting.WeixinCloudUrl;
            }
            this.txtSN.Text = HotelEnvironmentSetting.WeixinSN;
            cbPrintPayBill.Checked = HotelEnvironmentSetting.IsPrintWhyPay;
            cbWhyCardPOSDouble.Checked = HotelEnvironmentSetting.IsWhyCardPosDouble;
            if (Obneza.Common.HsHotelEnvironment.IsBranchSettingsManage)
            {
                txtSN.Enabled = false;
                TxtIMSSn.Enabled = false;
                tbaddress.Enabled = false;
                this.gbBackSetting.Enabled = false;
            }
        }

        private void btnSettingExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSettingSave_Click(object sender, EventArgs e)
        {
            string result = string.Empty;
            Obneza.Common.IPaymentMethod ipayment = new Obneza.Common.DBPaymentMethod();
            try
            {
                #region 校验数据

                // When validation fails, the handler returns before any setting is written.
                if (!CheckedData(out result))
                {
                    HshotelMessage.CheckInformationMessage(result);
                    return;
                }
                #endregion

                // Both print flags are stored before the cloud request, so they stay saved even
                // when authentication fails or throws.
                HotelEnvironmentSetting.IsPrintWhyPay = this.cbPrintPayBill.Checked;
                HotelEnvironmentSetting.IsWhyCardPosDouble = this.cbWhyCardPOSDouble.Checked;
                int index;
                #region 1处理门店标识
                string postData = GetPostData();
                string cloudUrl = tbaddress.Text.Trim() + HotelEnvironmentSetting.WeixinCredentials;
                RunTimeLogs.RunLog("好会员", "好会员", "门店标识认证：" + cloudUrl);
                RequestResult data = WebHelper.RequestForMsg(cloudUrl, postData);
                // Only a status of 200 counts as success; any other status just shows the returned
                // message, and the address and identifier stay as they were.
                if (data.status == 200)
                {
                    //操作支付方式数据表
                    HotelBaseInfoDataSet.PaymentMethodsDataTable ipayMethods = ipayment.GetPaymentMethods();
                    if (ipayMethods.Rows.Count > 0)
                    {
                        // The starting number comes from the last row's PaymentMethodNo, not the
                        // largest one. If the last row is "07", new rows get "08", "09" and "10".
                        // A value that is not numeric throws here and is handled by the outer
                        // catch.
                        index = Convert.ToInt32(ipayMethods.Rows[ipayMethods.Rows.Count - 1]["PaymentMethodNo"]);
                    }
                    else
                    {
                        index = 0;
                    }
                    this.lblMsg.Text = "已认证";
                    // Only a root company adds the member payment methods. Each exact-name Select
                    // skips a method that already exists, so saving again adds no duplicates.
                    if (HsHotelEnvironment.ChainType == EnumChainType.RootComp)
                    {
                        DataRow[] sZXRows = ipayMethods.Select("PaymentMethodName='会员储值'");
                        string paymentMethodName, spell;
                        if (sZXRows.Length == 0)
                        {
                            paymentMethodName = "会员储值";
                            spell = "HYCZ";
                            InsertPayment(ref index, paymentMethodName, spell, ref ipayMethods);
                        }
                        sZXRows = ipayMethods.Select("PaymentMethodName='会员积分'");
                        if (sZXRows.Length == 0)
                        {
                            paymentMethodName = "会员积分";
                            spell = "HYJF";
                            InsertPayment(ref index, paymentMethodName, spell, ref ipayMethods);
                        }
                        sZXRows = ipayMethods.Select("PaymentMethodName='会员卡券'");
                        if (sZXRows.Length == 0)
                        {
                            paymentMethodName = "会员卡券";
                            spell = "HYKQ";
                            InsertPayment(ref index, paymentMethodName, spell, ref ipayMethods);
                        }
                        // A failed table update only warns the user; the address and identifier
                        // are still stored below.
                        try
                        {
                            ipayment.Update(ipayMethods);
                        }
                        catch (Exception Exceptione)
                        {
                            HshotelMessage.CheckInformationMessage("好会员支付方式保存失败，请手动添加！" + Exceptione.Message);
                        }
                    }
                    // These are stored only after the cloud has accepted the identifier.
                    HotelEnvironmentSetting.WeixinCloudUrl = ReplaceData(tbaddress.Text);
                    HotelEnvironmentSetting.WeixinSN = ReplaceData(txtSN.Text);
                    #region 获取授权商户
                    WXMessage info = new WXMessage();
                    // If the branch lookup fails, the user is only warned, and the success message
                    // still follows.
                    bool result1 = info.GetBranchInfo(out string gerError);
                    if (!result1)
                    {
                        HshotelMessage.CheckInformationMessage("获取商户号失败,请重新保存" + gerError);
                    }
                    #endregion
                    HshotelMessage.CheckInformationMessage("好会员设置成功");
                }
                else
                {
                    HshotelMessage.CheckInformationMessage(data.Msg.ToString());
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any exception thrown after validation ends up here, including network errors and
                // number-conversion errors, and is shown as a message.
                HshotelMessage.CheckInformationMessage("门店标识配置失败，" + ex.Message);
            }
        }

        private void PostSuccess(string rsult)
        {
            this.lblMsg.Text = rsult;
        }

        /// <summary>
        /// 拼接参数
        /// </summary>
        /// <returns></returns>
        private string GetPostData()
        {
            // Builds a form-encoded body. The weixin and password values are escaped, and both
            // come from hidden text boxes. The port is always "0", the boot value is appended
            // unescaped, and sn only goes through ReplaceData, so " AB12\r\n" is sent as "AB12".
            StringBuilder sb = new StringBuilder();
            sb.Append("weixin=");
            sb.Append(Uri.EscapeDataString(tbNo.Text));
            sb.Append("&");
            sb.Append("port=");
            sb.Append("0");
            sb.Append("&");
            sb.Append("password=");
            sb.Append(Uri.EscapeDataString(tbPW.Text));
            sb.Append("&");
            sb.Append("boot=");
            sb.Append(HotelEnvironmentSetting.WeixinExecuteURL);
            sb.Append("&");
            sb.Append("sn=");
            sb.Append(ReplaceData(this.txtSN.Text));
            return sb.ToString();
        }

        /// <summary>
        /// 拼接参数
        /// </summary>
        /// <returns></returns>
        private string GetImsPostData()
        {
            // Builds the same fields as GetPostData, except that weixin and password are appended
            // without escaping.
            StringBuilder sb = new StringBuilder();
            sb.Append("weixin=");
            sb.Append(tbNo.Text);
            sb.Append("&");
            sb.Append("port=");
            sb.Append("0");
            sb.Append("&");
            sb.Append("password=");
            sb.Append(tbPW.Text);
            sb.Append("&");
            sb.Append("boot=");
            sb.Append(HotelEnvironmentSetting.WeixinExecuteURL);
            sb.Append("&");
            sb.Append("sn=");
            sb.Append(ReplaceData(this.txtSN.Text));
            return sb.ToString();
        }



        /// <summary>
        /// 检查数据
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        private bool CheckedData(out string errorMessage)
        {
            // Checks run in order, identifier first and then address. The first field that fails
            // gets focus and its message is returned.
            errorMessage = "";
            // Trim removes line breaks too, so an identifier made only of "\r\n" counts as empty.
            if (this.txtSN.Text.Trim().Length == 0)
            {
                errorMessage = "门店通讯标识信息不允许为空";
                this.txtSN.Focus();
                return false;
            }
            if (this.tbaddress.Text.Trim().Length > 0)
            {
                if (!Regex.IsMatch(this.tbaddress.Text.Trim(), @"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?"))
                {
                    errorMessage = "微信云服务网址格式不正确";
                    this.tbaddress.Focus();
                    return false;
                }
            }
            else
            {
                errorMessage = "微信云服务网址不允许为空";
                this.tbaddress.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 去除回车键，去除左右空格
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        private string ReplaceData(string strData)
        {
            string result = string.Empty;
            // Removes only whole Environment.NewLine sequences (carriage return plus line feed on
            // Windows) before trimming; "AB\r\n12 " becomes "AB12".
            result = strData.Replace(System.Environment.NewLine, "");
            result = result.Trim();
            return result;
        }

        private void tbPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = e.KeyChar.ToString();
            // Accepts only digit characters and backspace; every other key press is marked as
            // handled and never reaches the text box.
            if ((!System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), @"[0-9]")) && e.KeyChar != '\b')
                e.Handled = true;
        }

        /// <summary>
        /// 补充支付方式
        /// </summary>
        /// <param name="payMentNo"></param>
        /// <param name="payMentName"></param>
        /// <param name="payMentSpell"></param>
        /// <param name="payMentsTable"></param>
        private void InsertPayment(ref int payMentNo, string payMentName, string payMentSpell, ref HotelBaseInfoDataSet.PaymentMethodsDataTable payMentsTable)
        {
            // The number is raised before use and written back through ref, so calls in a row
            // number the new rows one after another. The "00" format pads 9 to "09" but writes 100
            // as "100". The row is only added to the table in memory; it is saved by the caller's
            // Update.
            payMentNo = payMentNo + 1;
            HotelBaseInfoDataSet.PaymentMethodsRow payMentsRow = payMentsTable.NewPaymentMethodsRow();
            payMentsRow.PaymentMethodNo = payMentNo.ToString("00");
            payMentsRow.PaymentMethodName = payMentName;
            payMentsRow.Spell = payMentSpell;
            payMentsRow.IsInActive = false;
            payMentsTable.Rows.Add(payMentsRow);
        }
    }
}
