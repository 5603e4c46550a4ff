/*
 * Company picker on FrmPickRow: Columns lists field names, each followed by its caption; Find
 * returns the companies matching the keyword; and Picked keeps the chosen row in MCompanyRow.
 */
using System.Data;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 入住选单位：按名称、拼音或编号查协议单位，选中的单位带回入住单
    /// </summary>
    public class FrmCheckin4Company : FrmPickRow
    {
        public FrmCheckin4Company()
        {
            Text = "选择单位";
            Columns = new string[] { "CompanyNo", "编号", "CompanyName", "单位名称", "Tel", "电话", "Address", "地址" };
        }

        /// <summary>
        /// 打开方式
        /// </summary>
        public EnumOpenFormFlag openFlag { get; set; }

        /// <summary>
        /// 选中的单位
        /// </summary>
        public CustomersRelationsDataSet.CompaniesRow MCompanyRow { get; private set; }

        protected override DataTable Find(string keyword)
        {
            // The keyword is wrapped in %, so it matches anywhere in the name, spelling or number.
            // The spelling match ignores case, and a null Spell counts as empty.
            return DbHelper.Fill(new CustomersRelationsDataSet.CompaniesDataTable(),
                "select * from Companies where CompanyName like @p0 or upper(coalesce(Spell, '')) like upper(@p0) or CompanyNo like @p0 order by CompanyNo",
                "%" + keyword + "%");
        }

        protected override bool Picked(DataRow row)
        {
            MCompanyRow = (CustomersRelationsDataSet.CompaniesRow)row;
            return true;
        }
    }
}
