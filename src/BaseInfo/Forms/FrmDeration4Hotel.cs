/*
 * Grid editor for deration reasons on FrmBaseDataList. Rows load from derations ordered by number;
 * the reason text is shown under Description.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo.Hotel
{
    /// <summary>
    /// 减免原因设置：减免原因的增加、修改、删除
    /// </summary>
    public class FrmDeration4Hotel : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmDeration4Hotel()
        {
            Text = "减免原因";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.DerationsDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from derations order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("Description", "减免原因", true);
            AddColumn("Spell", "简拼");
            // No must stay unique between reasons.
            SetUniqueColumn("No");
        }
    }
}
