/*
 * Reads wake-up call bills from the v_wakeupbill view. Both queries keep only bills whose
 * wakeupstatus equals StatusActive and whose cancelstatus is not true, and order them by wake-up
 * time. The second query also cuts the list off at a given moment, so callers can find the calls
 * that are already due.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 叫醒管理：叫醒单（WakeUpBills，WakeUpStatus 1 待叫醒、0 已完成；CancelStatus 取消）
    /// </summary>
    public class WakeUp
    {
        /// <summary>
        /// 待叫醒状态
        /// </summary>
        public const int StatusActive = 1;

        /// <summary>
        /// 已完成状态
        /// </summary>
        public const int StatusComplete = 0;

        /// <summary>
        /// 所有待叫醒（未完成、未取消）的叫醒单，按叫醒时间排列
        /// </summary>
        public WakeUpDataSet.V_WakeUpBillDataTable GetVWakeUpBil4Active()
        {
            // A null cancelstatus counts as not cancelled, through coalesce.
            return DbHelper.Fill(new WakeUpDataSet.V_WakeUpBillDataTable(),
                "select * from v_wakeupbill where wakeupstatus = @p0 and not coalesce(cancelstatus, false) order by wakeupdatetime",
                StatusActive);
        }

        /// <summary>
        /// 叫醒时间已到 time（含）的待叫醒单，用于叫醒提示
        /// </summary>
        public WakeUpDataSet.V_WakeUpBillDataTable GetVWakeUpBill4ActiveByTime(DateTime time)
        {
            // The bound is inclusive, so a call set for exactly time is returned.
            return DbHelper.Fill(new WakeUpDataSet.V_WakeUpBillDataTable(),
                "select * from v_wakeupbill where wakeupstatus = @p0 and not coalesce(cancelstatus, false) and wakeupdatetime <= @p1 order by wakeupdatetime",
                StatusActive, time);
        }
    }
}
