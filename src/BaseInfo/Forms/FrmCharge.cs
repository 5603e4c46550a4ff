/*
 * Grid editor for charge items on FrmBaseDataList. DefineColumns also reads the charge types, so
 * each item is shown with the name of the type it belongs to.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 消费项目设置：消费项目（所属类别、是否自动过账）的增加、修改、删除
    /// </summary>
    public class FrmCharge : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmCharge()
        {
            Text = "消费项目";
        }

        protected override DataTable CreateTable()
        {
            return new AccountDataSet.ChargesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from charges order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("ChargeName", "项目名称", true);
            AddColumn("Spell", "简拼");
            // DbHelper.Fill runs each time DefineColumns is called, so the lookup holds the charge
            // types as they stand then. ChargeTypeId is matched against Id and displayed as
            // ChargeTypeName; a type added later appears only when the columns are defined again.
            AddLookupColumn("ChargeTypeId", "消费类别", DbHelper.Fill(new AccountDataSet.ChargeTypesDataTable(), "select * from chargetypes order by no"), "Id", "ChargeTypeName", true);
            AddColumn("IsAutoPost", "自动过账");
            AddColumn("IsBuildin", "内置");
            AddColumn("Comment", "备注");
            // No is the column that must stay unique.
            SetUniqueColumn("No");
        }
    }
}
