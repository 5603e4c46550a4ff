using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 人员交班：上班记录（Hotel_StartWork）与交班记录（Hotel_Relieve，Status 1 上班中、2 已交班）
    /// </summary>
    public class WorkShift4Employee
    {
        /// <summary>
        /// 操作员在某营业日某班次的上班记录
        /// </summary>
        public NightAuditDataSet.Hotel_StartWorkDataTable GetHotelStartWork(Guid employeeId, DateTime businessDate, int workShiftId)
        {
            return DbHelper.Fill(new NightAuditDataSet.Hotel_StartWorkDataTable(),
                "select * from hotel_startwork where employeeid = @p0 and buesinessdate = @p1 and workshiftid = @p2",
                employeeId, businessDate.Date, workShiftId);
        }

        /// <summary>
        /// 操作员在某营业日各班次的上班记录
        /// </summary>
        public NightAuditDataSet.Hotel_StartWorkDataTable GetHotelStartWorkByEmployeeIdAndBusinessDate(Guid employeeId, DateTime businessDate)
        {
            return DbHelper.Fill(new NightAuditDataSet.Hotel_StartWorkDataTable(),
                "select * from hotel_startwork where employeeid = @p0 and buesinessdate = @p1 order by begintime",
                employeeId, businessDate.Date);
        }

        /// <summary>
        /// 保存上班记录
        /// </summary>
        public int UpdateHotelStartWork(NightAuditDataSet.Hotel_StartWorkDataTable startWork)
        {
            return DbHelper.Update(startWork, "hotel_startwork");
        }

        /// <summary>
        /// 操作员（按编号）在某营业日的交班记录
        /// </summary>
        public NightAuditDataSet.Hotel_RelieveDataTable GetRelieveByEmployeeAndBusinessDate(string employeeNo, DateTime businessDate)
        {
            return DbHelper.Fill(new NightAuditDataSet.Hotel_RelieveDataTable(),
                "select r.*, e.employeename from hotel_relieve r join employees e on e.id = r.employeeid where e.employeeno = @p0 and r.businessdate = @p1 order by r.begintime",
                employeeNo, businessDate.Date);
        }
    }
}
