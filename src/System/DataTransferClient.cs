/*
 * Builds a DataSet of summary tables for one business date from the database and uploads each
 * table by name through DataUploadingService. If the center cannot be reached, the date is logged
 * as not uploaded under the current operator and the exception is rethrown.
 */
using System;
using System.Data;
using HotelDataSynchronism;
using HotelDataSynchronism.Client;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 营业汇总数据上传：把一个营业日期的汇总（消费、收款、客房占用）交给中心
    /// </summary>
    public class DataTransferClient
    {
        /// <summary>
        /// 上传一个营业日期的汇总数据；中心拒绝时把该日记为未上传，并抛出中心的原因
        /// </summary>
        /// <param name="businessDate">营业日期</param>
        /// <param name="isAll">是否上传全部汇总（否则只上传消费与收款汇总）</param>
        /// <returns>中心是否已收下</returns>
        public bool SumDataUpload(DateTime businessDate, bool isAll)
        {
            DataSet data = new DataSet("SumData");
            // Sums debit and credit per item name over non-void charge payments whose business
            // date falls on that day.
            data.Tables.Add(DbHelper.Fill(new DataTable("HotelCharges"),
                "select itemname, sum(debit) as debit, sum(credit) as credit from v_chargepayments where not isvoid and businessdate::date = @p0::date group by itemname",
                businessDate.Date));
            if (isAll)
            {
                // Counts guests staying over that date, arriving on or before it and departing
                // after it, and totals their room rates.
                data.Tables.Add(DbHelper.Fill(new DataTable("HotelRoomOccupancy"),
                    "select count(*) as roomcount, sum(roomrate) as roomrate from v_history_registrationguests where arrivaldate::date <= @p0::date and departuredate::date > @p0::date",
                    businessDate.Date));
            }
            try
            {
                foreach (DataTable table in data.Tables)
                {
                    DataUploadingService.Upload(table.TableName, table);
                }
            }
            catch (CenterNotConnectedException)
            {
                // Null operator fields are passed when no operator is logged in.
                string employeeNo = HsHotelEnvironment.CurrentOperator == null ? null : HsHotelEnvironment.CurrentOperator.EmployeeNo;
                string employeeName = HsHotelEnvironment.CurrentOperator == null ? null : HsHotelEnvironment.CurrentOperator.EmployeeName;
                new UploadLog().UpdateUploadLog(HsHotelEnvironment.CloudBranchId, businessDate, employeeNo, employeeName, false);
                throw;
            }
            // Reached only when the upload loop finishes without an exception; failures leave
            // through the exception instead.
            return true;
        }
    }
}
