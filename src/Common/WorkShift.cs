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
    }
}
