/*
 * Builds the Grid++ front-desk receipts. Each public method queries its rows or wraps rows
 * supplied by the caller and passes them to MakeReport. MakeReport loads the .grf template from
 * TemplateDirectory, copies the tables into a single DataSet serialized as XML, and sets the
 * shared title and operator parameters. The calling method then fills its own parameters by name.
 * The returned report has not been printed or shown; the caller does that.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using grproLib;
using Obneza.Common;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 前台单据（Grid++ 报表）：按模板名载入模板，查出单据数据交给报表，并设置单据参数
    /// </summary>
    public class HotelBusinessLocalRL
    {
        /// <summary>
        /// 单据模板（.grf）所在目录
        /// </summary>
        public static string TemplateDirectory
        {
            // The folder is resolved against the application base directory, not the current
            // working directory, so it does not change when file dialogs change the working
            // directory.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GRReports"); }
        }

        /// <summary>
        /// 生成报表：载入模板、数据（各表）与标题
        /// </summary>
        private static GridppReport MakeReport(string templateName, string title, params DataTable[] tables)
        {
            // A null template name is treated as empty.
            GridppReport report = new GridppReportClass();
            report.LoadFromFile(Path.Combine(TemplateDirectory, templateName ?? string.Empty));
            DataSet data = new DataSet("Report");
            foreach (DataTable table in tables)
            {
                // Each table is copied because a DataTable can belong to only one DataSet; the
                // copy also leaves the caller's tables and their current DataSet untouched.
                data.Tables.Add(table.Copy());
            }
            // The table names become XML element names, so the names given here (ChargePayments,
            // GuestFolios and so on) are the names the template binds to.
            report.LoadDataFromXML(data.GetXml());
            // Template parameters are looked up by these Chinese names, so they must match the
            // names defined in the .grf file.
            report.ParameterByName("标题").AsString = title;
            if (HsHotelEnvironment.CurrentOperator != null)
            {
                report.ParameterByName("操作员").AsString = HsHotelEnvironment.CurrentOperator.EmployeeName;
            }
            return report;
        }

        /// <summary>
        /// 查询结果表
        /// </summary>
        private static DataTable Query(string tableName, string sql, params object[] args)
        {
            // The arguments are passed in order and are referenced in the SQL as @p0, @p1 and so
            // on.
            return DbHelper.Fill(new DataTable(tableName), sql, args);
        }

        /// <summary>
        /// 一行数据所在表的单行副本
        /// </summary>
        private static DataTable RowTable(DataRow row, string tableName)
        {
            // Clone copies only the schema; ImportRow then adds a copy of the row with its values,
            // and the renamed table sets the XML element name.
            DataTable table = row.Table.Clone();
            table.TableName = tableName;
            table.ImportRow(row);
            return table;
        }

        /// <summary>
        /// 空报表（清空查询显示器）
        /// </summary>
        public GridppReport GetNullReport()
        {
            // A fresh report with no template and no data, used to blank the display.
            return new GridppReportClass();
        }

        /// <summary>
        /// 移动支付（扫码收款）凭证
        /// </summary>
        public GridppReport GetWXCardReport(string templateName, string title, string mobilePaymentId, string roomNo, decimal payAmount)
        {
            // This overload selects the payment log rows by bill number; the refund overload below
            // selects them by telcreateno.
            GridppReport report = MakeReport(templateName, title,
                Query("MobilePaymentLogs", "select * from mobilepaymentlogs where billno = @p0 order by operatedatetime", mobilePaymentId));
            report.ParameterByName("单据号").AsString = mobilePaymentId;
            report.ParameterByName("房号").AsString = roomNo;
            // Amounts are rendered with two decimals, so 12.5 becomes "12.50".
            report.ParameterByName("金额").AsString = payAmount.ToString("0.00");
            return report;
        }

        /// <summary>
        /// 移动支付退款凭证
        /// </summary>
        public GridppReport GetWXCardReport(string templateName, string title, string refundTitle, string telCreateNo, string roomNo,
            string guestName, string remark, decimal payAmount, decimal receiptAmount, decimal sellerDiscount, decimal pointAmount,
            decimal platformDiscount, decimal buyerPayAmount)
        {
            GridppReport report = MakeReport(templateName, title,
                Query("MobilePaymentLogs", "select * from mobilepaymentlogs where telcreateno = @p0 order by operatedatetime", telCreateNo));
            report.ParameterByName("退款标题").AsString = refundTitle;
            report.ParameterByName("交易号").AsString = telCreateNo;
            report.ParameterByName("房号").AsString = roomNo;
            report.ParameterByName("宾客姓名").AsString = guestName;
            report.ParameterByName("备注").AsString = remark;
            report.ParameterByName("支付金额").AsString = payAmount.ToString("0.00");
            report.ParameterByName("实收金额").AsString = receiptAmount.ToString("0.00");
            report.ParameterByName("商家优惠").AsString = sellerDiscount.ToString("0.00");
            report.ParameterByName("积分抵扣").AsString = pointAmount.ToString("0.00");
            report.ParameterByName("平台优惠").AsString = platformDiscount.ToString("0.00");
            report.ParameterByName("买家实付").AsString = buyerPayAmount.ToString("0.00");
            return report;
        }

        /// <summary>
        /// 结账单：结账单据、账务与所结明细
        /// </summary>
        public GridppReport GetCheckOutReceiptCurrent(string reportPath, string flagString, AccountDataSet.V_GuestFoliosRow folioRow,
            Guid balanceTicketId, string paramString, bool payTheBills, bool isReverseFolioPrint,
            IList<AccountDataSet.V_ChargePaymentsRow> chargeList, DateTime suspendTime, string billsNo, bool isShow,
            bool isSuspendAccount, Guid whyCardPaymentsId)
        {
            // 部分结账时为所结明细；退房挂账（没有结账单）时为账户未结的账务；否则为该结账单所结的账务
            AccountDataSet.V_ChargePaymentsDataTable charges = chargeList.Count > 0 ? new AccountDataSet.V_ChargePaymentsDataTable()
                : isSuspendAccount ? DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(),
                    "select * from v_chargepayments where (folioid = @p0 or masterfolioid = @p0) and balanceticketid is null order by occurdate", folioRow.FolioId)
                : DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(), "select * from v_chargepayments where balanceticketid = @p0 order by occurdate", balanceTicketId);
            // 账户按打印时读：结账、挂账之后为其后的状态
            AccountDataSet.V_GuestFoliosDataTable folio = DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where folioid = @p0", folioRow.FolioId);
            // When chargeList is non-empty, the empty table above receives the selected rows
            // through this loop; otherwise the loop adds nothing and the queried rows stay.
            // chargeList must not be null, because its Count is read above.
            charges.TableName = "ChargePayments";
            foreach (AccountDataSet.V_ChargePaymentsRow row in chargeList)
            {
                charges.ImportRow(row);
            }
            // The fresh folio row is used when the query finds one, otherwise the caller's
            // folioRow; the template receives four tables, named BalanceTickets, GuestFolios,
            // ChargePayments and WhyCardPayments.
            GridppReport report = MakeReport(reportPath, flagString,
                Query("BalanceTickets", "select * from v_balancetickets where id = @p0", balanceTicketId),
                RowTable(folio.Count > 0 ? folio[0] : folioRow, "GuestFolios"),
                charges,
                Query("WhyCardPayments", "select * from hotel_whycardpayments where id = @p0", whyCardPaymentsId));
            report.ParameterByName("参数").AsString = paramString;
            report.ParameterByName("单据号").AsString = billsNo;
            // Boolean flags reach the template as the strings "1" and "0".
            report.ParameterByName("是否结清").AsString = payTheBills ? "1" : "0";
            report.ParameterByName("错账重结").AsString = isReverseFolioPrint ? "1" : "0";
            report.ParameterByName("挂账").AsString = isSuspendAccount ? "1" : "0";
            // The suspend time is filled only for a suspended account, formatted down to the
            // second; otherwise it is empty.
            report.ParameterByName("挂账时间").AsString = isSuspendAccount ? suspendTime.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty;
            report.ParameterByName("预览").AsString = isShow ? "1" : "0";
            return report;
        }

        /// <summary>
        /// 借物单
        /// </summary>
        public GridppReport GetBorrowGoodsReceipt(string templateName, Guid goodsBillId, string footNote)
        {
            GridppReport report = MakeReport(templateName, "借物单",
                Query("GoodsBills", "select * from v_goodsbills where billid = @p0 order by goodsname", goodsBillId));
            // The footnote goes into the 备注 parameter, which the transfer receipt also uses for
            // its comment.
            report.ParameterByName("备注").AsString = footNote;
            return report;
        }

        /// <summary>
        /// 寄存单
        /// </summary>
        public GridppReport GetCheckBaggageReceipt(string templateName, Guid checkBaggageBillId)
        {
            return MakeReport(templateName, "寄存单",
                Query("CheckBaggageBill", "select * from v_checkbaggagebill where id = @p0", checkBaggageBillId));
        }

        /// <summary>
        /// 外卖消费单（移动支付）：所售商品与该单的移动支付记录
        /// （调用方拼的两段查询为 SQL Server 语句，PostgreSQL 上不执行；单据数据取自所售商品与支付记录）
        /// </summary>
        public GridppReport GetTakeOutSalesReceipt4ZFB(string templateName, decimal amount, HouseKeepingDataSet.CommoditiesSaleDataTable commoditiesSale,
            string title, string headSql, string detailSql, MobilePayments mobilePayments, string paymentName, string billNo)
        {
            MobilePaymentDataSet.MobilePaymentLogsDataTable logs = mobilePayments.GetMobilePaymentsLogsByBillNo(billNo);
            // The caller's sale table and the payment logs loaded above are the only data sources;
            // both are copied by MakeReport.
            GridppReport report = MakeReport(templateName, title, commoditiesSale, logs);
            report.ParameterByName("结算金额").AsString = amount.ToString("0.00");
            report.ParameterByName("结算方式").AsString = paymentName;
            report.ParameterByName("单据号").AsString = billNo;
            return report;
        }

        /// <summary>
        /// 入账单
        /// </summary>
        public GridppReport GetEnterChargeReceipt(string templateName, Guid chargePaymentId)
        {
            return MakeReport(templateName, "入账单",
                Query("ChargePayments", "select * from v_chargepayments where chargepaymentid = @p0", chargePaymentId));
        }

        /// <summary>
        /// 转账单
        /// </summary>
        public GridppReport GetTransferReceipt(string templateName, Guid chargePaymentId, string upperMoney, string inRoomNo,
            string inFolio, string transferMoney, string comment)
        {
            GridppReport report = MakeReport(templateName, "转账单",
                Query("ChargePayments", "select * from v_chargepayments where chargepaymentid = @p0", chargePaymentId));
            // The caller passes these amounts already formatted as text, so they appear exactly as
            // given.
            report.ParameterByName("大写金额").AsString = upperMoney;
            report.ParameterByName("转入房号").AsString = inRoomNo;
            report.ParameterByName("转入账户").AsString = inFolio;
            report.ParameterByName("转账金额").AsString = transferMoney;
            report.ParameterByName("备注").AsString = comment;
            return report;
        }

        /// <summary>
        /// 续住单
        /// </summary>
        public GridppReport GetReletReceipt(string templateName, Guid reletId, Guid registrationFormId)
        {
            // This receipt takes two tables: the extension record, and the guests on its
            // registration form.
            return MakeReport(templateName, "续住单",
                Query("Relets", "select * from relets where id = @p0", reletId),
                Query("RegistrationGuests", "select * from v_registrationguests where registrationformid = @p0", registrationFormId));
        }

        /// <summary>
        /// 团体续住单
        /// </summary>
        public GridppReport GetReletReceipt4Group(string templateName, GroupDataSet.V_RegistrationGroupsRow groupRow, DateTime oldDepartureDate,
            int days, string paymentName, string money)
        {
            // The caller's group row is copied into a single-row table, so no database query is
            // made for this receipt.
            GridppReport report = MakeReport(templateName, "团体续住单", RowTable(groupRow, "RegistrationGroups"));
            // The original departure date keeps hours and minutes.
            report.ParameterByName("原离店日期").AsString = oldDepartureDate.ToString("yyyy-MM-dd HH:mm");
            report.ParameterByName("续住天数").AsString = days.ToString();
            report.ParameterByName("结算方式").AsString = paymentName;
            report.ParameterByName("金额").AsString = money;
            return report;
        }

        /// <summary>
        /// 房价折扣单
        /// </summary>
        public GridppReport GetAdjustRoomRateReceipt(string templateName, Guid adjustRoomRateId, Guid registrationFormId)
        {
            // Same two-table layout as the stay-extension receipt: the rate adjustment record plus
            // the registration's guests.
            return MakeReport(templateName, "房价折扣单",
                Query("AdjustRoomRates", "select * from adjustroomrates where id = @p0", adjustRoomRateId),
                Query("RegistrationGuests", "select * from v_registrationguests where registrationformid = @p0", registrationFormId));
        }
    }
}
