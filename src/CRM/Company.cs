/*
 * Reads agreement companies and their contacts into typed tables through DbHelper. GetACompany
 * returns the first row for an id, or null when there is none, and GetCustomers lists a company's
 * contacts by number.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 协议单位（客户）
    /// </summary>
    public class Company
    {
        /// <summary>
        /// 取全部协议单位（按单位编号排列）
        /// </summary>
        public CustomersRelationsDataSet.CompaniesDataTable GetCompanies()
        {
            return DbHelper.Fill(new CustomersRelationsDataSet.CompaniesDataTable(),
                "select * from companies order by companyno");
        }

        /// <summary>
        /// 按编号取一个协议单位，没有时为 null
        /// </summary>
        public CustomersRelationsDataSet.CompaniesRow GetACompany(Guid companyId)
        {
            CustomersRelationsDataSet.CompaniesDataTable dt = DbHelper.Fill(new CustomersRelationsDataSet.CompaniesDataTable(),
                "select * from companies where id = @p0", companyId);
            return dt.Rows.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// 取协议单位的联系人
        /// </summary>
        public CustomersRelationsDataSet.CustomersDataTable GetCustomers(CustomersRelationsDataSet.CompaniesRow companyRow)
        {
            // companyRow must not be null because its Id is read. Only contacts whose companyid
            // matches are returned, ordered by customerno.
            return DbHelper.Fill(new CustomersRelationsDataSet.CustomersDataTable(),
                "select * from customers where companyid = @p0 order by customerno", companyRow.Id);
        }
    }
}
