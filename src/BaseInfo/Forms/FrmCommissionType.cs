/*
 * Grid editor for commission types on FrmBaseDataList. The rows are listed in commissiontypeno
 * order, and the type number is the key column that must stay unique.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo.Hotel
{
    /// <summary>
    /// 佣金类型设置：佣金类型的增加、修改、删除
    /// </summary>
    public class FrmCommissionType : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmCommissionType()
        {
            Text = "佣金类型";
        }

        protected override DataTable CreateTable()
        {
            return new CommissionDataSet.CommissionTypeDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from commissiontype order by commissiontypeno"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("CommissionTypeNo", "编号", true);
            AddColumn("CommissionTypeName", "佣金类型名称", true);
            AddColumn("Spell", "简拼");
            // CommissionTypeNo, not No, is the unique column here, matching the sort in SelectSql.
            SetUniqueColumn("CommissionTypeNo");
        }
    }
}
