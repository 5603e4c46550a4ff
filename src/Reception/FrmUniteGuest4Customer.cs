/*
 * Lets the user pick which of several customer contacts to keep when merging guests. Find lists
 * only the customers whose Id is in ListCustomerId. Picked merges every guest in ListVGuests into
 * GuestsRow and then links GuestsRow to the chosen customer. GuestsRow must be set before a pick,
 * and ListCustomerId must hold Ids or the list stays empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 合并客史（客人对应客户关系中多个联系人）：选定保留的联系人，所选客人合并到主客人，主客人挂到该联系人下
    /// </summary>
    public class FrmUniteGuest4Customer : FrmPickRow
    {
        public FrmUniteGuest4Customer()
        {
            Text = "合并客史：选择保留的联系人";
            ListVGuests = new List<GuestDataSet.V_GuestsNotIncludeCustomerRow>();
            ListCustomerId = new List<Guid>();
            Columns = new string[] { "CustomerNo", "编号", "CustomerName", "姓名", "Sex", "性别", "IDNo", "证件号", "Mobile", "手机" };
        }

        /// <summary>
        /// 要合并的客人
        /// </summary>
        public IList<GuestDataSet.V_GuestsNotIncludeCustomerRow> ListVGuests { get; set; }

        /// <summary>
        /// 这些客人对应的联系人
        /// </summary>
        public List<Guid> ListCustomerId { get; set; }

        /// <summary>
        /// 合并到的主客人
        /// </summary>
        public GuestDataSet.V_GuestsNotIncludeCustomerRow GuestsRow { get; set; }

        protected override DataTable Find(string keyword)
        {
            // An empty keyword becomes "%%" and lists all the allowed customers; a null CustomerNo
            // is coalesced to '' so it is still compared.
            return DbHelper.Fill(new CustomersRelationsDataSet.CustomersDataTable(),
                "select * from Customers where Id = any(@p0) and (CustomerName like @p1 or coalesce(CustomerNo, '') like @p1) order by CustomerNo",
                ListCustomerId.ToArray(), "%" + keyword + "%");
        }

        protected override bool Picked(DataRow row)
        {
            if (GuestsRow == null)
            {
                HshotelMessage.CheckInformationMessage("没有指定合并到的客人！");
                return false;
            }
            try
            {
                // Passing null as the photo keeps the main guest's stored photo, because the
                // update in UniteGuest uses coalesce.
                new Guest().UniteGuest(GuestsRow, ListVGuests, null);
                // The cast holds because Find fills a CustomersDataTable; the link runs only after
                // the merge returns without an exception.
                DbHelper.Execute("update Guests set CustomerId = @p1 where Id = @p0", GuestsRow.Id, ((CustomersRelationsDataSet.CustomersRow)row).Id);
                HshotelMessage.CheckInformationMessage("合并成功！");
                return true;
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("合并失败：" + ex.Message);
                return false;
            }
        }
    }
}
