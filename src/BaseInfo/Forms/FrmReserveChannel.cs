/*
 * Edits reservation channels on the shared list-editing form: number, name, short spelling and
 * comment. Rows load into the typed ReserveChannelsDataTable ordered by number, and the base form
 * handles all changes.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo.Hotel
{
    /// <summary>
    /// 预订渠道设置：预订渠道的增加、修改、删除
    /// </summary>
    public class FrmReserveChannel : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmReserveChannel()
        {
            Text = "预订渠道";
        }

        protected override DataTable CreateTable()
        {
            return new ReserveDataSet.ReserveChannelsDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from reservechannels order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("ReserveChannelName", "预订渠道名称", true);
            AddColumn("Spell", "简拼");
            AddColumn("Comment", "备注");
            SetUniqueColumn("No");
        }
    }
}
