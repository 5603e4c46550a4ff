/*
 * Edits reservation types on the shared list-editing form: number, name, short spelling, built-in
 * flag and comment. The base form loads them into the typed ReserveTypesDataTable ordered by
 * number and handles adding, editing and deleting.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo.Hotel
{
    /// <summary>
    /// 预订类型设置：预订类型的增加、修改、删除
    /// </summary>
    public class FrmReservationType : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmReservationType()
        {
            Text = "预订类型";
        }

        protected override DataTable CreateTable()
        {
            return new ReserveDataSet.ReserveTypesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from reservetypes order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("ReserveTypeName", "预订类型名称", true);
            AddColumn("Spell", "简拼");
            AddColumn("IsInBuilt", "内置");
            AddColumn("Comment", "备注");
            SetUniqueColumn("No");
        }
    }
}
