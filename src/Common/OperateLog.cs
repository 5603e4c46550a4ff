/*
 * Appends one audit row per call to operatelogs through DbHelper.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Common
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public class OperateLog
    {
        /// <summary>
        /// 记一条操作日志：系统、模块、内容，以及当前操作员、计算机和服务器时间
        /// </summary>
        public void Log(string system, string module, string content)
        {
            // The time comes from the database's localtimestamp, not this machine's clock; with
            // nobody logged in, operatorid is stored as NULL.
            DbHelper.Execute("insert into operatelogs (id, system, module, content, operatorid, computername, logtime) values (@p0, @p1, @p2, @p3, @p4, @p5, localtimestamp)",
                Guid.NewGuid(), system, module, content,
                HsHotelEnvironment.CurrentOperator == null ? (object)null : HsHotelEnvironment.CurrentOperator.Id,
                Environment.MachineName);
        }
    }
}
