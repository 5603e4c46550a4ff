/*
 * Queries start-work and handover records and builds per-shift reconciliation lists of a cashier's
 * payments, refunds and checkout tickets. All three lists share one result table type.
 * GetRelieve4EmployeeDuiZhang can therefore read the operator, shift and business date from a
 * handover row and pass them to whichever list is asked for. UpdateHotelStartWork writes
 * start-work edits back by primary key through DbHelper.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 人员交班：上班记录（Hotel_StartWork）与交班记录（Hotel_Relieve，Status 1 上班中、2 已交班）
    /// </summary>
    public class WorkShift4Employee
    {
        /// <summary>
        /// 操作员在某营业日某班次的上班记录
        /// </summary>
        public NightAuditDataSet.Hotel_StartWorkDataTable GetHotelStartWork(Guid employeeId, DateTime businessDate, int workShiftId)
        {
            // Only the date part of businessDate is passed, so any time of day selects the same
            // day's rows.
            return DbHelper.Fill(new NightAuditDataSet.Hotel_StartWorkDataTable(),
                "select * from hotel_startwork where employeeid = @p0 and buesinessdate = @p1 and workshiftid = @p2",
                employeeId, businessDate.Date, workShiftId);
        }

        /// <summary>
        /// 操作员在某营业日各班次的上班记录
        /// </summary>
        public NightAuditDataSet.Hotel_StartWorkDataTable GetHotelStartWorkByEmployeeIdAndBusinessDate(Guid employeeId, DateTime businessDate)
        {
            // Rows come in begin-time order, so the first row is that day's earliest start.
            return DbHelper.Fill(new NightAuditDataSet.Hotel_StartWorkDataTable(),
                "select * from hotel_startwork where employeeid = @p0 and buesinessdate = @p1 order by begintime",
                employeeId, businessDate.Date);
        }

        /// <summary>
        /// 保存上班记录
        /// </summary>
        public int UpdateHotelStartWork(NightAuditDataSet.Hotel_StartWorkDataTable startWork)
        {
            // Returns the number of inserted, changed and deleted rows written to hotel_startwork.
            return DbHelper.Update(startWork, "hotel_startwork");
        }

        /// <summary>
        /// 操作员（按编号）在某营业日的交班记录
        /// </summary>
        public NightAuditDataSet.Hotel_RelieveDataTable GetRelieveByEmployeeAndBusinessDate(string employeeNo, DateTime businessDate)
        {
            // Matches by employee number through the join, adding employeename to each row;
            // handover rows with no matching employee are left out.
            return DbHelper.Fill(new NightAuditDataSet.Hotel_RelieveDataTable(),
                "select r.*, e.employeename from hotel_relieve r join employees e on e.id = r.employeeid where e.employeeno = @p0 and r.businessdate = @p1 order by r.begintime",
                employeeNo, businessDate.Date);
        }

        /// <summary>
        /// 收银员在某营业日某班次收的付款（未作废、非返佣；金额大于零为收款，小于零为退款）
        /// </summary>
        private const string ShiftPaymentsSql =
            "select cp.id, cp.no, cp.roomno, g.guestname, pm.paymentmethodname as itemname, {0} as amount, cp.occurdate " +
            "from chargepayments cp left join paymentmethods pm on pm.id = cp.itemid " +
            "left join registrationguests rg on rg.id = cp.registrationguestid left join guests g on g.id = rg.guestid " +
            "where cp.balanceaccounttypeno = '01' and not coalesce(cp.isvoid, false) and cp.returncommissionid is null " +
            "and cp.cashierid = @p0 and cp.workshiftid = @p1 and date_trunc('day', cp.businessdate) = @p2 and {1} order by cp.occurdate";

        /// <summary>
        /// 本班收款：操作员在该班次收的每笔付款（结算方式、金额）
        /// </summary>
        public NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable GetHotelRelieve4EmployeeCurrentWorkInCome(Guid employeeId, int workShiftId, DateTime businessDate)
        {
            // Fills the template with the credit as the amount and keeps only positive credits, so
            // a zero credit appears in neither this list nor the refund list. The template keeps
            // account type '01' payments, excludes voids (NULL counts as not void) and
            // commission-linked payments, and truncates businessdate to the day.
            return DbHelper.Fill(new NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable(),
                string.Format(ShiftPaymentsSql, "cp.credit", "cp.credit > 0"), employeeId, workShiftId, businessDate.Date);
        }

        /// <summary>
        /// 本班退款：操作员在该班次退的每笔款（负的付款，金额记为退出的正数）
        /// </summary>
        public NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable GetHotelRelieve4EmployeeCurrentWorkReturn(Guid employeeId, int workShiftId, DateTime businessDate)
        {
            // Negating the credit lists refunds as positive amounts; for example, a credit of -50
            // shows as 50.
            return DbHelper.Fill(new NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable(),
                string.Format(ShiftPaymentsSql, "- cp.credit", "cp.credit < 0"), employeeId, workShiftId, businessDate.Date);
        }

        /// <summary>
        /// 本班结账：操作员在该班次开的结账单（未作废；房号、宾客、所用结算方式、结账金额）
        /// </summary>
        public NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable GetHotelRelieve4EmployeeCurrentWorkCheckOut(Guid employeeId, int workShiftId, DateTime businessDate)
        {
            // itemname joins the distinct payment method names used on the ticket with commas,
            // taking only its non-void type '01' payments, and is NULL when there are none. The
            // left join keeps tickets without a matching folio, leaving their room and guest
            // empty.
            return DbHelper.Fill(new NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable(),
                "select bt.id, bt.no, gf.roomno, gf.guestname, " +
                "(select string_agg(distinct pm.paymentmethodname, ',') from chargepayments cp join paymentmethods pm on pm.id = cp.itemid " +
                "where cp.balanceticketid = bt.id and cp.balanceaccounttypeno = '01' and not coalesce(cp.isvoid, false)) as itemname, " +
                "bt.payamount as amount, bt.occurdate " +
                "from balancetickets bt left join v_guestfolios gf on gf.folioid = bt.folioid " +
                "where not coalesce(bt.isvoid, false) and bt.cashierid = @p0 and bt.workshiftid = @p1 and date_trunc('day', bt.businessdate) = @p2 order by bt.occurdate",
                employeeId, workShiftId, businessDate.Date);
        }

        /// <summary>
        /// 交班记录的对账：按交班记录（Hotel_Relieve.Id）的操作员、班次、营业日取本班的收款（InCome）、退款（ReturnMoney）或结账（CheckOut）；
        /// 没有该交班记录时为空表
        /// </summary>
        public NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable GetRelieve4EmployeeDuiZhang(Guid relieveId, string type)
        {
            NightAuditDataSet.Hotel_RelieveDataTable relieve = DbHelper.Fill(new NightAuditDataSet.Hotel_RelieveDataTable(),
                "select * from hotel_relieve where id = @p0", relieveId);
            // An unknown id returns an empty table before type is checked, so a bad type paired
            // with a missing id does not throw.
            if (relieve.Count == 0)
            {
                return new NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable();
            }
            NightAuditDataSet.Hotel_RelieveRow row = relieve[0];
            // The type strings match case-sensitively; any other value throws ArgumentException.
            switch (type)
            {
                case "InCome":
                    return GetHotelRelieve4EmployeeCurrentWorkInCome(row.EmployeeId, row.WorkShiftId, row.BusinessDate);
                case "ReturnMoney":
                    return GetHotelRelieve4EmployeeCurrentWorkReturn(row.EmployeeId, row.WorkShiftId, row.BusinessDate);
                case "CheckOut":
                    return GetHotelRelieve4EmployeeCurrentWorkCheckOut(row.EmployeeId, row.WorkShiftId, row.BusinessDate);
                default:
                    throw new ArgumentException("对账类型应为 InCome、ReturnMoney 或 CheckOut", "type");
            }
        }
    }
}
