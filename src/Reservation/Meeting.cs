/*
 * Works on meeting rooms and their bookings through DbHelper. It lists rooms, and lists bookings
 * by group, date or posting status. It saves new bookings after an overlap check against stored
 * ones, writes edits back, deletes bookings that are not yet posted, and builds a seven-day
 * occupancy grid. Bookings carry a status of StatusNotPosted or StatusPosted; both the
 * charge-posting list and the delete rule depend on it.
 */
using System;
using System.Data;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Meeting
{
    /// <summary>
    /// 会议室业务：会议室、团体的会议室预订、场次占用表、会议室费用过账
    /// </summary>
    public class Meeting
    {
        /// <summary>
        /// 会议室预订状态：未入账
        /// </summary>
        public const int StatusNotPosted = 1;
        /// <summary>
        /// 会议室预订状态：已入账
        /// </summary>
        public const int StatusPosted = 2;

        /// <summary>
        /// 全部会议室
        /// </summary>
        public MeetingDataSet.MeetingDataTable GetMeeting()
        {
            return DbHelper.Fill(new MeetingDataSet.MeetingDataTable(), "select * from meeting order by no");
        }

        /// <summary>
        /// 可用的会议室（有收费项目的）
        /// </summary>
        public MeetingDataSet.MeetingDataTable GetActiveMeeting()
        {
            return DbHelper.Fill(new MeetingDataSet.MeetingDataTable(), "select * from meeting where chargeid is not null order by no");
        }

        /// <summary>
        /// 按Id取会议室预订
        /// </summary>
        public MeetingDataSet.ReserveMeetingDataTable GetReserveMeetingById(Guid id)
        {
            return DbHelper.Fill(new MeetingDataSet.ReserveMeetingDataTable(), "select * from reservemeeting where id = @p0", id);
        }

        /// <summary>
        /// 团体未入账（状态1）的会议室预订
        /// </summary>
        public MeetingDataSet.ReserveMeetingDataTable GetReserveMeetingByRegistrationGroupId4Status1(Guid groupId)
        {
            return DbHelper.Fill(new MeetingDataSet.ReserveMeetingDataTable(),
                "select * from reservemeeting where registrationgroupid = @p0 and status = @p1 order by starttime", groupId, StatusNotPosted);
        }

        /// <summary>
        /// 团体未入账的会议室预订（视图）
        /// </summary>
        public MeetingDataSet.V_ReserveMeetingDataTable GetVReserveMeetingByRegistrationGroupId(Guid groupId)
        {
            return DbHelper.Fill(new MeetingDataSet.V_ReserveMeetingDataTable(),
                "select * from v_reservemeeting where registrationgroupid = @p0 and status = @p1 order by starttime", groupId, StatusNotPosted);
        }

        /// <summary>
        /// 团体全部的会议室预订（视图）
        /// </summary>
        public MeetingDataSet.V_ReserveMeetingDataTable GetVReserveMeetingByRegistrationGroupId4AllStatus(Guid groupId)
        {
            return DbHelper.Fill(new MeetingDataSet.V_ReserveMeetingDataTable(),
                "select * from v_reservemeeting where registrationgroupid = @p0 order by starttime", groupId);
        }

        /// <summary>
        /// 某日（含）以后开始的会议室预订（视图）
        /// </summary>
        public MeetingDataSet.V_ReserveMeetingDataTable GetVReserveMeetingAvailableAfterDay(DateTime day)
        {
            // The day is cast to a date, so bookings from midnight of that day onward are included
            // whatever its time part.
            return DbHelper.Fill(new MeetingDataSet.V_ReserveMeetingDataTable(),
                "select * from v_reservemeeting where starttime >= @p0::date order by starttime", day);
        }

        /// <summary>
        /// 待过账的会议室费用：营业日及以前开始、尚未入账的会议室预订（视图）
        /// </summary>
        public MeetingDataSet.V_ReserveMeetingDataTable GetPostReserveMeetingCharge()
        {
            // Uses the hotel business date, not the server clock. Any booking still not posted
            // that starts on or before that date is returned.
            return DbHelper.Fill(new MeetingDataSet.V_ReserveMeetingDataTable(),
                "select * from v_reservemeeting where status = @p0 and starttime::date <= @p1::date order by starttime",
                StatusNotPosted, HotelEnvironmentSetting.HotelBusinessDate);
        }

        /// <summary>
        /// 保存团体新的会议室预订；与已有预订时间重叠的会议室不能预订
        /// </summary>
        public void UpdateReserveMeeting4Group(MeetingDataSet.ReserveMeetingDataTable reserveMeetings)
        {
            // All rows are checked before anything is written, so a single clash saves none of
            // them.
            foreach (MeetingDataSet.ReserveMeetingRow r in reserveMeetings)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                // Two bookings of the same room clash when the stored start is before the new end
                // and the stored end is after the new start. Excluding the row's own id lets an
                // edited booking keep its slot. For example, a stored 09:00-11:00 clashes with
                // 10:00-12:00 but not with 11:00-13:00.
                object clash = DbHelper.Scalar("select 1 from reservemeeting where meetingid = @p0 and id <> @p1 and starttime < @p3 and endtime > @p2 limit 1",
                    r.MeetingId, r.Id, r.StartTime, r.EndTime);
                if (clash != null) throw new InvalidOperationException("会议室在" + r.StartTime.ToString("yyyy-MM-dd HH:mm") + "已有预订");
            }
            DbHelper.Update(reserveMeetings, "reservemeeting");
            reserveMeetings.AcceptChanges();
        }

        /// <summary>
        /// 写回会议室预订的修改（时间、方式、价格、备注、状态）
        /// </summary>
        public void ModifyReserveMeeting4Group(MeetingDataSet.ReserveMeetingDataTable reserveMeetings)
        {
            foreach (MeetingDataSet.ReserveMeetingRow r in reserveMeetings)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                // Only the listed columns are written, matched by id, so the meeting room and
                // group of a booking stay as stored. Val passes null for null cells.
                DbHelper.Execute("update reservemeeting set starttime = @p1, endtime = @p2, meetingstyleid = @p3, rate = @p4, remarks = @p5, status = @p6, peoplenumber = @p7 where id = @p0",
                    r.Id, Val(r, "StartTime"), Val(r, "EndTime"), Val(r, "MeetingStyleId"), Val(r, "Rate"), Val(r, "Remarks"), Val(r, "Status"), Val(r, "PeopleNumber"));
            }
            reserveMeetings.AcceptChanges();
        }

        /// <summary>
        /// 删除未入账的会议室预订
        /// </summary>
        public void DelReserveMeetingById(Guid id)
        {
            // A missing booking gives a null status, and the delete then matches nothing. Only a
            // posted booking raises the exception.
            object status = DbHelper.Scalar("select status from reservemeeting where id = @p0", id);
            if (status != null && Convert.ToInt32(status) == StatusPosted) throw new InvalidOperationException("会议室费用已入账，不能删除");
            DbHelper.Execute("delete from reservemeeting where id = @p0", id);
        }

        /// <summary>
        /// 会议室场次占用表：每个会议室一行（MeetingId、MeetingNo、MeetingName、Rate），
        /// 从startDate起七天每天每个场次一列（列名为天序号0-6加场次Id），本团体预订的为“订用”，其他团体预订的为“占用”，空闲为空
        /// </summary>
        public DataTable CreateReserveMeeting4DataGridView(DateTime startDate, Guid groupId)
        {
            // Four fixed columns come first, then one string column per day and meeting hour,
            // named by the day offset followed by the hour's id. For example, day 2 with hour id 5
            // gives column 25, and n meeting hours add 7 × n columns.
            DataTable dt = new DataTable("ReserveMeeting4DataGridView");
            dt.Columns.Add("MeetingId", typeof(Guid));
            dt.Columns.Add("MeetingNo", typeof(string));
            dt.Columns.Add("MeetingName", typeof(string));
            dt.Columns.Add("Rate", typeof(decimal));
            MeetingDataSet.MeetingHoursDataTable hours = DbHelper.Fill(new MeetingDataSet.MeetingHoursDataTable(), "select * from meetinghours order by begintime");
            for (int day = 0; day < 7; day++)
            {
                foreach (MeetingDataSet.MeetingHoursRow h in hours)
                {
                    dt.Columns.Add(day.ToString() + h["id"], typeof(string));
                }
            }
            // Loads, in one query, the bookings starting from startDate's midnight up to but not
            // including seven days later; they are then scanned for each cell.
            MeetingDataSet.ReserveMeetingDataTable reserved = DbHelper.Fill(new MeetingDataSet.ReserveMeetingDataTable(),
                "select * from reservemeeting where starttime >= @p0::date and starttime < @p0::date + 7", startDate);
            // Every meeting room from GetMeeting gets a row, including rooms with no charge id. A
            // null number or name shows as empty text, and a null rate as 0.
            foreach (MeetingDataSet.MeetingRow m in GetMeeting())
            {
                DataRow row = dt.NewRow();
                row["MeetingId"] = m.Id;
                row["MeetingNo"] = m.IsNull("No") ? "" : m.No;
                row["MeetingName"] = m.IsNull("MeetingName") ? "" : m.MeetingName;
                row["Rate"] = m.IsNull("Rate") ? 0m : m.Rate;
                for (int day = 0; day < 7; day++)
                {
                    foreach (MeetingDataSet.MeetingHoursRow h in hours)
                    {
                        string text = "";
                        foreach (MeetingDataSet.ReserveMeetingRow r in reserved)
                        {
                            // A booking fills a cell when room, meeting hour (compared as strings)
                            // and start date all match. The first match decides the text, which
                            // sets the current group's bookings apart from those of other groups
                            // or with no group.
                            if (r.MeetingId == m.Id && r["MeetingHoursId"].ToString() == h["id"].ToString()
                                && r.StartTime.Date == startDate.Date.AddDays(day))
                            {
                                text = (!r.IsNull("RegistrationGroupId") && r.RegistrationGroupId == groupId) ? "订用" : "占用";
                                break;
                            }
                        }
                        row[day.ToString() + h["id"]] = text;
                    }
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// Returns null instead of the cell's value when the cell is null.
        /// </summary>
        private static object Val(DataRow row, string column)
        {
            return row.IsNull(column) ? null : row[column];
        }
    }
}
