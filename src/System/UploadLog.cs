/*
 * Reads and writes the log of uploads per business date through DbHelper. GetAllUploadLog fills a
 * typed table from the database function ufngetalluploadlog. UpdateUploadLog first rewrites the
 * rows for that day and inserts a new row only when none matched.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 数据上传日志：每个营业日期一行，记录是否已上传到中心、上传人与时间
    /// </summary>
    public class UploadLog
    {
        /// <summary>
        /// 营业日期在 beginDate 至 endDate 之间的上传日志
        /// </summary>
        /// <param name="state">上传状态：'1' 已上传，'0' 未上传，'%' 全部</param>
        public SumBusinessReportDataSet.ufnGetAllUpLoadLogDataTable GetAllUploadLog(DateTime beginDate, DateTime endDate, string state)
        {
            return DbHelper.Fill(new SumBusinessReportDataSet.ufnGetAllUpLoadLogDataTable(),
                "select * from ufngetalluploadlog(@p0, @p1, @p2)", beginDate, endDate, state);
        }

        /// <summary>
        /// 记录某营业日期的上传结果（该日已有日志时改写）
        /// </summary>
        /// <param name="branchNo">酒店（门店）编号</param>
        /// <param name="businessDate">营业日期</param>
        /// <param name="employeeNo">上传人编号</param>
        /// <param name="employeeName">上传人姓名</param>
        /// <param name="isUpload">是否已上传</param>
        public void UpdateUploadLog(string branchNo, DateTime businessDate, string employeeNo, string employeeName, bool isUpload)
        {
            // The log stores the uploader by the id looked up here from the employee number, not
            // by the number itself.
            object employeeId = DbHelper.Scalar("select id from employees where employeeno = @p0", employeeNo);
            // Both sides are cast to date, so a business date with a time part still matches that
            // day's row; now() stamps the database's current time rather than the caller's clock.
            int count = DbHelper.Execute(
                "update uploadlog set branchno = @p0, isupload = @p2, uploaddatetime = now(), employeeid = @p3 where businessdate::date = @p1::date",
                branchNo, businessDate.Date, isUpload, employeeId);
            // A count of zero from the update means the day has no log yet, so a row is inserted
            // with a fresh Guid as id; the update and insert are two separate statements.
            if (count == 0)
            {
                DbHelper.Execute(
                    "insert into uploadlog (id, branchno, businessdate, isupload, uploaddatetime, employeeid) values (@p0, @p1, @p2, @p3, now(), @p4)",
                    Guid.NewGuid(), branchNo, businessDate.Date, isUpload, employeeId);
            }
        }
    }
}
