/*
 * Runs the daily business report queries through DbHelper.Fill, each with the report day as @p0,
 * and returns typed DataTables. Consumption comes from v_chargepayments rows with
 * balanceaccounttypeno '02' (debit), and receipts from rows with '01' (credit). Voided rows are
 * excluded from both. Room occupancy comes from registrationforms.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 营业日报：某营业日的消费、收款（当日、本月累计、本年累计）与客房出租情况
    /// </summary>
    public class DailyReport4Hotel
    {
        /// <summary>
        /// 当日各消费项目的消费额
        /// </summary>
        public DS4HotelBusinessDataSet.V_DailyReport4ChargesDataTable GetV_DailyCharges(DateTime day)
        {
            // Casting businessdate to date includes every time of that day. billcount is the
            // number of charge rows for each item within its charge type.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.V_DailyReport4ChargesDataTable(),
                "select chargetypename, itemno, itemname, sum(debit) as debit, count(*) as billcount from v_chargepayments" +
                " where balanceaccounttypeno = '02' and not isvoid and businessdate::date = @p0::date" +
                " group by chargetypename, itemno, itemname order by chargetypename, itemno", day);
        }

        /// <summary>
        /// 各消费类别的消费额：当日、本月累计、本年累计
        /// </summary>
        public DS4HotelBusinessDataSet.DailyReportDataTable GetDailyReport(DateTime day)
        {
            // The WHERE clause keeps rows from the first day of the day's year up to the day
            // itself, so yeardebit is a plain sum. The CASE expressions then narrow the same rows
            // to the month-to-date total and the single-day total. Rows whose chargetypename is
            // null are grouped under their itemname instead.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.DailyReportDataTable(),
                "select coalesce(chargetypename, itemname) as chargetypename," +
                " sum(case when businessdate::date = @p0::date then debit else 0 end) as daydebit," +
                " sum(case when businessdate::date >= date_trunc('month', @p0::date) then debit else 0 end) as monthdebit," +
                " sum(debit) as yeardebit" +
                " from v_chargepayments where balanceaccounttypeno = '02' and not isvoid" +
                " and businessdate::date between date_trunc('year', @p0::date) and @p0::date" +
                " group by coalesce(chargetypename, itemname) order by 1", day);
        }

        /// <summary>
        /// 各结算方式的收款额：当日、本月累计、本年累计
        /// </summary>
        public DS4HotelBusinessDataSet.DailyReport1DataTable GetDailyReport1(DateTime day)
        {
            // This query uses the same one-pass pattern as GetDailyReport, applied to credit and
            // grouped by item name, which is reported as the payment method.
            return DbHelper.Fill(new DS4HotelBusinessDataSet.DailyReport1DataTable(),
                "select itemname as paymentmethodname," +
                " sum(case when businessdate::date = @p0::date then credit else 0 end) as daycredit," +
                " sum(case when businessdate::date >= date_trunc('month', @p0::date) then credit else 0 end) as monthcredit," +
                " sum(credit) as yearcredit" +
                " from v_chargepayments where balanceaccounttypeno = '01' and not isvoid" +
                " and businessdate::date between date_trunc('year', @p0::date) and @p0::date" +
                " group by itemname order by 1", day);
        }

        /// <summary>
        /// 当日客房出租：房间总数、出租间数、出租率、房费收入、平均房价
        /// </summary>
        public DS4HotelSynthesizeDataSet.DailyReport4RoomDataTable GetDailyReport4Room(DateTime day)
        {
            // A room counts as occupied when a primary form arrived on or before the day and
            // departs after it, so the departure day is excluded. With 45 of 60 rooms occupied and
            // revenue of 9000, occupancyrate is 75.00 and averagerate is 200.00. Zero rooms or
            // zero occupancy yield 0 instead of a division error.
            return DbHelper.Fill(new DS4HotelSynthesizeDataSet.DailyReport4RoomDataTable(),
                "select r.roomcount, o.occupiedcount," +
                " case when r.roomcount = 0 then 0 else round(o.occupiedcount * 100.0 / r.roomcount, 2) end as occupancyrate," +
                " o.roomrevenue, case when o.occupiedcount = 0 then 0 else round(o.roomrevenue / o.occupiedcount, 2) end as averagerate" +
                " from (select count(*) as roomcount from rooms) r," +
                " (select count(distinct roomno) as occupiedcount, coalesce(sum(roomrate), 0) as roomrevenue from registrationforms" +
                "  where isprimaryform and arrivaldate::date <= @p0::date and departuredate::date > @p0::date) o", day);
        }
    }
}
