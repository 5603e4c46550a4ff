/*
 * Grid editor for charge types on FrmBaseDataList. The same chargetypes table, in the same order
 * by no, feeds the type lookup in FrmCharge.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 消费类别设置：消费类别的增加、修改、删除
    /// </summary>
    public class FrmChargeType : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmChargeType()
        {
            Text = "消费类别";
        }

        protected override DataTable CreateTable()
        {
            return new AccountDataSet.ChargeTypesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from chargetypes order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("ChargeTypeName", "类别名称", true);
            // No is the column that must stay unique between types.
            SetUniqueColumn("No");
        }
    }
}
