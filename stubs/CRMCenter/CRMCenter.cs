// Stand-in for the chain centre's member (CRM) service: the centre keeps the chain's on-account (签单)
// contracts and payments and the club cards' balances and points. The centre can't be had: each call
// here refuses with CRMCenterNotConnectedException ("未连接数据中心") and sends nothing. The client is
// the project's own Obneza.HsHotelDAL.CRMDAL.UpCenterDataTable.
using System;
using System.Collections.Generic;
using System.Data;

namespace CRMCenter
{
    /// <summary>
    /// 数据中心未连接（替身的每个调用都以此拒绝）
    /// </summary>
    public class CRMCenterNotConnectedException : Exception
    {
        public CRMCenterNotConnectedException()
            : base("未连接数据中心")
        {
        }
    }

    /// <summary>
    /// 中心的会员服务（替身：未连接）
    /// </summary>
    public static class CRMCenterClient
    {
        /// <summary>
        /// 按主题查询中心的数据（ClubCard 会员卡，OnTick 签单合同与已签金额）
        /// </summary>
        public static DataTable Query(string topic, IDictionary<string, object> args)
        {
            throw new CRMCenterNotConnectedException();
        }

        /// <summary>
        /// 向中心提交一个主题的数据（OnTick 签单付款），返回中心的结果码
        /// </summary>
        public static int Post(string topic, DataTable data)
        {
            throw new CRMCenterNotConnectedException();
        }
    }
}
