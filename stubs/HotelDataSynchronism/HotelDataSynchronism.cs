// Stand-in for HotelDataSynchronism, the chain centre's data-sync library: the table of blocked
// (reserved) rooms that the hotel hands to the centre's upload, and the blocked-room status codes
// the centre knows. The upload itself is the project's own client (Obneza.Hotel.HotelUpLoad4Center);
// no centre is reached from here. The centre's services (upload, uploaded-date query, online
// reservation answers) are the far side: a server that can't be had, so each call here refuses with
// CenterNotConnectedException ("未连接数据中心") and sends nothing.
using System;
using System.Data;
using Obneza.Common;

namespace HotelDataSynchronism
{
    /// <summary>
    /// 上传给中心的预留房表（各列为文本：日期为 yyyy-MM-dd HH:mm:ss）
    /// </summary>
    public class BlockedRooms : DataTable
    {
        public BlockedRooms()
            : base("BlockedRooms")
        {
            foreach (string name in new[] { "Id", "RoomId", "ArrivalDate", "DepartureDate", "OccurDate", "Status", "ReservationType", "ReservationId" })
            {
                Columns.Add(name, typeof(string));
            }
        }
    }
}

namespace HotelDataSynchronism
{
    /// <summary>
    /// 数据中心未连接（替身的每个中心调用都以此拒绝）
    /// </summary>
    public class CenterNotConnectedException : Exception
    {
        public CenterNotConnectedException()
            : base("未连接数据中心")
        {
        }
    }

    /// <summary>
    /// 中心对一次操作的答复
    /// </summary>
    public class OrgResultInfo
    {
    }

    /// <summary>
    /// 网上预订的中心服务（替身：未连接）
    /// </summary>
    public class OnLineClientAdvanceDyn
    {
        /// <summary>
        /// 拒绝网上预订的取消（退款）申请
        /// </summary>
        public OrgResultInfo UnAgreeCancelReservationForm(Guid reservationFormId)
        {
            throw new CenterNotConnectedException();
        }
    }
}

namespace HotelDataSynchronism.Client
{
    /// <summary>
    /// 向中心上传数据的服务（替身：未连接，不发送）
    /// </summary>
    public static class DataUploadingService
    {
        /// <summary>
        /// 上传一个主题的数据表
        /// </summary>
        public static void Upload(string topic, DataTable data)
        {
            throw new CenterNotConnectedException();
        }
    }

    /// <summary>
    /// 预留房状态（与 BlockedRooms.Status 的值相同：1 预订，2 入住，4 释放）
    /// </summary>
    public enum EnumBlockedRoomsStatus
    {
        /// <summary>
        /// 预订（预留）
        /// </summary>
        PreReservation = 1,
        /// <summary>
        /// 已入住
        /// </summary>
        CheckinRoom = 2,
        /// <summary>
        /// 已释放
        /// </summary>
        ReleaseRoom = 4
    }
}

namespace Obneza.Hotel
{
    /// <summary>
    /// 中心的汇总报表上传查询服务（替身：未连接）
    /// </summary>
    public class InfoUploadingClientDyn
    {
        /// <summary>
        /// 中心为本店设置的需上传的汇总报表
        /// </summary>
        public string[] GetSumReportUploadSetting(EnumSumReportModule module)
        {
            throw new HotelDataSynchronism.CenterNotConnectedException();
        }

        /// <summary>
        /// 中心已收到的某主题在日期范围内的营业日期
        /// </summary>
        public string[] GetUploadedDate(string hotelNo, DateTime beginDate, DateTime endDate, EnumTopical topical)
        {
            throw new HotelDataSynchronism.CenterNotConnectedException();
        }
    }
}
