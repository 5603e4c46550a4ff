/*
 * Handles the button that queries refund status for payments selected in the folio grid, and the
 * form's disposal. For each checked row it finds the mobile payment log by the row's
 * charge-payment id and builds a refund-query request. The server address and id in that request
 * depend on HsHotelEnvironment.ZFVersion. The request is sent through
 * PayHelper.RefundQueryRequest, and a successful, non-empty reply opens FrmRefundQuery with the
 * room, folio, guest and payment ids. Any validation failure returns at once, so the remaining
 * rows are not processed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL;
using System.Net.Mail;
using System.Net.Sockets;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    ///房码页面
    /// </summary>
    public partial class FrmDisplayFolio : Form
    {
#region 结账&取消
        /// <summary>
        /// 查询支付退款
        /// </summary>
        private void sBCheckRefund_Click(object sender, EventArgs e)
        {
            // An empty grid shows a prompt and stops before any row is read.
            if (dgvGuestFoliosDeatils.Rows.Count <= 0)
            {
                HshotelMessage.CheckInformationMessage("请选择要结账的消费项目！");
                return;
            }
            int trueCount = 0;
            HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow vChargePaymentsRow;
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
            {
                // EditedFormattedValue picks up a checkbox the user has ticked even if the cell
                // edit is not yet committed.
                bool check = (bool)dgvGuestFoliosDeatils.Rows[i].Cells["isCheck"].EditedFormattedValue;
                if (check == true)
                {
                    // Every checked row adds one here and mobile payment rows add a second one
                    // below. A lone mobile row reaches 2 and passes, but a checked row followed by
                    // a mobile row reaches 3 and hits the limit.
                    trueCount++;
                    DataRowView dataRowView = (DataRowView)this.dgvGuestFoliosDeatils.Rows[i].DataBoundItem;
                    vChargePaymentsRow = (HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow)dataRowView.Row;
                    switch (vChargePaymentsRow.ItemName)
                    {
                        case "支付宝刷卡":
                        case "微信刷卡":
                        case "手机支付":
                            trueCount++;
                            if (trueCount>2)
                            {
                                HshotelMessage.CheckInformationMessage("只能选择一条查询支付退款!");
                                return;    
                            }
                            // A negative credit marks the row itself as a refund, which cannot be
                            // queried.
                            if (vChargePaymentsRow.Credit < 0)
                            {
                                HshotelMessage.CheckInformationMessage("已是退款记录，不能完成查询!");
                                return;
                            }
                            break;
                    }
                    MobilePaymentDataSet.MobilePaymentLogsDataTable MPLogs = new MobilePaymentDataSet.MobilePaymentLogsDataTable();
                    MPLogs = new HsHotelDAL.MobilePaymentDataSetTableAdapters.MobilePaymentLogsTableAdapter().GetMobilePaymentLogsByBillId(vChargePaymentsRow.ChargePaymentId);
                    // Without a payment log there is no bill number to send, so the query is
                    // abandoned.
                    if (MPLogs.Rows.Count <= 0)
                    {
                        HshotelMessage.CheckInformationMessage("不能查询没有支付记录的支付数据!");
                        return;
                    }

                    string url = string.Empty;
                    CommonPay.RequestPayCommonBean reqPayBean;
                    switch (HsHotelEnvironment.ZFVersion)
                    {
                        case "V1":
                            url = new CommonPay.PayUrlV2().getPayUrl(CommonPay.EnumPayFlag.QUERY_REFUND, "http://" + HsHotelEnvironment.WXZFServerAddress);
                            // The first log's bill number becomes the out-trade number of the
                            // query.
                            reqPayBean = new CommonPay.RequestPayCommonBean() { id = HsHotelEnvironment.WXZFCustomers, outTradeNo = MPLogs[0].BillNo };
                            break;
                        case "V2":
                            url = new CommonPay.PayUrlV2().getPayUrl(CommonPay.EnumPayFlag.QUERY_REFUND, HsHotelEnvironment.ZFServerAddressV2);
                            reqPayBean = new CommonPay.RequestPayCommonBean() { id = HsHotelEnvironment.CloudBranchId, outTradeNo = MPLogs[0].BillNo };
                            break;
                        default:
                            return;
                    }
                    CommonPay.ResponseRefundQueryBean refundQuery = CommonPay.PayHelper.RefundQueryRequest(url, reqPayBean);
                    {
                        // Code 0 means success, and an empty body then does nothing. Any other
                        // code shows the server's message.
                        if (refundQuery.code == 0)
                        {
                            if (refundQuery.body.Count > 0)
                            {
                                FrmRefundQuery frmRefund = new FrmRefundQuery();
                                frmRefund.LRefundQuery = refundQuery.body;
                                frmRefund.RoomNo = vChargePaymentsRow.RoomNo;
                                frmRefund.FolioId = vChargePaymentsRow.FolioId;
                                frmRefund.RegistrationGuestId = vChargePaymentsRow.RegistrationGuestId;
                                frmRefund.PaymentId = vChargePaymentsRow.ItemId;
                                frmRefund.ShowDialog();
                                // Only an OK result reloads the grid and recomputes the balance of
                                // the form's current folio.
                                if (frmRefund.DialogResult == DialogResult.OK)
                                {
                                    refurbish();
                                    getChargepaymentsSum(m_VGuestFoliosRow.FolioId);//更新房码余额
                                }
                            }
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage(refundQuery.msg);
                        }
                    }
                    
                }
            }
        }
#endregion
        /// <summary>
        /// 释放控件使用的所有资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, and the base call runs
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
