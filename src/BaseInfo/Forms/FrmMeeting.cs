/*
 * Edits meeting rooms on the shared list-editing form: number, name, rate and the charge item they
 * post to. The base form does the loading and saving, using the typed MeetingDataTable and the
 * SelectSql ordering by number.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 会议室设置：会议室（价格、入账的消费项目）的增加、修改、删除
    /// </summary>
    public class FrmMeeting : FrmBaseDataList
    {
        public FrmMeeting()
        {
            Text = "会议室";
        }

        protected override DataTable CreateTable()
        {
            return new MeetingDataSet.MeetingDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from meeting order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("MeetingName", "会议室名称", true);
            AddColumn("Rate", "价格", true);
            // Charge items are read once, when DefineColumns runs. The stored value is the charge
            // Id and the grid shows ChargeName. Charges added later are not in this lookup table.
            AddLookupColumn("ChargeId", "消费项目", DbHelper.Fill(new AccountDataSet.ChargesDataTable(), "select * from charges order by no"), "Id", "ChargeName", true);
            SetUniqueColumn("No");
        }
    }
}
