/*
 * Loads contacts, their signing contracts, their on-account totals and their stored images.
 * Customer rows and contracts are filled into one CustomersRelationsDataSet that lives as long as
 * this object. GetACustomer appends to that set, GetOnTickCustomers clears the customer table
 * first, and GetContract merges contracts into it. Photo and signature bytes are turned into
 * images by ToImage.
 */
using System;
using System.Drawing;
using System.IO;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 联系人（常客、会员卡持卡人、签单人）
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// 取出的联系人与合同同在此数据集中，联系人行的 Contract（FK_Contracts_Customers）才取得到、设得上
        /// </summary>
        private readonly CustomersRelationsDataSet mCustomersRelations = new CustomersRelationsDataSet();

        /// <summary>
        /// 按编号取一个联系人，没有时为 null
        /// </summary>
        public CustomersRelationsDataSet.CustomersRow GetACustomer(Guid customerId)
        {
            // The row added by this fill sits at index count. With 3 rows already loaded and one
            // row added, Customers[3] is returned; if no row is added, the result is null.
            int count = mCustomersRelations.Customers.Count;
            DbHelper.Fill(mCustomersRelations.Customers, "select * from customers where id = @p0", customerId);
            return mCustomersRelations.Customers.Count > count ? mCustomersRelations.Customers[count] : null;
        }

        /// <summary>
        /// 取可以签单的联系人（允许签单且有合同）
        /// </summary>
        public CustomersRelationsDataSet.CustomersDataTable GetOnTickCustomers()
        {
            // Clearing removes rows that earlier GetACustomer calls put in the table.
            mCustomersRelations.Customers.Clear();
            return DbHelper.Fill(mCustomersRelations.Customers,
                "select * from customers where enabletick = true and contractid is not null order by customerno");
        }

        /// <summary>
        /// 取联系人的签单合同：联系人自己没有合同时取其单位的合同；都没有时为 null
        /// </summary>
        public CustomersRelationsDataSet.ContractsRow GetContract(Guid customerId)
        {
            CustomersRelationsDataSet.ContractsDataTable dt = DbHelper.Fill(new CustomersRelationsDataSet.ContractsDataTable(),
                "select k.* from customers c left join companies m on m.id = c.companyid " +
                "join contracts k on k.id = coalesce(c.contractid, m.contractid) where c.id = @p0", customerId);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            // The merged row from the shared data set is returned rather than dt's row, so it
            // belongs to the same set as the loaded customers.
            mCustomersRelations.Contracts.Merge(dt);
            return mCustomersRelations.Contracts.FindById(dt[0].Id);
        }

        /// <summary>
        /// 联系人已签单（挂账）的金额合计
        /// </summary>
        public decimal GetAccountPayable(Guid customerId)
        {
            object sum = DbHelper.Scalar("select sum(amount) from onticks where customerid = @p0", customerId);
            // With no onticks rows the SUM is null, and 0 is returned.
            return sum == null ? 0 : Convert.ToDecimal(sum);
        }

        /// <summary>
        /// 联系人的照片，没有时为 null
        /// </summary>
        public Image GetPhoto(Guid customerId)
        {
            return ToImage(DbHelper.Scalar("select photo from customerphotos where customerid = @p0", customerId));
        }

        /// <summary>
        /// 签单人的签名样式，没有时为 null
        /// </summary>
        public Image GetSignature(Guid customerId)
        {
            return ToImage(DbHelper.Scalar("select signature from customerphotos where customerid = @p0", customerId));
        }

        private static Image ToImage(object data)
        {
            byte[] bytes = data as byte[];
            // A missing value, or one that is not a byte array or is empty, gives null.
            if (bytes == null || bytes.Length == 0)
                return null;
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}
