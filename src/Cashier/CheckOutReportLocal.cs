/*
 * Loads the check-out charges, either those of one balance ticket or all rows of a folio and its
 * sub-folios. It totals them per item and account type and binds both tables to a local
 * ReportViewer report. The totals are built in memory here rather than read from the database.
 */
using System;
using Microsoft.Reporting.WinForms;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 结账单（本地报表）：把结账单的账目与按项目的汇总交给报表
    /// </summary>
    public class CheckOutReportLocal
    {
        private readonly GuestFolio mGuestFolio = new GuestFolio();

        /// <summary>
        /// 重建结账单报表：报表文件、参数，数据为结账单下的账目（isByBalanceTicket 为假时取账户下全部账目）与按项目汇总
        /// </summary>
        public ReportViewer GetReportViewer4CheckOut(ReportViewer rv, string reportPath, ReportParameter[] parameters, string folioId,
            Guid balanceTicketId, bool isByBalanceTicket)
        {
            // Without a ticket, rows whose masterfolioid is the folio are included too; folioId
            // must parse as a Guid.
            AccountDataSet.V_CurrentChargePaymentDataTable charges = isByBalanceTicket
                ? mGuestFolio.GetV_ChargePaymentByBalanceTickeId(balanceTicketId)
                : DbHelper.Fill(new AccountDataSet.V_CurrentChargePaymentDataTable(),
                    "select * from v_currentchargepayment where folioid = @p0 or masterfolioid = @p0 order by occurdate", new Guid(folioId));
            AccountDataSet.ufnLedgerSummaryByChargeDataTable summary = new AccountDataSet.ufnLedgerSummaryByChargeDataTable();
            foreach (AccountDataSet.V_CurrentChargePaymentRow row in charges)
            {
                // Voided rows stay in the detail table but are left out of the totals.
                if (!row.IsIsVoidNull() && row.IsVoid) continue;
                AccountDataSet.ufnLedgerSummaryByChargeRow sum = null;
                // A linear search over the summary rows finds the group for this item and account
                // type.
                foreach (AccountDataSet.ufnLedgerSummaryByChargeRow s in summary)
                {
                    if (s.Id == row.ItemId && s.BalanceAccountTypeNo == row.BalanceAccountTypeNo) { sum = s; break; }
                }
                if (sum == null)
                {
                    sum = summary.NewufnLedgerSummaryByChargeRow();
                    sum.Id = row.ItemId;
                    sum.No = row.IsItemNoNull() ? "" : row.ItemNo;
                    sum.Chargename = row.IsItemNameNull() ? "" : row.ItemName;
                    sum.BalanceAccountTypeNo = row.BalanceAccountTypeNo;
                    sum.Debit = 0;
                    sum.Credit = 0;
                    summary.AddufnLedgerSummaryByChargeRow(sum);
                }
                // Null amounts count as zero. Two room charges of 200 and 150 under one item and
                // type give one summary row with Debit 350.
                sum.Debit += row.IsDebitNull() ? 0 : row.Debit;
                sum.Credit += row.IsCreditNull() ? 0 : row.Credit;
            }

            // Reset clears the previous report, so the path, sources and parameters set below
            // start fresh.
            rv.Reset();
            rv.ProcessingMode = ProcessingMode.Local;
            rv.LocalReport.ReportPath = reportPath;
            rv.LocalReport.DataSources.Clear();
            // These names must match the dataset names in the report file.
            rv.LocalReport.DataSources.Add(new ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_CurrentChargePaymentDataTable", charges));
            rv.LocalReport.DataSources.Add(new ReportDataSource("Obneza_HsHotelDAL_HotelDAL_ufnLedgerSummaryByChargeDataTable", summary));
            rv.LocalReport.SetParameters(parameters);
            rv.RefreshReport();
            return rv;
        }
    }
}
