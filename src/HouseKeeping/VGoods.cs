/*
 * Tracks borrowed and returned items as goodsbills rows. BorrowGoodsBill inserts lending lines
 * whose outstanding count starts at the quantity lent. ReturnGoodsBill deducts returns from the
 * oldest outstanding lending lines of the same registration and item, then adds a return line. The
 * query methods filter on RequireReturn to find what is still owed by room, registration or master
 * folio. The outstanding count canreturn is the state these share: lending sets it, returning
 * lowers it, and a line drops out of every RequireReturn query once it reaches zero.
 */
using System;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 借物管理：借物单、还物单（GoodsBills。借物行 IsReturnBill 为假，canreturn 为尚未归还的数量、Amount 为借出占用的数量，
    /// CompleteStatus 0 未还清、1 已还清；还物行 IsReturnBill 为真、CompleteStatus 2）
    /// </summary>
    public class VGoods
    {
        /// <summary>
        /// 尚未还清的借物行的条件
        /// </summary>
        private const string RequireReturn = " not coalesce(isreturnbill, false) and coalesce(canreturn, 0) > 0 ";

        /// <summary>
        /// 可借出（未停用）的物品及其剩余数量
        /// </summary>
        public CommonInfo4HotelDataSet.V_GoodsDataTable GetActiveGoods()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_GoodsDataTable(),
                "select * from v_goods where not coalesce(isinactive, false) order by no");
        }

        /// <summary>
        /// 所有尚未还清的借物行
        /// </summary>
        public CommonInfo4HotelDataSet.V_BillsGoodsDataTable GetBillsGoods()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_BillsGoodsDataTable(),
                "select * from v_billsgoods where" + RequireReturn + "order by roomno");
        }

        /// <summary>
        /// 借物或还物单号：前缀（J 借、H 还）+ 房号 + 时间
        /// </summary>
        public void GetGoodsBillNo(string prefix, string roomNo, ref string no)
        {
            // The number is the prefix, the room number and a 12-digit yyMMddHHmmss server time;
            // for example, prefix J and room 808 give 16 characters.
            no = prefix + roomNo + HsHotelEnvironment.GetServerDatetime().ToString("yyMMddHHmmss");
        }

        /// <summary>
        /// 保存借物单：每行借出 canreturn 件
        /// </summary>
        public void BorrowGoodsBill(CommonInfo4HotelDataSet.V_GoodsBillsDataTable bill)
        {
            // Rows without their own BillId share this id, so one call forms one bill.
            Guid billId = Guid.NewGuid();
            foreach (CommonInfo4HotelDataSet.V_GoodsBillsRow row in bill)
            {
                // canreturn is written to both canreturn and amount, so both start at the quantity
                // lent; a null price becomes 0 and a null operator becomes the current operator.
                DbHelper.Execute("insert into goodsbills (id, billid, billno, goodid, price, operatorid, occurdate, registrationformid, registrationgroupid, " +
                    "roomno, isreturnbill, completestatus, canreturn, comment, amount, isreturn) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, false, 0, @p10, @p11, @p10, false)",
                    Guid.NewGuid(), row.IsBillIdNull() ? billId : row.BillId, row.BillNo, row.goodid, row.IsPriceNull() ? 0m : row.Price,
                    row.IsoperatorIdNull() ? HsHotelEnvironment.CurrentOperator.Id : row.operatorId, HsHotelEnvironment.GetServerDatetime(),
                    row.RegistrationFormId, row.IsRegistrationGroupIdNull() ? (object)null : row.RegistrationGroupId, row.RoomNo,
                    row.canreturn, row.IsCommentNull() ? null : row.Comment);
            }
        }

        /// <summary>
        /// 保存还物单：记还物行，并从该登记单同一物品最早的借物行中扣减未还数量，扣完的借物行为已还清
        /// </summary>
        public void ReturnGoodsBill(CommonInfo4HotelDataSet.V_GoodsBillsDataTable bill)
        {
            foreach (CommonInfo4HotelDataSet.V_GoodsBillsRow row in bill)
            {
                // rest is the quantity still to be taken off lending lines for this return row.
                int rest = row.canreturn;
                // Outstanding lending lines for the same registration and item, oldest first, so
                // returns clear the earliest loans first.
                CommonInfo4HotelDataSet.V_GoodsBillsDataTable open = DbHelper.Fill(new CommonInfo4HotelDataSet.V_GoodsBillsDataTable(),
                    "select * from v_goodsbills where registrationformid = @p0 and goodid = @p1 and" + RequireReturn + "order by occurdate",
                    row.RegistrationFormId, row.goodid);
                int owed = 0;
                foreach (CommonInfo4HotelDataSet.V_GoodsBillsRow line in open)
                {
                    owed += line.canreturn;
                }
                // The whole return is checked against the total owed before any update, so an
                // excess throws with nothing deducted for this row.
                if (rest > owed)
                {
                    throw new InvalidOperationException(row.GoodsName + "归还数量超过未还数量！");
                }
                // Worked example: lines owing 2 and 3 and a return of 4 take 2 from the first
                // line, leaving it at 0 and settled, then 2 from the second, leaving 1 and open; a
                // return of 6 would have been rejected above as more than the 5 owed.
                foreach (CommonInfo4HotelDataSet.V_GoodsBillsRow line in open)
                {
                    if (rest <= 0) break;
                    int take = Math.Min(rest, line.canreturn);
                    // In SQL every right-hand expression of SET reads the row's values from before
                    // the update, so the case test and isreturn both use the reduced count,
                    // matching the canreturn change.
                    DbHelper.Execute("update goodsbills set canreturn = canreturn - @p0, amount = amount - @p0, " +
                        "completestatus = case when canreturn - @p0 <= 0 then 1 else 0 end, isreturn = (canreturn - @p0 <= 0) where id = @p1", take, line.id);
                    rest -= take;
                }
                // The return line itself has price 0, is flagged as a return with status 2 and
                // carries the returned quantity in canreturn and amount; RequireReturn excludes it
                // through isreturnbill.
                DbHelper.Execute("insert into goodsbills (id, billid, billno, goodid, price, operatorid, occurdate, registrationformid, registrationgroupid, " +
                    "roomno, isreturnbill, completestatus, canreturn, comment, amount, isreturn) values (@p0, @p1, @p2, @p3, 0, @p4, @p5, @p6, @p7, @p8, true, 2, @p9, @p10, @p9, true)",
                    Guid.NewGuid(), row.BillId, row.BillNo, row.goodid, row.operatorId, row.Occurdate, row.RegistrationFormId,
                    row.IsRegistrationGroupIdNull() ? (object)null : row.RegistrationGroupId, row.RoomNo, row.canreturn, row.IsCommentNull() ? null : row.Comment);
            }
        }

        /// <summary>
        /// 有未还物品的在住房间
        /// </summary>
        public CommonInfo4HotelDataSet.V_GoodsBillsRoomDataTable GetRoomNo4GoodsBill()
        {
            // Rooms are selected through any registration that still has an outstanding lending
            // line.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_GoodsBillsRoomDataTable(),
                "select * from v_goodsbillsroom where registrationformid in (select registrationformid from goodsbills where" + RequireReturn + ") order by roomno");
        }

        /// <summary>
        /// 某房间（有未还物品时）的在住登记
        /// </summary>
        public CommonInfo4HotelDataSet.V_GoodsBillsRoomDataTable GetRoomNo4GoodsBIllByRoomNo(string roomNo)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_GoodsBillsRoomDataTable(),
                "select * from v_goodsbillsroom where roomno = @p0 and registrationformid in (select registrationformid from goodsbills where" + RequireReturn + ")", roomNo);
        }

        /// <summary>
        /// 登记单尚未归还的借物
        /// </summary>
        public CommonInfo4HotelDataSet.V_BillsGoodsDataTable GetRoomNoGoodsRequireReturnByRegistrationFormId(Guid registrationFormId)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_BillsGoodsDataTable(),
                "select * from v_billsgoods where registrationformid = @p0 and" + RequireReturn, registrationFormId);
        }

        /// <summary>
        /// 主账户（含联房各账户）下各登记单尚未归还的借物
        /// </summary>
        public CommonInfo4HotelDataSet.V_BillsGoodsDataTable GetGoodsRequireReturnByMasterFolioId(Guid masterFolioId)
        {
            // A registration counts when its folio is the master folio itself or points to it.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_BillsGoodsDataTable(),
                "select * from v_billsgoods where registrationformid in (select rf.id from registrationforms rf join folios f on f.id = rf.folioid " +
                "where f.masterfolioid = @p0 or f.id = @p0) and" + RequireReturn + "order by roomno", masterFolioId);
        }

        /// <summary>
        /// 登记单的借还物品明细
        /// </summary>
        public CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable GetRoomGoodDetailsbyRegistrationFormId(Guid registrationFormId)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable(),
                "select * from v_goodsbilldetails where registrationformid = @p0 order by occurdate", registrationFormId);
        }

        /// <summary>
        /// 登记单的借物单、还物单（每张单一行）
        /// </summary>
        public CommonInfo4HotelDataSet.V_GoodsBill4RegisraionFormDataTable GetGoodsBillByRegistrationFormId(Guid registrationFormId)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_GoodsBill4RegisraionFormDataTable(),
                "select * from v_goodsbill4regisraionform where registrationformid = @p0 order by occurdate", registrationFormId);
        }

        /// <summary>
        /// 一张借物单或还物单的明细
        /// </summary>
        public CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable GetGoodsBillDetailsByGoodsBillId(Guid goodsBillId)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_GoodsBIllDetailsDataTable(),
                "select * from v_goodsbilldetails where goodsbillid = @p0 order by occurdate", goodsBillId);
        }
    }
}
