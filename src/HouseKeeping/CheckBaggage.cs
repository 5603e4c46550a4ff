/*
 * Queries and saves baggage storage bills and builds new bill numbers. Active bills come from the
 * v_checkbaggagebill view with status 1, oldest deposit first. Single bills load by Id, and edits
 * save through DbHelper.Update.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 行李寄存：寄存单（CheckBaggageBill，Status 1 寄存中、2 已取回）
    /// </summary>
    public class CheckBaggage
    {
        /// <summary>
        /// 寄存中的寄存单
        /// </summary>
        public HouseKeepingDataSet.V_CheckBaggageBillDataTable GetVCheckBaggageBill4Active()
        {
            return DbHelper.Fill(new HouseKeepingDataSet.V_CheckBaggageBillDataTable(),
                "select * from v_checkbaggagebill where status = 1 order by checkbaggagedate");
        }

        /// <summary>
        /// 按 Id 取寄存单
        /// </summary>
        public HouseKeepingDataSet.CheckBaggageBillDataTable GetCheckBaggageBillById(Guid id)
        {
            return DbHelper.Fill(new HouseKeepingDataSet.CheckBaggageBillDataTable(),
                "select * from checkbaggagebill where id = @p0", id);
        }

        /// <summary>
        /// 保存寄存单表的改动
        /// </summary>
        public int CheckBaggageBillUpdate(HouseKeepingDataSet.CheckBaggageBillDataTable bills)
        {
            return DbHelper.Update(bills, "checkbaggagebill");
        }

        /// <summary>
        /// 寄存单号：前缀 + 营业日期（yyyyMMdd）+ 当日序号（三位）。tableName 为单据表名（寄存单表）
        /// </summary>
        public void GetBaggageBillNo(DateTime businessDate, string prefix, string tableName, ref string no)
        {
            string head = prefix + businessDate.ToString("yyyyMMdd");
            // Takes the highest existing number that starts with this head and has exactly three
            // more characters, so longer numbers and numbers for other dates are ignored.
            object last = DbHelper.Scalar("select max(no) from checkbaggagebill where no like @p0 || '%' and length(no) = @p1",
                head, head.Length + 3);
            // A null result gives 1. Otherwise the part after the head is incremented: a highest
            // number ending in 007 yields 8, and the new number ends in 008.
            int seq = last == null ? 1 : Convert.ToInt32(last.ToString().Substring(head.Length)) + 1;
            no = head + seq.ToString("000");
        }
    }
}
