/*
 * Provides two account lookups: a master folio's checkout tickets in time order, and per-item
 * debit and credit totals from the database function ufnLedgerSummaryByCharge.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.HsHotelDAL.HotelDAL.AccountDataSetTableAdapters
{
    /// <summary>
    /// 结账单 TableAdapter
    /// </summary>
    public partial class BalanceTicketsTableAdapter
    {
        /// <summary>
        /// 取主账户下的结账单（按结账时间先后）
        /// </summary>
        /// <param name="masterFolioId">主账户Id</param>
        public AccountDataSet.BalanceTicketsDataTable GetBalanceTicketsByMasterFolioId(Guid masterFolioId)
        {
            // Returns an empty table when the master folio has no tickets.
            return DbHelper.Fill(new AccountDataSet.BalanceTicketsDataTable(),
                "select * from BalanceTickets where MasterFolioId = @p0 order by OccurDate", masterFolioId);
        }
    }

    /// <summary>
    /// 账户按消费/付款项目汇总 TableAdapter（函数 ufnLedgerSummaryByCharge）
    /// </summary>
    public partial class ufnLedgerSummaryByChargeTableAdapter
    {
        /// <summary>
        /// 取账户（含其下子账户）按项目汇总的借方、贷方
        /// </summary>
        /// <param name="folioId">账户Id</param>
        public AccountDataSet.ufnLedgerSummaryByChargeDataTable GetLedgerSummaryByCharge(Guid folioId)
        {
            // Rows come straight from the function's result, and Fill matches its columns to the
            // table's columns by name.
            return DbHelper.Fill(new AccountDataSet.ufnLedgerSummaryByChargeDataTable(),
                "select * from ufnLedgerSummaryByCharge(@p0)", folioId);
        }
    }
}
