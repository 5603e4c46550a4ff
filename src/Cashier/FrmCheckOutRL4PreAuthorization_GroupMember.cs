/*
 * Shows one folio's header details and its pre-authorization payment rows, and on confirm reverses
 * each matching credit with an opposite-signed adjustment. Before the form loads, the caller must
 * set VGuestFoliosRow, DtVChargePayments, DrowPreAuthorization and PreAuthorizationMoney, because
 * Load reads them to fill the labels and filter the grid. btnOK_Click walks the same table the
 * grid is bound to. For each matching row it rechecks the stored record, cancels mobile
 * pre-authorizations through the pay service, then posts the reversal and writes an operation log.
 * The caller reads DialogResult: OK after a reversal posts, Cancel on a failure or on exit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmCheckOutRL4PreAuthorization_GroupMember : Form
    {
        /// <summary>
        /// Holds the first record reloaded by ChargePaymentId; it is used only to compare its
        /// MasterFolioId with the grid row's.
        /// </summary>
        private AccountDataSet.ChargePaymentsRow drowFromTable;
        private HotelBaseInfoDataSet.PaymentMethodsDataTable dtPaymentMethods = new HotelBaseInfoDataSet.PaymentMethodsDataTable();
        private PaymentMethod mPaymentMethod = new PaymentMethod();
        private AccountDataSet.ChargePaymentsDataTable dtChargePayments = new AccountDataSet.ChargePaymentsDataTable();
        private GuestFolio m_GuestFolio = new GuestFolio();
        /// <summary>
        /// Shared by the grid binding and the OK loop; the loop iterates the whole table, not the
        /// filtered view.
        /// </summary>
        private AccountDataSet.V_ChargePaymentsDataTable mdtVChargePayments;
        /// <summary>
        /// Must be non-null before Load, since SetDisplayTitle and each reversal read it without a
        /// check.
        /// </summary>
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        private OperateLog opLog = new OperateLog();
        public AccountDataSet.V_ChargePaymentsDataTable DtVChargePayments
        {
            get { return mdtVChargePayments; }
            set { mdtVChargePayments = value; }
        }
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow
        {
            get { return m_VGuestFoliosRow; }
            set { m_VGuestFoliosRow = value; }
        }

        private decimal mPreAuthorizationMoney;

        public decimal PreAuthorizationMoney
        {
            get { return mPreAuthorizationMoney; }
            set { mPreAuthorizationMoney = value; }
        }
        /// <summary>
        /// Its Id is matched against ItemId both in the grid filter and in the OK loop.
        /// </summary>
        private HotelBaseInfoDataSet.PaymentMethodsRow drowPreAuthorization;

        public HotelBaseInfoDataSet.PaymentMethodsRow DrowPreAuthorization
        {
            get { return drowPreAuthorization; }
            set { drowPreAuthorization = value; }
        }
        public FrmCheckOutRL4PreAuthorization_GroupMember()
        {
            InitializeComponent();
            // Applied after InitializeComponent so that the controls it colours already exist.
            ColorPlan.SetFrmColor(this);
        }

        //加载窗体
        private void FrmCheckOutRL4PreAuthorization_Load(object sender, EventArgs e)
        {
            // Makes Esc trigger btnExit, which returns Cancel.
            this.CancelButton = btnExit;
            SetDisplayTitle();
            ChargePaymentsBindingSource.DataSource = DtVChargePayments;
            // With Id 7 this becomes "(ItemId=7  or ChargeTypeName = '手机支付预授权') and
            // IsStrikeABalance=0". The OK loop also skips debit rows, transferred rows and the
            // 01/04 pair, so the grid can list rows the loop never reverses.
            ChargePaymentsBindingSource.Filter = "(ItemId=" + drowPreAuthorization.Id.ToString() + "  or ChargeTypeName = '手机支付预授权') and IsStrikeABalance=0";
        }

        //确定
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The button is disabled before processing and is re-enabled by any early return
            // below that leaves the dialog open.
            btnOK.Enabled = false;
            //解除预授权
            foreach (AccountDataSet.V_ChargePaymentsRow drow in mdtVChargePayments)
            {
                // Nullable columns are checked before they are read, because typed-row getters
                // throw on DBNull.
                if (!drow.IsIsTransferNull() && drow.IsTransfer)
                {
                    continue;
                }
                if (!drow.IsIsStrikeABalanceNull() && drow.IsStrikeABalance)
                {
                    continue;
                }
                // Skips only rows where both codes match, BalanceAccountTypeNo "01" together with
                // ItemNo "04".
                if (drow.BalanceAccountTypeNo == "01" && drow.ItemNo == "04") continue;
                if (drow.IsDebit) continue;
                if (drow.ItemId == drowPreAuthorization.Id || drow.ChargeTypeName == "手机支付预授权")
                {
                    // Reloads the stored record so that changes made since the table was loaded
                    // can be detected.
                    dtChargePayments = m_GuestFolio.GetChargepaymentsBychargePaymentId(drow.ChargePaymentId);
                    if (dtChargePayments.Rows.Count < 1)
                    {
                        HshotelMessage.CheckInformationMessage("获取预授权关联记录失败！");
                        btnOK.Enabled = true;
                        return;
                    }
                    drowFromTable = (AccountDataSet.ChargePaymentsRow)dtChargePayments.Rows[0];
                    // A different MasterFolioId means the entry now belongs elsewhere. The handler
                    // stops, leaves the dialog open and posts nothing further.
                    if (drowFromTable.MasterFolioId != drow.MasterFolioId)
                    {
                        HshotelMessage.CheckInformationMessage("账务明细有变化");
                        btnOK.Enabled = true;
                        return;
                    }
                    try
                    {
                        //增加手机支付预授权
                        if (drow.ChargeTypeName == "手机支付预授权")
                        {
                            //手机预授权查询接口
                            string wlanBillCode = HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-query";
                            //取消订单
                            string addressCancel = HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-cancel"; // 取消的地址
                            MobilePayments mp = new MobilePayments();
                            MobilePaymentDataSet.MobilePaymentLogsDataTable mplDt = new MobilePaymentDataSet.MobilePaymentLogsDataTable();
                            // If no payment log exists, no cancel call is made and the reversal
                            // still posts.
                            mplDt = mp.GetMobilePaymentsLogsByBillId(drow.ChargePaymentId);
                            if (mplDt.Rows.Count > 0)
                            {
                                CommonPay.RequestPayCommonBean cambean = new CommonPay.RequestPayCommonBean();
                                cambean.id = HsHotelEnvironment.CloudBranchId;
                                cambean.outTradeNo = mplDt[0].BillNo;
                                // Sends the cancel request with the branch id and the BillNo of
                                // the first log row.
                                CommonPay.ResponsePayCommonBean result = CommonPay.PayHelper.PayCancelRefundRequest(addressCancel, cambean);
                                // A non-zero code is a failed cancel. The handler then queries,
                                // and aborts only when the query returns 0. If the query is also
                                // non-zero, the reversal goes ahead.
                                if (result.code != 0)
                                {
                                    //添加日志
                                    TxtLogs.WriteMobilePayment("取消" + mplDt[0].BillNo + "订单", "失败");
                                    //取消失败进行,支付查询
                                    CommonPay.ResponsePayBodyBean queryResult = CommonPay.PayHelper.PayQueryRequest(wlanBillCode, cambean);
                                    //判断支付查询是否成功
                                    if (queryResult.code == 0)
                                    {
                                        HshotelMessage.CheckInformationMessage("取消手机支付预授权失败，请重新取消");
                                        //取消失败
                                        btnOK.Enabled = true;
                                        return;
                                    }
                                }
                            }
                        }
                        // Posts the negated credit: a 500.00 credit becomes -500.00 on the folio.
                        // The entry uses the row's account type and item and is linked to the
                        // original ChargePaymentId.
                        m_GuestFolio.AdjustmentBalance(m_VGuestFoliosRow.FolioId, drow.BalanceAccountTypeNo, "", drow.ItemId, false, 0 - drow.Credit, "结账时预授权冲账", drow.ChargePaymentId, true,  HsHotelEnvironment.CurrentOperator.Id);
                        opLog.Log(EnumHotel.Cashier.ToString(), EnumHotelMenuModule.Finance.ToString(), "结账时预授权冲账，按单据冲账成功。冲账房间号：" + lbRoomNo.Text.ToString() + "。项目名称：" + drow.ChargeTypeName + "。金额：" + drow.Credit.ToString() + "。账务Id：" + m_VGuestFoliosRow.FolioId.ToString());
                    }
                    catch (Exception ex)
                    {
                        // A duplicate-bill message is shown as information and any other error as
                        // a failure message. Both cases are logged with the stack trace.
                        if (ex.Message.Contains("单据号重复"))
                        {
                            HshotelMessage.CheckInformationMessage("解除预授权失败，" + ex.Message);
                        }
                        else
                        {
                            HshotelMessage.DeleteFaltMessage("解除预授权失败，" + ex.Message);
                        }
                        opLog.Log(EnumHotel.Cashier.ToString(), EnumHotelMenuModule.Finance.ToString(), "结账时预授权冲账失败，冲账房间号：" + lbRoomNo.Text.ToString() + "。项目名称：" + drow.ChargeTypeName + "。金额：" + drow.Credit.ToString() + "。账务Id：" + m_VGuestFoliosRow.FolioId.ToString() + "。错误消息：" + ex.Message + "/r/n 错误跟踪：" + ex.StackTrace);
                        // On a modal dialog, setting DialogResult closes it once the handler
                        // returns; btnOK stays disabled.
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                    // Close on a modal dialog takes effect after the handler returns, so the loop
                    // still reverses any later matching rows first.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }
            // Reached when no row needed processing, or after every matching row was reversed.
            btnOK.Enabled = true;
        }

        //退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        //显示标题信息
        private void SetDisplayTitle()
        {
            // -----   客户资料   -----
            lbFoliosNo.Text = m_VGuestFoliosRow.ACano;
            //团队才有
            if (!m_VGuestFoliosRow.IsGuestNameNull())
            {
                // GuestName goes to the guest label for GuestFolio and to the group label for
                // GroupFolio; any other FolioType shows it nowhere.
                if (m_VGuestFoliosRow.FolioType == "GuestFolio")
                {
                    lbGuestName.Text = m_VGuestFoliosRow.GuestName;
                }
                else if (m_VGuestFoliosRow.FolioType == "GroupFolio")
                {
                    lbGroupName.Text = m_VGuestFoliosRow.GuestName;
                }
            }
            //个人
            if (!m_VGuestFoliosRow.IsRoomNoNull())
            {
                lbRoomNo.Text = m_VGuestFoliosRow.RoomNo;
            }
            lbtArrivalDate.Text = m_VGuestFoliosRow.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
            lbDepartureDate.Text = m_VGuestFoliosRow.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
            if (!m_VGuestFoliosRow.IsRoomRateNull())
            {
                string decval = "0.00";
                string[] z = new string[2];
                decval = m_VGuestFoliosRow.RoomRate.ToString();
                // Truncates to two decimals without rounding. 288.5 splits to "288","5" and
                // becomes "288.50". 288 gets a "." appended, splits to "288","" and becomes
                // "288.00". 288.456 becomes "288.45".
                z = (decval.IndexOf('.') < 0 ? decval + "." : decval).Split('.');
                lbRoomRate.Text = z[0] + "." + z[1].PadRight(2, '0').Substring(0, 2);
            }
            if (!m_VGuestFoliosRow.IsRemarksNull())
            {
                lbDescription.Text = m_VGuestFoliosRow.Remarks;
            }
            if (!m_VGuestFoliosRow.IsCompanyNameNull())
            {
                lbCompany.Text = m_VGuestFoliosRow.CompanyName;
            }
            if (!m_VGuestFoliosRow.IsGroupNoNull())
            {
                lbGroupNo.Text = m_VGuestFoliosRow.GroupNo;
            }
            if (!m_VGuestFoliosRow.IsGroupNameNull())
            {
                // Runs after the FolioType branch, so a non-null GroupName overwrites any
                // GuestName shown in lbGroupName.
                lbGroupName.Text = m_VGuestFoliosRow.GroupName;
            }
            // Only the amount passed in by the caller is shown here; it is not computed from the
            // rows.
            lbPreAuthorization.Text = PreAuthorizationMoney.ToString("0.00");
        }
    }

}
