/*
 * Returns agreement companies whose contract is in force at a given time.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSetTableAdapters
{
    /// <summary>
    /// 协议单位表适配器
    /// </summary>
    public partial class CompaniesTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// 取合同在指定时间有效（签订时间至失效时间之间）的协议单位
        /// </summary>
        public CustomersRelationsDataSet.CompaniesDataTable GetCompaniesByContract(DateTime time)
        {
            // Both bounds are inclusive and one argument serves @p0 in both places; the inner join
            // leaves out companies without a matching contract.
            return DbHelper.Fill(new CustomersRelationsDataSet.CompaniesDataTable(),
                "select c.* from Companies c join Contracts k on k.Id = c.ContractId " +
                "where k.ContractDatetime <= @p0 and k.FailureDatetime >= @p0 order by c.CompanyNo", time);
        }
    }
}
