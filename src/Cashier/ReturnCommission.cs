/*
 * Manages commission vouchers and their per-room detail lines, which are stored as chargepayments
 * rows linked by ReturnCommissionId. GetCurrentNo proposes a voucher number. SaveReturnCommission
 * checks the voucher against its details and writes both tables. StrikeReturnCommission moves a
 * voucher from StatusNew to StatusStruck and voids its details. CurrentReturnCommissionQuery lists
 * StatusNew vouchers of the current business day.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 佣金（返给带客人来的人）：佣金单（ReturnCommission）及其按房间的明细（CommissionChargePayments，存于 ChargePayments，带 ReturnCommissionId）
    /// </summary>
    public class ReturnCommission
    {
        /// <summary>佣金单状态：新建（EnumReturnCommission.NewBuild）</summary>
        public const int StatusNew = 0;
        /// <summary>佣金单状态：已冲账</summary>
        public const int StatusStruck = 8;

        /// <summary>
        /// 新佣金单号：YJ + 年月日 + 当天序号（三位）
        /// </summary>
        public bool GetCurrentNo(ref string currentNo, ref string errorMessage)
        {
            try
            {
                string prefix = "YJ" + DateTime.Now.ToString("yyyyMMdd");
                // Starts from today's count, then steps up until a number is free. Example: with
                // YJ…001 and YJ…003 taken, count 2 gives 003, which is taken, so 004 is returned.
                int count = Convert.ToInt32(DbHelper.Scalar("select count(*) from returncommission where no like @p0", prefix + "%"));
                string no;
                do
                {
                    count++;
                    no = prefix + count.ToString("000");
                }
                while (DbHelper.Scalar("select 1 from returncommission where no = @p0", no) != null);
                currentNo = no;
                return true;
            }
            catch (Exception ex)
            {
                // Errors come back through errorMessage instead of being thrown, and currentNo is
                // left unchanged.
                errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 存佣金单与其明细（单号不能重复，金额须为明细之和），佣金单记下明细的房号
        /// </summary>
        public void SaveReturnCommission(CommissionDataSet.ReturnCommissionRow row, CommissionDataSet.CommissionChargePaymentsDataTable details)
        {
            if (row.IsNoNull() || row.No.Trim() == "") throw new Exception("请输入单据号！");
            if (DbHelper.Scalar("select 1 from returncommission where no = @p0", row.No) != null) throw new Exception("单据号重复！");
            decimal sum = 0;
            System.Collections.Generic.List<string> rooms = new System.Collections.Generic.List<string>();
            foreach (CommissionDataSet.CommissionChargePaymentsRow d in details)
            {
                // Deleted detail rows are skipped, since their values cannot be read, and they add
                // nothing to the sum.
                if (d.RowState == System.Data.DataRowState.Deleted) continue;
                sum += d.IsDebitNull() ? 0 : d.Debit;
                // Each room is collected once, in first-seen order: details for 101, 102, 101 give
                // "101,102".
                if (!d.IsRoomNoNull() && !rooms.Contains(d.RoomNo)) rooms.Add(d.RoomNo);
                d.ReturnCommissionId = row.Id;
                // Only details without a number or description get generated values; values the
                // caller set are kept.
                if (d.IsNoNull()) d.No = GuestFolio.NewNo();
                if (d.IsDescriptionNull()) d.Description = "佣金 " + row.No;
            }
            // The match must be exact, with null debits and a null amount counted as 0. Nothing is
            // written when this throws, though the details already carry the voucher Id.
            if (sum != (row.IsAmountNull() ? 0 : row.Amount)) throw new Exception("佣金金额与明细合计不符！");
            // 关联房号：明细所记的房间（当日佣金、佣金查询的房号）
            if (row.IsRelevanceRoomNoNull()) row.RelevanceRoomNo = string.Join(",", rooms);
            // A new detached row is added to its table so that the update inserts it.
            if (row.RowState == System.Data.DataRowState.Detached) ((CommissionDataSet.ReturnCommissionDataTable)row.Table).AddReturnCommissionRow(row);
            DbHelper.Update(row.Table, "returncommission");
            DbHelper.Update(details, "chargepayments");
        }

        /// <summary>
        /// 佣金冲账：佣金单记为已冲账（冲账时间、原因、操作员），其明细作废
        /// </summary>
        public void StrikeReturnCommission(Guid returnCommissionId, string reason)
        {
            object status = DbHelper.Scalar("select status from returncommission where id = @p0", returnCommissionId);
            if (status == null) throw new Exception("佣金单不存在！");
            // A voucher that is already struck is refused, so the strike date, reason and operator
            // keep their first values.
            if (Convert.ToInt32(status) == StatusStruck) throw new Exception("佣金单已冲账！");
            // With no current operator, Guid.Empty is stored as the striking operator.
            Guid operatorId = Obneza.Common.HsHotelEnvironment.CurrentOperator == null ? Guid.Empty : Obneza.Common.HsHotelEnvironment.CurrentOperator.Id;
            DbHelper.Execute("update returncommission set status = @p1, strikedate = @p2, strikereason = @p3, strikeoperatorid = @p4 where id = @p0",
                returnCommissionId, StatusStruck, DateTime.Now, reason, operatorId);
            DbHelper.Execute("update chargepayments set isvoid = true where returncommissionid = @p0", returnCommissionId);
        }

        /// <summary>
        /// 当前营业日的有效佣金单：佣金类型、班次、操作员、批准人、付款方式按 Id（like），领取人、房号按 like
        /// </summary>
        public CommissionDataSet.V_ReturnCommissionDataTable CurrentReturnCommissionQuery(string commissionType, string workShift, string operatorId,
            string approver, string recipients, string payment, string roomNo)
        {
            // Each filter is a like pattern, so "%" matches all, and coalesce lets null columns
            // match "%" too. A room pattern of "%" skips the room test; any other pattern matches
            // a voucher's stored room list or the room of any of its detail rows.
            return DbHelper.Fill(new CommissionDataSet.V_ReturnCommissionDataTable(),
                "select v.* from v_returncommission v where v.status = @p0 and v.businessdate = @p1 " +
                "and coalesce(v.commissiontypeid::varchar, '') like @p2 and coalesce(v.workshiftid::varchar, '') like @p3 " +
                "and coalesce(v.operatorid::varchar, '') like @p4 and coalesce(v.commissionapproverid::varchar, '') like @p5 " +
                "and coalesce(v.recipients, '') like @p6 and coalesce(v.paymentid::varchar, '') like @p7 " +
                "and (@p8 = '%' or coalesce(v.relevanceroomno, '') like @p8 or exists (select 1 from chargepayments c where c.returncommissionid = v.id and c.roomno like @p8)) " +
                "order by v.occurdate",
                StatusNew, HotelEnvironmentSetting.HotelBusinessDate.Date, commissionType, workShift, operatorId, approver, recipients, payment, roomNo);
        }
    }
}
