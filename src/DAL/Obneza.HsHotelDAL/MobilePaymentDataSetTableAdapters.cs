/*
 * Queries mobile payment logs by bill number, by bill Id, or by time range for entries not yet in
 * a final status. Every result is ordered by operation time.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.HsHotelDAL.MobilePaymentDataSetTableAdapters
{
    /// <summary>
    /// 手机支付日志 TableAdapter
    /// </summary>
    public partial class MobilePaymentLogsTableAdapter
    {
        /// <summary>
        /// 取时间段内未到终态的手机支付日志：终态为 -100（转入退款）、100（交易成功）、101（退款记录）
        /// </summary>
        /// <param name="billNo">支付单号，可用 % 通配（"%" 为全部）</param>
        /// <param name="begin">操作时间起</param>
        /// <param name="end">操作时间止</param>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable GetMobilePaymentLogsFail(string billNo, DateTime begin, DateTime end)
        {
            // LIKE treats billNo as a pattern, so "%" selects all, and BETWEEN includes both ends.
            // Rows with a NULL Status are also left out, because NOT IN is not true for NULL.
            return DbHelper.Fill(new MobilePaymentDataSet.MobilePaymentLogsDataTable(),
                "select * from MobilePaymentLogs where BillNo like @p0 and OperateDatetime between @p1 and @p2"
                + " and Status not in (-100, 100, 101) order by OperateDatetime", billNo, begin, end);
        }

        /// <summary>
        /// 按支付单号取手机支付日志
        /// </summary>
        /// <param name="billNo">支付单号</param>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable GetMobilePaymentLogsByBillNo(string billNo)
        {
            // Exact match with no wildcards, returning every log row with that number.
            return DbHelper.Fill(new MobilePaymentDataSet.MobilePaymentLogsDataTable(),
                "select * from MobilePaymentLogs where BillNo = @p0 order by OperateDatetime", billNo);
        }

        /// <summary>
        /// 按账单（付款记录）Id取手机支付日志
        /// </summary>
        /// <param name="billId">付款记录Id</param>
        public MobilePaymentDataSet.MobilePaymentLogsDataTable GetMobilePaymentLogsByBillId(Guid billId)
        {
            // An unknown Id gives an empty table.
            return DbHelper.Fill(new MobilePaymentDataSet.MobilePaymentLogsDataTable(),
                "select * from MobilePaymentLogs where BillId = @p0 order by OperateDatetime", billId);
        }
    }
}
