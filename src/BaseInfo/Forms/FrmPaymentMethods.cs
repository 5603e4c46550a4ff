/*
 * Edits payment methods on the shared list-editing form: number, name, short spelling and an
 * inactive flag. Rows load into the typed PaymentMethodsDataTable ordered by PaymentMethodNo, and
 * PaymentMethodNo is the column passed to SetUniqueColumn.
 */
using System.Data;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 付款方式设置：付款方式的增加、修改、删除、停用
    /// </summary>
    public class FrmPaymentMethods : FrmBaseDataList
    {
        public FrmPaymentMethods()
        {
            Text = "付款方式";
        }

        protected override DataTable CreateTable()
        {
            return new HotelBaseInfoDataSet.PaymentMethodsDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from paymentmethods order by paymentmethodno"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("PaymentMethodNo", "编号", true);
            AddColumn("PaymentMethodName", "付款方式名称", true);
            AddColumn("Spell", "简拼");
            AddColumn("IsInActive", "停用");
            SetUniqueColumn("PaymentMethodNo");
        }
    }
}
