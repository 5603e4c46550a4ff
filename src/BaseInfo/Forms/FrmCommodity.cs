/*
 * Grid editor for commodities on FrmBaseDataList: price, specification, stock flags and the charge
 * item each one is booked under. Charge items are read once, when the columns are defined, to fill
 * the lookup.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 商品设置：商品（价格、所属消费项目、库存）的增加、修改、删除
    /// </summary>
    public class FrmCommodity : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmCommodity()
        {
            Text = "商品";
        }

        protected override DataTable CreateTable()
        {
            return new AccountDataSet.CommoditiesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from commodities order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("CommodityName", "商品名称", true);
            AddColumn("Spell", "简拼");
            // The lookup shows ChargeName for each stored ChargeId. It reflects the charges table
            // at the moment DefineColumns runs.
            AddLookupColumn("ChargeId", "消费项目", DbHelper.Fill(new AccountDataSet.ChargesDataTable(), "select * from charges order by no"), "Id", "ChargeName", true);
            AddColumn("Price", "价格", true);
            AddColumn("Specification", "规格");
            AddColumn("IsChangPrice", "可改价");
            AddColumn("IsStock", "管库存");
            // StockCount is a plain editable column. Nothing here ties it to IsStock.
            AddColumn("StockCount", "库存数");
            AddColumn("IsBuildin", "内置");
            AddColumn("Comment", "备注");
            // No is the column that must stay unique between commodities.
            SetUniqueColumn("No");
        }
    }
}
