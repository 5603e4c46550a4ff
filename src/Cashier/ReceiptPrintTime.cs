/*
 * Counts checkout receipt prints per balance ticket in receiptprinttimes, optionally recording a
 * print before reading the count.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 结账单的打印次数
    /// </summary>
    public class ReceiptPrintTime
    {
        /// <summary>
        /// 结账单已打印的次数；isPrint 为真时先记一次打印，返回记后的次数
        /// </summary>
        public int GetCheckOutReceiptPrintTime(Guid balanceTicketId, bool isPrint)
        {
            if (isPrint)
            {
                // This is an upsert: the first print inserts 1 and each later print adds 1, so the
                // third print of a ticket returns 3.
                DbHelper.Execute("insert into receiptprinttimes (balanceticketid, printtimes) values (@p0, 1) " +
                    "on conflict (balanceticketid) do update set printtimes = receiptprinttimes.printtimes + 1", balanceTicketId);
            }
            object times = DbHelper.Scalar("select printtimes from receiptprinttimes where balanceticketid = @p0", balanceTicketId);
            // A ticket that was never printed has no row and reads as 0.
            return times == null ? 0 : Convert.ToInt32(times);
        }
    }
}
