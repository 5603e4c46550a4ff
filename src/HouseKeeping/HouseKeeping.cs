/*
 * Groups the housekeeping writes: room status changes with one cleaning record per cleaner,
 * closing repair forms, and posting minibar items as a charge with its sale lines.
 * EnterCommodities inserts the charge row, writes the sale lines under its new id through
 * SaveSales and reads the result back through the charge view. ModifyCommodities voids an existing
 * charge, removes its sale lines and reposts the remaining rows through EnterCommodities, so the
 * returned charge has a new id. The writes take server time, business date and current operator
 * from the shared environment.
 */
using System;
using System.Collections.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 房务中心：房态转换（转干净房）、维修单、房务入账（迷你吧商品）
    /// </summary>
    public class HouseKeeping
    {
        /// <summary>
        /// 转干净房：走客房转空净房、住脏房转在住（新房态取枚举值），按清洁员各记一条清扫记录。
        /// 房间的当前房态须仍是 oldStatus，否则不转换。
        /// </summary>
        public void ChangeRoomStatus(string roomNo, EnumRoomStatus newStatus, IList<Guid> cleaners, string description, byte oldStatus)
        {
            int status = (int)newStatus;
            // The status condition makes this a compare-and-set: if another user changed the room
            // first, no row matches, the exception is thrown and no cleaning record is written.
            int changed = DbHelper.Execute("update rooms set status = @p0 where no = @p1 and status = @p2", status, roomNo, (int)oldStatus);
            if (changed == 0)
            {
                throw new InvalidOperationException("房间" + roomNo + "的状态已经改变！");
            }
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            // Each cleaner gets one record, all with the same time and operator; an empty list
            // changes the room status but records no cleaning.
            foreach (Guid cleaner in cleaners)
            {
                DbHelper.Execute("insert into hotel_roomcleaners (id, roomno, employeeid, oldstatus, newstatus, description, businessdate, occurtime, operatorid) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    Guid.NewGuid(), roomNo, cleaner, (int)oldStatus, status, description, HotelEnvironmentSetting.HotelBusinessDate.Date, now,
                    HsHotelEnvironment.CurrentOperator.Id);
            }
        }

        /// <summary>
        /// 房间当前（未完成）的维修单；没有时为 null
        /// </summary>
        public HouseKeepingDataSet.RepairFormsRow GetRepairFormByRoomNo(string roomNo)
        {
            // Only unfinished forms count, and when several are open the most recently started one
            // is returned.
            HouseKeepingDataSet.RepairFormsDataTable table = DbHelper.Fill(new HouseKeepingDataSet.RepairFormsDataTable(),
                "select * from repairforms where roomno = @p0 and completedtime is null order by repairstarttime desc limit 1", roomNo);
            return table.Count > 0 ? table[0] : null;
        }

        /// <summary>
        /// 维修完成：维修单记完成时间，房间由维修房变为走客房
        /// </summary>
        public void RepairRoom(HouseKeepingDataSet.RepairFormsRow repairFormRow)
        {
            // Passing the null from GetRepairFormByRoomNo straight in gives this error instead of
            // a null dereference.
            if (repairFormRow == null)
            {
                throw new ArgumentException("没有找到该房间的维修单！");
            }
            DbHelper.Execute("update repairforms set completedtime = @p0 where id = @p1",
                HsHotelEnvironment.GetServerDatetime(), repairFormRow.Id);
            // The room changes only while it is still in status 32; in any other status the form
            // is still closed and the room is left as it is.
            DbHelper.Execute("update rooms set status = 4 where no = @p0 and status = 32", repairFormRow.RoomNo);
        }

        /// <summary>
        /// 一笔房务入账所售商品（含消费项目、收银员、班次）
        /// </summary>
        public HouseKeepingDataSet.V_CommoditiesSalesDataTable GetCommoditiesSales(Guid chargePaymentId)
        {
            return DbHelper.Fill(new HouseKeepingDataSet.V_CommoditiesSalesDataTable(),
                "select * from v_commoditiessales where chargepaymentid = @p0 order by commodityno", chargePaymentId);
        }

        /// <summary>
        /// 一笔房务入账的商品售出行（可修改）
        /// </summary>
        public HouseKeepingDataSet.CommoditiesSaleDataTable GetCommoditiesSalesByChargepaymentId(Guid chargePaymentId)
        {
            return DbHelper.Fill(new HouseKeepingDataSet.CommoditiesSaleDataTable(),
                "select * from commoditiessale where chargepaymentid = @p0 order by no", chargePaymentId);
        }

        /// <summary>
        /// 商品销售明细：按商品名、房号、收银员编号（空为不限）和营业日期区间查询
        /// </summary>
        public HouseKeepingDataSet.V_CommoditiesSalesDataTable GetAllCommoditiesSales(string commodityName, string roomNo, string cashierNo, DateTime begin, DateTime end)
        {
            // An empty or null filter disables that condition; the name matches as a substring,
            // and the dates are compared by day with both ends included. For example, begin and
            // end on the same day at different times return that single day's sales.
            return DbHelper.Fill(new HouseKeepingDataSet.V_CommoditiesSalesDataTable(),
                "select * from v_commoditiessales where (@p0 = '' or commodityname like '%' || @p0 || '%') and (@p1 = '' or roomno = @p1) " +
                "and (@p2 = '' or cashierno = @p2) and businessdate >= @p3 and businessdate <= @p4 order by occurdate",
                commodityName ?? "", roomNo ?? "", cashierNo ?? "", begin.Date, end.Date);
        }

        /// <summary>
        /// 房务入账：把所售商品记为一笔消费（消费项目 chargeId）入到账户 folioId，返回该笔入账
        /// </summary>
        public AccountDataSet.V_ChargePaymentsRow EnterCommodities(HouseKeepingDataSet.CommoditiesSaleDataTable sales, string roomNo, Guid folioId,
            int chargeId, string no, decimal amount, string description, Guid registrationGuestId)
        {
            Guid chargePaymentId = Guid.NewGuid();
            Guid folio = folioId;
            // The charge is recorded against the folio's master; when the scalar call returns
            // null, the folio itself is used.
            object master = DbHelper.Scalar("select masterfolioid from folios where id = @p0", folio) ?? folio;
            // With no current shift the charge is written with a null shift id.
            object workShiftId = HotelEnvironmentSetting.CurrentWorkShift == null ? null : (object)HotelEnvironmentSetting.CurrentWorkShift.Id;
            DbHelper.Execute("insert into chargepayments (id, no, folioid, masterfolioid, registrationguestid, roomno, balanceaccounttypeno, itemid, isdebit, " +
                "debit, credit, occurdate, businessdate, cashierid, workshiftid, description, isautopost, isadjustmentbalance, isstrikeabalance, istransfer, isvoid, status) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, '02', @p6, true, @p7, 0, @p8, @p9, @p10, @p11, @p12, false, false, false, false, false, 1)",
                chargePaymentId, no, folio, master, registrationGuestId, roomNo, chargeId, amount, HsHotelEnvironment.GetServerDatetime(),
                HotelEnvironmentSetting.HotelBusinessDate.Date, HsHotelEnvironment.CurrentOperator.Id, workShiftId, description);
            // Sale lines are written after the charge so they can carry its new id, and the charge
            // is then reread from the view; if the view does not return it, null is returned.
            SaveSales(sales, chargePaymentId);
            return GetChargePayment(chargePaymentId);
        }

        /// <summary>
        /// 修改房务入账：原入账作废，按修改后的商品另记一笔，返回新的入账
        /// </summary>
        public AccountDataSet.V_ChargePaymentsRow ModifyCommodities(Guid chargePaymentId, HouseKeepingDataSet.CommoditiesSaleDataTable sales, string roomNo,
            Guid folioId, int chargeId, string no, decimal amount, string description, Guid registrationGuestId)
        {
            // The old charge is voided rather than deleted, while its sale lines are deleted
            // outright, so only the new charge keeps line detail.
            DbHelper.Execute("update chargepayments set isvoid = true where id = @p0", chargePaymentId);
            DbHelper.Execute("delete from commoditiessale where chargepaymentid = @p0", chargePaymentId);
            HouseKeepingDataSet.CommoditiesSaleDataTable copy = new HouseKeepingDataSet.CommoditiesSaleDataTable();
            // Only rows not marked deleted are copied into a fresh table, which is then posted as
            // a new charge.
            foreach (HouseKeepingDataSet.CommoditiesSaleRow row in sales)
            {
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    copy.ImportRow(row);
                }
            }
            return EnterCommodities(copy, roomNo, folioId, chargeId, no, amount, description, registrationGuestId);
        }

        /// <summary>
        /// 把商品售出行记到入账 chargePaymentId 下
        /// </summary>
        private void SaveSales(HouseKeepingDataSet.CommoditiesSaleDataTable sales, Guid chargePaymentId)
        {
            foreach (HouseKeepingDataSet.CommoditiesSaleRow row in sales)
            {
                if (row.RowState == System.Data.DataRowState.Deleted)
                {
                    continue;
                }
                // When the row has no number or name, the commodity's own value found by
                // commodityid is used, and '' when that is missing too; other null fields are
                // written as database nulls.
                DbHelper.Execute("insert into commoditiessale (id, commodityid, chargepaymentid, price, costprice, quantity, amount, no, commodityname) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, coalesce(@p7, (select no from commodities where id = @p1), ''), " +
                    "coalesce(@p8, (select commodityname from commodities where id = @p1), ''))",
                    Guid.NewGuid(), row.IsCommodityIdNull() ? (object)null : row.CommodityId, chargePaymentId,
                    row.IsPriceNull() ? (object)null : row.Price, row.IsCostPriceNull() ? (object)null : row.CostPrice,
                    row.IsQuantityNull() ? (object)null : row.Quantity, row.IsAmountNull() ? (object)null : row.Amount,
                    row.IsNoNull() ? null : row.No, row.IsCommodityNameNull() ? null : row.CommodityName);
            }
        }

        /// <summary>
        /// 一笔入账（视图 V_ChargePayments）
        /// </summary>
        private AccountDataSet.V_ChargePaymentsRow GetChargePayment(Guid chargePaymentId)
        {
            AccountDataSet.V_ChargePaymentsDataTable table = DbHelper.Fill(new AccountDataSet.V_ChargePaymentsDataTable(),
                "select * from v_chargepayments where chargepaymentid = @p0", chargePaymentId);
            // Null when the view has no row for the id.
            return table.Count > 0 ? table[0] : null;
        }
    }
}
