/*
 * Grid editor for lendable goods on FrmBaseDataList, without a typed dataset. An empty table built
 * from the goods schema is filled, and DbTableName names goods as the table.
 */
using System.Data;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo.Hotel
{
    /// <summary>
    /// 物品设置：可借用物品（规格、价格、数量、停用）的增加、修改、删除
    /// </summary>
    public class FrmGoods : Obneza.BaseInfo.FrmBaseDataList
    {
        public FrmGoods()
        {
            Text = "物品";
        }

        protected override DataTable CreateTable()
        {
            // Where false yields no rows, only the columns of goods.
            return DbHelper.Fill(new DataTable(), "select * from goods where false");
        }

        protected override string DbTableName
        {
            get { return "goods"; }
        }

        protected override string SelectSql
        {
            get { return "select * from goods order by no"; }
        }

        protected override void DefineColumns()
        {
            // Names are lowercase to match the columns of the schema table.
            AddColumn("no", "编号", true);
            AddColumn("goodsname", "物品名称", true);
            AddColumn("spell", "简拼");
            AddColumn("specification", "规格");
            AddColumn("price", "价格");
            AddColumn("amount", "数量");
            AddColumn("isinactive", "停用");
            AddColumn("comment", "备注");
            // no must stay unique.
            SetUniqueColumn("no");
        }
    }
}
