/*
 * Reads and saves shift definitions and records a handover in hotel_relieve for the current
 * business date. Relieve closes the outgoing operator's open record for the old shift, or adds an
 * already-closed record when none is open. It then opens a record for the incoming operator on the
 * new shift.
 */
using System;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 班次
    /// </summary>
    public class WorkShift
    {
        /// <summary>
        /// 全部班次（按班次编号）
        /// </summary>
        public NightAuditDataSet.WorkShiftsDataTable GetWorkShifts()
        {
            return DbHelper.Fill(new NightAuditDataSet.WorkShiftsDataTable(), "select * from workshifts order by no");
        }

        /// <summary>
        /// 保存班次的增加、修改、删除
        /// </summary>
        public int UpdateWorkShifts(NightAuditDataSet.WorkShiftsDataTable workShifts)
        {
            return DbHelper.Update(workShifts, "workshifts");
        }

        /// <summary>
        /// 交接班（当前营业日）：交班操作员在原班次的上班记录结束为已交班（状态 2，记下交班说明），
        /// 接班操作员在新班次开始上班（状态 1）
        /// </summary>
        public void Relieve(int workShiftId, Guid operatorId, int newWorkShiftId, Guid newOperatorId, string remark)
        {
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            // Only the date part is kept for matching businessdate.
            DateTime businessDate = HotelEnvironmentSetting.HotelBusinessDate.Date;
            // Closes every open record for that operator, shift and date; zero affected rows means
            // none was open.
            if (DbHelper.Execute("update hotel_relieve set status = 2, endtime = @p0, remark = @p1 where employeeid = @p2 and workshiftid = @p3 and businessdate = @p4 and status = 1",
                now, remark, operatorId, workShiftId, businessDate) == 0)
            {
                // 没有上班中的记录时，按上班记录（没有则按交班时刻）补一条已交班的记录
                object beginTime = DbHelper.Scalar("select min(begintime) from hotel_startwork where employeeid = @p0 and workshiftid = @p1 and buesinessdate = @p2",
                    operatorId, workShiftId, businessDate);
                // The begin time is the earliest start-work time, or now when there is none,
                // because Scalar turns min()'s NULL into null. For example, with no start-work
                // rows, begin and end are both now.
                DbHelper.Execute("insert into hotel_relieve (id, employeeid, workshiftid, businessdate, status, begintime, endtime, remark) values (@p0, @p1, @p2, @p3, 2, @p4, @p5, @p6)",
                    Guid.NewGuid(), operatorId, workShiftId, businessDate, beginTime ?? now, now, remark);
            }
            // Runs whichever branch ran above. Each statement uses its own connection unless the
            // caller wraps the call in DbHelper.InTransaction.
            DbHelper.Execute("insert into hotel_relieve (id, employeeid, workshiftid, businessdate, status, begintime) values (@p0, @p1, @p2, @p3, 1, @p4)",
                Guid.NewGuid(), newOperatorId, newWorkShiftId, businessDate, now);
        }
    }
}
