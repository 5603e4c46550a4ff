/*
 * Counts every row of the folios table with one scalar query.
 */
using System;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 宾客账务
    /// </summary>
    public partial class GuestFolio
    {
        /// <summary>
        /// 全部账务（Folios）的条数：试用版按它限制营业记录数
        /// </summary>
        public int GetAllFoliosCount()
        {
            // Convert.ToInt32 accepts whatever numeric type the scalar comes back as; a count
            // beyond int range would throw.
            return Convert.ToInt32(DbHelper.Scalar("select count(*) from folios"));
        }
    }
}
