/*
 * Handles the member platform's credit locks for a folio. It reads the local hotel_creditlock rows
 * still locked (1) or timed out (2), asks the platform to unlock or re-lock one, and updates the
 * local row. UnCreditLock_OnLine only talks to the platform, so the local row is marked 0 by a
 * separate call to UnCreditLock_UpLine. CreditLock updates its own row once the platform answers
 * 200. The generic w class carries the three values handed to the unlock call.
 */
using System;
using System.Collections.Generic;
using MemberOnLinePlatform;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 账务窗口的会员储值冻结：列出账户的冻结记录，向好会员平台解冻、重发冻结，本地记录随之改变
    /// （冻结状态 1 冻结，2 超时，0 已解冻）
    /// </summary>
    public class MemberOnLine_Form_CreditLock
    {
        /// <summary>
        /// 账户的冻结记录（冻结、超时的）
        /// </summary>
        public AccountDataSet.Hotel_CreditLockDataTable GetCreditLock(Guid folioId)
        {
            // Rows in status 0 are left out, and the oldest lock comes first.
            return DbHelper.Fill(new AccountDataSet.Hotel_CreditLockDataTable(),
                "select * from hotel_creditlock where folioid = @p0 and status in (1, 2) order by lockdatetime", folioId);
        }

        /// <summary>
        /// 向平台解冻（门店标识、会员卡、冻结记录），返回平台是否解冻
        /// </summary>
        public bool UnCreditLock_OnLine(w<string, int, Guid> lockInfo, out string message)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["operate"] = "unlock";
            // The card id and lock id are sent as strings, and the platform reads the operation
            // from the "operate" key.
            data["cardId"] = lockInfo.Value2.ToString();
            data["lockId"] = lockInfo.Value3.ToString();
            PlatformAnswer answer = MemberOnLine.Send("creditlock", data);
            message = answer.Msg;
            // Success is judged only by status 200, and Msg is passed out on every answer so the
            // caller can show it.
            return answer.Status == 200;
        }

        /// <summary>
        /// 平台解冻后，本地冻结记录记为已解冻
        /// </summary>
        public void UnCreditLock_UpLine(Guid creditLockId)
        {
            // Changes the local row only, with no call to the platform.
            DbHelper.Execute("update hotel_creditlock set status = 0 where id = @p0", creditLockId);
        }

        /// <summary>
        /// 超时的冻结重发给平台；平台冻结成功则本地记为冻结
        /// </summary>
        public bool CreditLock(string cardId, decimal amount, string creditLockId, out string message)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["operate"] = "lock";
            data["cardId"] = cardId;
            // The amount is sent with two decimals, so 150.5 becomes "150.50".
            data["amount"] = amount.ToString("0.00");
            data["lockId"] = creditLockId;
            PlatformAnswer answer = MemberOnLine.Send("creditlock", data);
            message = answer.Msg;
            if (answer.Status != 200)
            {
                return false;
            }
            // creditLockId must parse as a Guid here. The row returns to status 1, and
            // lockdatetime becomes the database's current local timestamp, which moves the row
            // later in GetCreditLock's order.
            DbHelper.Execute("update hotel_creditlock set status = 1, lockdatetime = localtimestamp where id = @p0", new Guid(creditLockId));
            return true;
        }
    }

    /// <summary>
    /// 三个值的组合（解冻时传门店标识、会员卡Id、冻结记录Id）
    /// </summary>
    public class w<T1, T2, T3>
    {
        /// <summary>
        /// 构造器
        /// </summary>
        public w(T1 value1, T2 value2, T3 value3)
        {
            // The values are set only here, because the property setters are private.
            Value1 = value1;
            Value2 = value2;
            Value3 = value3;
        }

        /// <summary>第一个值</summary>
        public T1 Value1 { get; private set; }

        /// <summary>第二个值</summary>
        public T2 Value2 { get; private set; }

        /// <summary>第三个值</summary>
        public T3 Value3 { get; private set; }
    }
}
