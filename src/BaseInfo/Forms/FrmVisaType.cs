/*
 * Edits visa types on the shared list-editing form: number, name and short spelling. Rows load
 * into the typed VisaTypesDataTable ordered by number, and No is the column passed to
 * SetUniqueColumn.
 */
using System.Data;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 签证类型设置：签证类型的增加、修改、删除
    /// </summary>
    public class FrmVisaType : FrmBaseDataList
    {
        public FrmVisaType()
        {
            Text = "签证类型";
        }

        protected override DataTable CreateTable()
        {
            return new HotelBaseInfoDataSet.VisaTypesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from visatypes order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("VisaTypeName", "签证类型名称", true);
            AddColumn("Spell", "简拼");
            SetUniqueColumn("No");
        }
    }
}
