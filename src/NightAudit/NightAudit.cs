/*
 * Runs the night audit for a fiscal date in two ordered steps. PostRoomCharge reads the current
 * in-house stays with PostRoomAndChargeSql. Inside one transaction it writes one debit charge row
 * per stay plus a log_postroomcharge row. DailyCarryOver throws until that log row exists for the
 * date, and then writes a log_dailycarryover row. Each step checks its own log table first, so a
 * repeat call for a date that is already done throws before anything is written.
 */
using System;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.NightAudit
{
    /// <summary>
    /// 夜间审核：房租过账（在住客人每晚一次房费）与日结转（营业日期前移一天）
    /// </summary>
    public class NightAudit
    {
        /// <summary>
        /// 房租过账的消费项目：房费（Charges.Id = 1）
        /// </summary>
        private const int RoomChargeItemId = 1;

        /// <summary>
        /// 在住（钟点房除外）的登记单：要过账的房费清单。房费由团体付（ChargesPaidByGroup）时记到团体账，否则记到房间账
        /// </summary>
        private const string PostRoomAndChargeSql =
            "select rf.id, f.acano, g.guestname as acaname, rf.roomno, g.guestname, rf.roomrate, rf.arrivaldate, rf.departuredate, " +
            "rt.roomtypename, rrt.roomratetypename, rf.roomratediscountreason, rf.remarks, grp.groupname, h.id as registrationguestid, " +
            "case when coalesce(pg.ispaidbygroup, false) and grp.folioid is not null then grp.folioid else rf.folioid end as postfolioid, " +
            "case when coalesce(pg.ispaidbygroup, false) and grp.folioid is not null then grp.folioid else coalesce(f.masterfolioid, rf.folioid) end as postmasterfolioid " +
            "from registrationforms rf " +
            "join lateral (select * from registrationguests y where y.registrationformid = rf.id and y.status = 2 " +
            "order by y.ishost desc nulls last limit 1) h on true " +
            "left join guests g on g.id = h.guestid " +
            "left join folios f on f.id = rf.folioid " +
            "left join roomtypes rt on rt.id = rf.roomtypeid " +
            "left join roomratetypes rrt on rrt.id = rf.roomratetypeid " +
            "left join registrationgroups grp on grp.id = rf.registrationgroupid " +
            "left join chargespaidbygroup pg on pg.groupid = grp.id and pg.chargeid = 1 " +
            "where not coalesce(rf.ishourroom, false) ";

        /// <summary>
        /// 当前在住客人（钟点房除外）的房费清单
        /// </summary>
        public NightAuditDataSet.V_PostRoomAndChargeDataTable GetPostRoomAndCharge()
        {
            // This is the same query that PostRoomCharge posts from, with room-number ordering
            // appended; the constant ends in a space, so the concatenation stays valid SQL.
            return DbHelper.Fill(new NightAuditDataSet.V_PostRoomAndChargeDataTable(), PostRoomAndChargeSql + "order by rf.roomno");
        }

        /// <summary>
        /// 最近一次过账记录
        /// </summary>
        public NightAuditDataSet.Log_PostRoomChargeDataTable GetLastLog_PostRoomCharge()
        {
            // Rows are newest by fiscal date, and post time breaks ties within a date; the table
            // is empty when nothing has been posted yet.
            return DbHelper.Fill(new NightAuditDataSet.Log_PostRoomChargeDataTable(),
                "select * from log_postroomcharge order by postfiscaldate desc, posttime desc limit 1");
        }

        /// <summary>
        /// 某营业日的过账记录
        /// </summary>
        public NightAuditDataSet.Log_PostRoomChargeDataTable GetLog_PostRoomChargeByFiscalDate(DateTime fiscalDate)
        {
            // Only the date part is passed, so any time of day on the same day looks up the same
            // fiscal date.
            return DbHelper.Fill(new NightAuditDataSet.Log_PostRoomChargeDataTable(),
                "select * from log_postroomcharge where postfiscaldate = @p0", fiscalDate.Date);
        }

        /// <summary>
        /// 某营业日的日结转记录
        /// </summary>
        public NightAuditDataSet.Log_DailyCarryOverDataTable GetLog_DailyCarryOverByFiscalDate(DateTime fiscalDate)
        {
            // DailyCarryOver uses this lookup to refuse a second carry-over of the same day.
            return DbHelper.Fill(new NightAuditDataSet.Log_DailyCarryOverDataTable(),
                "select * from log_dailycarryover where fiscaldate = @p0", fiscalDate.Date);
        }

        /// <summary>
        /// 房租过账：给每个在住登记单（钟点房除外）记一晚房费，每个营业日只能过账一次；写过账记录
        /// </summary>
        public void PostRoomCharge(DateTime fiscalDate, Guid operatorId)
        {
            // The date is normalised before the duplicate check, so the check, the charges'
            // businessdate and the log row all use the same midnight value.
            fiscalDate = fiscalDate.Date;
            // A posting log row for this date means the night was already posted; throwing here
            // leaves nothing written.
            if (GetLog_PostRoomChargeByFiscalDate(fiscalDate).Count > 0)
            {
                throw new InvalidOperationException(fiscalDate.ToString("yyyy-MM-dd") + "已经过账，每天只能过账一次！");
            }
            Guid cashierId = operatorId;
            // One server timestamp is taken and reused for every charge's occurdate and for the
            // log's posttime, so all rows of one run share it.
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            // The shift id is boxed into object, so a missing shift can travel as null and be
            // turned into DBNull by the parameter loop below.
            object workShiftId = HotelEnvironmentSetting.CurrentWorkShift == null ? null : (object)HotelEnvironmentSetting.CurrentWorkShift.Id;
            using (var conn = DbHelper.Open())
            using (var tran = conn.BeginTransaction())
            {
                // The stay list is read again on this connection and transaction, so the rows
                // posted are the ones seen inside this run, not a list fetched earlier through
                // GetPostRoomAndCharge.
                var stays = new System.Data.DataTable();
                using (var cmd = new Npgsql.NpgsqlCommand(PostRoomAndChargeSql, conn, tran))
                using (var adapter = new Npgsql.NpgsqlDataAdapter(cmd))
                {
                    adapter.Fill(stays);
                }
                foreach (System.Data.DataRow stay in stays.Rows)
                {
                    using (var cmd = new Npgsql.NpgsqlCommand(
                        "insert into chargepayments (id, no, folioid, masterfolioid, registrationguestid, roomno, balanceaccounttypeno, itemid, isdebit, debit, credit, " +
                        "occurdate, businessdate, cashierid, workshiftid, description, isautopost, isadjustmentbalance, isstrikeabalance, istransfer, isvoid, status) " +
                        "values (@p0, @p1, @p2, @p3, @p4, @p5, '02', @p6, true, @p7, 0, @p8, @p9, @p10, @p11, @p12, true, false, false, false, false, 1)", conn, tran))
                    {
                        // The args must follow @p0..@p12 in the SQL. p2 and p3 take postfolioid
                        // and postmasterfolioid: the group folio when the group pays the room
                        // charge, otherwise the room folio and its master. A null room rate posts
                        // as 0. Example: a stay at rate 288 in a paid-by-group group with folio G
                        // gets folioid G, masterfolioid G and debit 288.
                        object[] args = { Guid.NewGuid(), now.ToString("yyyyMMddHHmmssfff"), stay["postfolioid"], stay["postmasterfolioid"], stay["registrationguestid"],
                            stay["roomno"], RoomChargeItemId, stay["roomrate"] == DBNull.Value ? 0m : stay["roomrate"], now, fiscalDate,
                            cashierId, workShiftId, "夜审过账房费 " + fiscalDate.ToString("yyyy-MM-dd") };
                        for (int i = 0; i < args.Length; i++)
                        {
                            // Null entries, such as a missing work shift, are sent as
                            // DBNull.Value, which is how ADO.NET writes SQL NULL.
                            cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                        }
                        cmd.ExecuteNonQuery();
                    }
                }
                // The log row goes into the same transaction, so the charges and the once-per-day
                // marker are committed together or not at all.
                using (var cmd = new Npgsql.NpgsqlCommand(
                    "insert into log_postroomcharge (id, postfiscaldate, posttime, operatorid) values (@p0, @p1, @p2, @p3)", conn, tran))
                {
                    cmd.Parameters.AddWithValue("p0", Guid.NewGuid());
                    cmd.Parameters.AddWithValue("p1", fiscalDate);
                    cmd.Parameters.AddWithValue("p2", now);
                    cmd.Parameters.AddWithValue("p3", cashierId);
                    cmd.ExecuteNonQuery();
                }
                // If anything throws before this line, the transaction is disposed uncommitted and
                // no charge or log row is kept.
                tran.Commit();
            }
        }

        /// <summary>
        /// 日结转：该营业日须已过账且未结转；写日结转记录，营业日期随之变为次日
        /// </summary>
        public void DailyCarryOver(DateTime fiscalDate, Guid operatorId)
        {
            // The same date normalisation as in PostRoomCharge is applied, so both log lookups
            // match.
            fiscalDate = fiscalDate.Date;
            // This enforces the order of the steps: the day's room charges must be posted before
            // the day can be carried over.
            if (GetLog_PostRoomChargeByFiscalDate(fiscalDate).Count == 0)
            {
                throw new InvalidOperationException(fiscalDate.ToString("yyyy-MM-dd") + "尚未过账，请先做房租过账！");
            }
            if (GetLog_DailyCarryOverByFiscalDate(fiscalDate).Count > 0)
            {
                throw new InvalidOperationException(fiscalDate.ToString("yyyy-MM-dd") + "已经日结转！");
            }
            // Only the carry-over log row is written, with the server time as carryovertime; no
            // other table is touched here.
            DbHelper.Execute("insert into log_dailycarryover (id, fiscaldate, carryovertime, operatorid) values (@p0, @p1, @p2, @p3)",
                Guid.NewGuid(), fiscalDate, HsHotelEnvironment.GetServerDatetime(), operatorId);
        }
    }
}
