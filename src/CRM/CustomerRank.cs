/*
 * Loads every row of the customerranks table, ordered by customerrankno, into a typed
 * CustomerRanksDataTable through DbHelper.Fill and returns it.
 */
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 客户级别
    /// </summary>
    public class CustomerRank
    {
        /// <summary>
        /// 取全部客户级别（按编号排列）
        /// </summary>
        public CustomersRelationsDataSet.CustomerRanksDataTable GetCustomerRanks()
        {
            return DbHelper.Fill(new CustomersRelationsDataSet.CustomerRanksDataTable(),
                "select * from customerranks order by customerrankno");
        }
    }
}
