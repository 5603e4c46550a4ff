/*
 * Edits meeting types on the shared list-editing form, with a stop column for disabling a type.
 * Rows are loaded by SelectSql into the typed MeetingStyleDataTable, ordered by number, and the
 * base form handles all changes.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 会议类型设置：会议类型的增加、修改、删除、停用
    /// </summary>
    public class FrmMeetingStyle : FrmBaseDataList
    {
        public FrmMeetingStyle()
        {
            Text = "会议类型";
        }

        protected override DataTable CreateTable()
        {
            return new MeetingDataSet.MeetingStyleDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from meetingstyle order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("Name", "类型名称", true);
            AddColumn("Stop", "停用");
            AddColumn("Remark", "备注");
            SetUniqueColumn("No");
        }
    }
}
