/*
 * Loads mobile payment log rows for a date range and bill number, then lets the cashier re-check
 * the selected row's status with the payment service or refund it. Every query goes through
 * refershData, which replaces MobileTable and rebinds mobilePayBindingSource. Status checks and
 * refunds read the selected grid row and call MobilePayments. They then reload that bill's row by
 * BillNo, write the new status and amounts through UpdataMobilePayments, and click bQuery to
 * re-run the current filter. Integer status codes drive each decision: 100 is the only refundable
 * state, and -100 marks a refunded payment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using grproLib;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.MobilePaymentDataSetTableAdapters;
using Obneza.Hotel;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmCheckMobilePayFail : System.Windows.Forms.Form
    {
        /// <summary>
        /// 业务类型
        /// </summary>
        public int BusinessType { get; set; }

        /// <summary>
        /// Gateway to the payment service; it checks status, sends refunds and saves changed log
        /// tables.
        /// </summary>
        private Common.MobilePayments MobilePayment = new Common.MobilePayments();     
             
        /// <summary>
        /// Holds the table most recently loaded by any handler; status-check and refund reloads
        /// replace it with one bill's rows, but the grid keeps its earlier binding until the next
        /// query rebinds it.
        /// </summary>
        private MobilePaymentDataSet.MobilePaymentLogsDataTable MobileTable = new Obneza.HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable();
        private MobilePaymentLogsTableAdapter MobileAdp = new Obneza.HsHotelDAL.MobilePaymentDataSetTableAdapters.MobilePaymentLogsTableAdapter();
        /// <summary>
        /// Printer name for refund slips; while it is blank the report's printer name is left
        /// untouched.
        /// </summary>
        private string printer = "";
        /// <summary>
        /// Rebuilt for each refund slip and handed to the hidden viewer below.
        /// </summary>
        grproLib.GridppReport Report = new grproLib.GridppReportClass();
        AxgrproLib.AxGRPrintViewer axGRPrintViewerDeposit = new AxgrproLib.AxGRPrintViewer();

        Common.GRReportDesign reportDesign = new Common.GRReportDesign();

        /// <summary>
        /// Builds the refund slip report in bTurnMoney_Click.
        /// </summary>
        Hotel.HotelBusinessLocalRL mHotelBusinessLocalRl = new HotelBusinessLocalRL();
        
        public FrmCheckMobilePayFail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces MobileTable with the adapter's result for billNo between dtBegin and dtEnd and
        /// points the binding source at it, so rows from an earlier query disappear from the grid.
        /// </summary>
        private void refershData(DateTime dtBegin, DateTime dtEnd, string billNo)
        {
            MobileTable = MobileAdp.GetMobilePaymentLogsFail(billNo, dtBegin, dtEnd);
            mobilePayBindingSource.DataSource = MobileTable;
        }

        private void bExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bQuery_Click(object sender, EventArgs e)
        {
            // Appends fixed times to the picker text and parses it with the current culture, so
            // the range runs from the start of the begin day to 23:59:59 of the end day; both
            // pickers on the same day give a one-day window.
            DateTime dtBegin= Convert.ToDateTime(dTPBegin.Text + " 00:00:00");
            DateTime dtEnd = Convert.ToDateTime(dTPEnd.Text + " 23:59:59");

            string billNo;
            // A blank or whitespace-only box sends "%" instead, the same value the form load uses,
            // so an empty box queries like the initial load.
            if (tBillNo.Text.Trim().Length == 0)
            {
                billNo = "%";
            }
            else
            {
                billNo = tBillNo.Text.Trim();
            }
            
            refershData(dtBegin, dtEnd, billNo);
        }

        private void FrmCheckMobilePayFail_Load(object sender, EventArgs e)
        {
            // Both pickers show the business date rather than the machine date; the first query
            // starts at the business date value as returned and ends at 23:59:59 of that day.
            DateTime now = HsHotelEnvironment.BusinessDate;
            dTPBegin.Value = now.Date;
            dTPEnd.Value = now.Date;
            
            DateTime dtEnd = Convert.ToDateTime(now.ToString("yyyy-MM-dd") + " 23:59:59");
            refershData(now, dtEnd, "%");
        }

        private void bCheckStatus_Click(object sender, EventArgs e)
        {
            int ret = 0;
            string tnewsString=string.Empty;


            //创建传输对象
            MovePayParamClass param = new MovePayParamClass();

            // The grid disallows user-added rows, so Count holds only data rows and zero means
            // there is nothing to check.
            if (dgvMobliePaymentFail.Rows.Count < 1)
            {
                return;
            }
            // The grid is bound through a BindingSource over a MobilePaymentLogsDataTable, so the
            // current DataRowView wraps a typed MobilePaymentLogsRow; any other row type makes the
            // cast yield null and leads to the not-found message.
            MobilePaymentDataSet.MobilePaymentLogsRow row = (dgvMobliePaymentFail.CurrentRow.DataBoundItem as DataRowView).Row as MobilePaymentDataSet.MobilePaymentLogsRow;
            
            if (row != null)
            {
                // Rows already settled (100 success, -100 refunded, 101 refund record) are skipped
                // without a message; every other code, including 0 and the negative failure codes,
                // is checked again.
                switch (row.Status)
                {
                    case -100://转入退款状态
                    case 100://交易成功
                    case 101://退款记录
                        return;
                    default: break;
                }
               
                string type = row.PayType;

                // The bill number identifies the payment to the service and is also the key used
                // to reload the log row afterwards.
                param.MobilePaymentId = row.BillNo;
                param.PayType = type;
                param.PayAmount = row.PayAmount;

                param.ErrCode = "";
                param.ErrText = "";
                param.TelCreateNo = row.TelCreateNo;
            }
            else
            {
                HshotelMessage.CheckInformationMessage("未找到相关记录，请退出重试!");
                return;
            }
            
            try
            {
                // Passed by ref so the service can fill TelCreateNo and the amount and discount
                // fields; the returned code becomes the row's Status and is translated by
                // CheckPayStatus.
                ret = MobilePayment.CheckAliPayStatus(ref param);
                // The update is applied to a fresh copy of the stored record, reloaded by bill
                // number, not to the row shown in the grid.
                MobileTable = MobileAdp.GetMobilePaymentLogsByBillNo(param.MobilePaymentId);
                if (MobileTable.Rows.Count > 0)
                {
                    row = MobileTable[0];
                    row.Status = ret;
                    row.TelCreateNo = param.TelCreateNo;
                    row.ReceiptAmount = param.ReceiptAmount;
                    row.BuyerPayAmount = param.BuyerPayAmount;
                    row.PointAmount= param.PointAmount;
                    row.SellerDiscount= param.SellerDiscount;
                    row.PlatformDiscount=param.PlatformDiscount;
                    // The timestamp comes from the server clock, not the local one.
                    row.AiliPayDateTime = HsHotelEnvironment.GetServerDatetime();

                    MobilePayment.UpdataMobilePayments(MobileTable);

                    CheckPayStatus(ret, out tnewsString);
                }
                else
                {
                    tnewsString = "未能找到相应订单，请要求顾客出示手机查看";
                }
                HshotelMessage.CheckInformationMessage(tnewsString);
                // Re-runs the query with the current picker and text box values so the grid shows
                // the saved status.
                bQuery.PerformClick();
            }
            catch (Exception ex)
            {
                // A failure in the service call, the reload or the save ends here, and the grid is
                // not refreshed.
                HshotelMessage.CheckInformationMessage("获取支付信息失败，原因：" + ex.Message);
            }
        }

        /// <summary>
        /// Maps a code returned by CheckAliPayStatus to the message shown to the cashier; unlisted
        /// codes such as 0 or -100 fall to the generic pay-again message.
        /// </summary>
        private void CheckPayStatus(int returnint, out string ErrorMessage)//检查状态
        {
            ErrorMessage = string.Empty;
            try
            {
                switch (returnint)
                {
                    case -1:
                        {
                            ErrorMessage = "状态：“交易创建，等待顾客付款”，请稍候再次刷新";
                            break;
                        }
                    
                    case 100:
                        {
                            ErrorMessage = "状态：“交易支付成功”。";
                            break;
                        }
                    case -101:
                        {
                            ErrorMessage = "状态：“订单异常或订单不存在”，需要顾客再次支付";
                            break;
                        }
                    case -102:
                        {
                            ErrorMessage = "状态：“支付失败(其他原因，如银行返回失败)”，需要顾客再次支付";
                            break;
                        }
                    case -103:
                        {
                            ErrorMessage = "状态：“暂无可用的支付方式,请绑定其它银行卡完成支付”，需要顾客再次支付";
                            break;
                        }
                    case -104:
                        {
                            ErrorMessage = "状态：“订单已关闭”,需要顾客再次支付";
                            break;
                        }
                    case -105:
                        {
                            ErrorMessage = "状态：“订单已转入退款”，需要顾客再次支付";
                            break;
                        }
                    case -106:
                        {
                            ErrorMessage = "状态：“订单已撤销”，需要顾客再次支付";
                            break;
                        }
                    case -107:
                        {
                            ErrorMessage = "状态：“未支付(输入密码或确认支付超时)”，需要顾客再次支付";
                            break;
                        }
                    case -108:
                        {
                            ErrorMessage = "状态：“交易结束，不可退款”，已支付完成";
                            break;
                        }
                    default:
                        {
                            ErrorMessage = "支付失败，请顾客重新支付";
                            break;
                        }
                }

            }
            catch (Exception e)
            {
                ErrorMessage="出现错误："+e.Message;
              
            }

        }

        private void bTurnMoney_Click(object sender, EventArgs e)
        {
            //退款
            if (dgvMobliePaymentFail.Rows.Count < 1)
            {
                return;
            }

            MobilePaymentDataSet.MobilePaymentLogsRow row = (dgvMobliePaymentFail.CurrentRow.DataBoundItem as DataRowView).Row as MobilePaymentDataSet.MobilePaymentLogsRow;

            if (row != null)
            {
                // Only status 100 is refundable; a refunded row is saved as -100, so this form
                // refuses a second refund of the same payment.
                if (row.Status != 100)
                {
                    HshotelMessage.CheckInformationMessage("订单状态为：“" + row.Status + "”，不能退款");
                    return;
                }

                // The confirmation wording depends on whether PayType contains the Alipay name,
                // and every other type gets the WeChat wording; declining returns before anything
                // is sent.
                if(row.PayType.Contains("支付宝"))
                {
                    if (!HshotelMessage.DeleteQueryMessage("确实要支付宝退款吗，退款金额" + row.PayAmount.ToString("0.00") + "?"))
                    {
                        return;
                    }
                }
                else
                {
                    if (!HshotelMessage.DeleteQueryMessage("确实要微信退款吗，退款金额" + row.PayAmount.ToString("0.00") + "?"))
                    {
                        return;
                    }
                }
                
                
            }
            else
            {
                HshotelMessage.CheckInformationMessage("未找到可退款记录!");
                return;
            }

            string type = row.PayType;
            MovePayParamClass param = new MovePayParamClass();
            param.MobilePaymentId = row.BillNo;
            // The service receives one of two fixed type strings: a PayType containing the WeChat
            // name maps to the WeChat card type, and anything else maps to the Alipay card type.
            // Printing later branches on this mapped value.
            if(type.Contains("微信"))
            {
                param.PayType = "微信刷卡";
            }
            else
            {
                param.PayType = "支付宝刷卡";
            }
            param.PayAmount = row.PayAmount;

            param.ErrCode = "";
            param.ErrText = "";
            param.TelCreateNo = row.TelCreateNo;

            bool ret = false;
            try
            {
                // A false result means the service refused, and its reason is read from
                // param.ErrText, which was reset to empty above so that only the service's text
                // appears.
                ret = MobilePayment.ReturnAliPayBill(param);
            }
            catch (Exception ex)
            {
                HshotelMessage.CheckInformationMessage("退款失败，原因：" + ex.Message);
                return;
            }


            if (!ret)
            {
                HshotelMessage.CheckInformationMessage("退款失败，" + param.ErrText);
                return;
            }

            //保存退款记录
            if (ret)
            {
                try
                {
                    // If the stored row is found, it is marked -100 and its full PayAmount is
                    // recorded as refunded, so a 120.00 payment records 120.00 returned. If no row
                    // is found, the empty table is still saved, and row remains the grid's row,
                    // which the slip then prints from.
                    MobileTable = MobileAdp.GetMobilePaymentLogsByBillNo(param.MobilePaymentId);

                    if (MobileTable.Rows.Count > 0)
                    {


                        row = MobileTable[0];

                        row.Status = -100;
                        row.ReturnPayAmount = row.PayAmount;
                    }

                    MobilePayment.UpdataMobilePayments(MobileTable);

                }
                catch (Exception ex)
                {
                    // A save failure is only reported; printing still goes ahead because the
                    // service has already accepted the refund.
                    HshotelMessage.CheckInformationMessage("保存退款信息失败，" + ex.Message);
                }

                try
                {
                    if(param.PayType == "微信刷卡")
                    {
                        // Both branches use the same template file and differ only in the title
                        // and caption strings; the amounts come from row.
                        Report = mHotelBusinessLocalRl.GetWXCardReport("微信刷卡退款58.grf",
                       "微信支付凭证",
                        "微信退款",
                        row.TelCreateNo,
                        "",
                           "",
                           "",
                          row.PayAmount,
                          row.ReceiptAmount,
                          row.SellerDiscount,
                          row.PointAmount,
                          row.PlatformDiscount,
                          row.BuyerPayAmount
                        );
                    }
                    else
                    {
                        Report = mHotelBusinessLocalRl.GetWXCardReport("微信刷卡退款58.grf",
                      "支付宝支付凭证",
                       "支付宝退款",
                       row.TelCreateNo,
                       "",
                          "",
                          "",
                         row.PayAmount,
                         row.ReceiptAmount,
                         row.SellerDiscount,
                         row.PointAmount,
                         row.PlatformDiscount,
                         row.BuyerPayAmount
                       );
                    }                        
                    // The viewer is put on the form but kept hidden before Start, so the slip
                    // prints without a preview.
                    this.Controls.Add(axGRPrintViewerDeposit);
                    axGRPrintViewerDeposit.Visible = false;
                    axGRPrintViewerDeposit.Report = Report;
                    axGRPrintViewerDeposit.Start();
                    if (printer.Trim() != "")
                    {
                        axGRPrintViewerDeposit.Report.Printer.PrinterName = printer;
                    }

                    // The setting gives the copy count as text: "0" prints none, "1" one copy and
                    // "2" two copies; any other value prints nothing.
                    switch (HotelEnvironmentSetting.WxCardPosPrintAmount())
                    {
                        case "0":
                            break;
                        case "1":
                            axGRPrintViewerDeposit.Print(false);
                            break;
                        case "2":
                            axGRPrintViewerDeposit.Print(false);
                            axGRPrintViewerDeposit.Print(false);
                            break;
                    }
                    axGRPrintViewerDeposit.Stop();
                    // The grid is refreshed only after printing succeeds; a print error returns
                    // without re-querying.
                    bQuery.PerformClick();

                }
                catch (Exception ex)
                {
                    HshotelMessage.CheckInformationMessage("打印退款单失败，错误原因：" + ex.Message);
                    return;
                }
            }


        }

         

        private void dgvMobliePaymentFail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 5 is Status, the sixth entry in the grid's column list, so only the displayed
            // text changes and the bound value stays an integer code.
            if (e.ColumnIndex == 5)
            {
                e.Value = GetStatusString(Convert.ToInt32(e.Value));
            }
        }

        /// <summary>
        /// Display names for status codes, separate from the CheckPayStatus messages; any code not
        /// listed shows the general error text.
        /// </summary>
        private string GetStatusString(int value)
        {
            string returnSrting=string.Empty;
            switch (value)
            {
                case 100:
                    returnSrting = "交易成功";
                    break;
                case -100:
                    returnSrting = "交易成功(退款)";
                    break;
                case 101:
                    returnSrting = "退款记录";
                    break;
                case 0:
                    returnSrting = "异常订单";
                    break;
                case -1:                        
                    returnSrting = "等待付款";
                    break;                       
                case -101:                       
                    returnSrting = "订单不存在";
                    break;                       
                case -102:                       
                    returnSrting = "密码错误或余额不足";
                    break;                       
                case -103:                       
                    returnSrting = "余额不足";
                    break;                       
                case -104:                       
                    returnSrting = "已关闭";
                    break;                       
                case -105:                       
                    returnSrting = "转入退款";
                    break;                       
                case -106:                       
                    returnSrting = "已撤销";
                    break;                       
                case -107:                       
                    returnSrting = "未支付";
                    break;                       
                case -108:                       
                    returnSrting = "订单完成";
                    break;
                default:
                    returnSrting = "发生异常"; 
                    break;


            }
            return returnSrting;
        }

    }
}
