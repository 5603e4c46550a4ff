/*
 * Edits meeting time slots (number, name, begin time, end time, remark) on the shared list-editing
 * form. The base form loads rows through SelectSql into the typed MeetingHoursDataTable and
 * handles adding, editing and deleting. No Find or lookup column is involved.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 会议时段设置：会议时段（起止时间）的增加、修改、删除
    /// </summary>
    public class FrmMeetingHours : FrmBaseDataList
    {
        public FrmMeetingHours()
        {
            Text = "会议时段";
        }

        protected override DataTable CreateTable()
        {
            return new MeetingDataSet.MeetingHoursDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from meetinghours order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("Name", "时段名称", true);
            AddColumn("BeginTime", "开始时间", true);
            AddColumn("EndTime", "结束时间", true);
            AddColumn("Remark", "备注");
            SetUniqueColumn("No");
        }
    }
}
