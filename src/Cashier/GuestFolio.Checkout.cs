/*
 * Carries out the folio changes behind checkout directly in the database. It covers full checkout
 * of an individual or a group, checkout of chosen group members and partial settlement. It also
 * handles one linked room leaving early, checkout on account, reversing a settlement, undoing a
 * checkout, linking and splitting rooms, and giving a group guest a folio of their own. Full
 * checkouts first call OpenFoliosUnder, which collects the folios that are not closed and throws
 * when there are none. They then call Settle, which needs the open lines to sum to zero, writes a
 * ticket through NewBalanceTicket, stamps the lines, closes the folios and runs Leave on each.
 * Room linking is kept in folios.masterfolioid and in the same column on unsettled charge lines.
 */
using System;
using System.Collections.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 宾客账务：结账、部分结账、退房、挂账、错账重结、联房/拆房、成员账户
    /// </summary>
    public partial class GuestFolio
    {
        /// <summary>宾客状态：在住</summary>
        private const int GuestInHouse = 2;
        /// <summary>宾客状态：结账（离店）</summary>
        private const int GuestCheckedOut = 4;
        /// <summary>房态：在住</summary>
        private const int RoomOccupied = 2;
        /// <summary>房态：走客房</summary>
        private const int RoomVacantDirty = 4;

        /// <summary>
        /// 散客结账（含好会员单据 Id）：主账户下全部账户的未结账目须已平（余额为零），开结账单，
        /// 账户记为已结，在住宾客离店，房间转走客房。返回本单消费合计
        /// </summary>
        public decimal Checkout4Resident_MemberOnLine(AccountDataSet.V_GuestFoliosRow folio, decimal credit, bool invoiceFlag, string invoiceNo,
            decimal invoiceValue, bool isGoodsBack, Guid memberOnLineId)
        {
            // Gathers the folio and every folio linked under it as master; throws if all of them
            // are closed.
            List<Guid> folios = OpenFoliosUnder("masterfolioid = @p0 or id = @p0", folio.FolioId);
            // The summed debits become both the returned total and the ticket's payamount.
            return Settle(folio.FolioId, folios, invoiceFlag, invoiceNo, invoiceValue, memberOnLineId, isGoodsBack);
        }

        /// <summary>
        /// 团体结账：团体账户与团体全部成员账户一起结
        /// </summary>
        public decimal Checkout4GroupGoods(AccountDataSet.V_GuestFoliosRow groupFolio, decimal credit, bool invoiceFlag, string invoiceNo,
            decimal invoiceValue, bool isGoodsBack)
        {
            // A folio without a group is settled as an individual one, with no member platform id.
            if (groupFolio.IsRegistrationGroupIdNull())
                return Checkout4Resident_MemberOnLine(groupFolio, credit, invoiceFlag, invoiceNo, invoiceValue, isGoodsBack, Guid.Empty);
            // Takes the group folio, every folio registered to the group, and anything linked
            // under the group folio; @p0 is the group id and @p1 the folio id.
            List<Guid> folios = OpenFoliosUnder("registrationgroupid = @p0 or id = @p1 or masterfolioid = @p1", groupFolio.RegistrationGroupId, groupFolio.FolioId);
            decimal pay = Settle(groupFolio.FolioId, folios, invoiceFlag, invoiceNo, invoiceValue, Guid.Empty, isGoodsBack);
            // The group record is closed only after Settle returns, so an unbalanced group keeps
            // its status because Settle throws first.
            DbHelper.Execute("update registrationgroups set status = @p1 where id = @p0", groupFolio.RegistrationGroupId, GuestCheckedOut);
            return pay;
        }

        /// <summary>
        /// 团体批量退房：团体成员账户中勾选的（账户 Id → 房号）逐个结账（账须已平），开结账单，账户记为已结，
        /// 宾客离店，房间转走客房；团体账户不动
        /// </summary>
        public void CheckOut4ResidentGoods_Group(Dictionary<Guid, string> selGuestsList, AccountDataSet.V_GuestFoliosDataTable groupFolios, bool invoiceFlag,
            string invoiceNo, decimal invoiceValue, bool isGoodsBack)
        {
            foreach (AccountDataSet.V_GuestFoliosRow folio in groupFolios)
            {
                // Only the dictionary keys decide which folios settle. Each chosen folio settles
                // alone with its own ticket, so one that does not balance throws and stops the
                // loop, and the folios before it stay settled.
                if (!selGuestsList.ContainsKey(folio.FolioId)) continue;
                Settle(folio.FolioId, OpenFoliosUnder("id = @p0", folio.FolioId), invoiceFlag, invoiceNo, invoiceValue, Guid.Empty, isGoodsBack);
            }
        }

        /// <summary>
        /// 部分结账：所选账目（付款与消费须相抵为零）开一张结账单，账户不结
        /// </summary>
        public void PayTheBills(IList<AccountDataSet.V_ChargePaymentsRow> chargeList, bool invoiceFlag, string invoiceNo, decimal invoiceValue, Guid folioId)
        {
            PayTheBills_MemberOnLine(chargeList, invoiceFlag, invoiceNo, invoiceValue, folioId, Guid.Empty);
        }

        /// <summary>
        /// 部分结账（含好会员单据 Id），返回本单消费合计
        /// </summary>
        public decimal PayTheBills_MemberOnLine(IList<AccountDataSet.V_ChargePaymentsRow> chargeList, bool invoiceFlag, string invoiceNo, decimal invoiceValue,
            Guid folioId, Guid memberOnLineId)
        {
            if (chargeList == null || chargeList.Count == 0) throw new Exception("请选择要结的账目！");
            List<Guid> ids = new List<Guid>();
            foreach (AccountDataSet.V_ChargePaymentsRow row in chargeList) ids.Add(row.ChargePaymentId);
            // Counts only lines that are still unsettled and not void. If three lines were picked
            // and one has been voided since, n is 2 instead of 3 and the settlement is refused.
            System.Data.DataTable dt = DbHelper.Fill(new System.Data.DataTable(),
                "select coalesce(sum(coalesce(credit, 0) - coalesce(debit, 0)), 0) as balance, coalesce(sum(debit), 0) as debit, count(*) as n " +
                "from chargepayments where id = any(@p0) and balanceticketid is null and not coalesce(isvoid, false)", ids.ToArray());
            if (Convert.ToInt32(dt.Rows[0]["n"]) != ids.Count) throw new Exception("账务明细有变化，请重新选择！");
            // Credits minus debits must come to exactly zero, for example a 300 charge with a 300
            // payment.
            if (Convert.ToDecimal(dt.Rows[0]["balance"]) != 0) throw new Exception("所选账目付款与消费不平，不能结账！");
            decimal pay = Convert.ToDecimal(dt.Rows[0]["debit"]);
            Guid ticketId = NewBalanceTicket(folioId, pay, invoiceFlag, invoiceNo, invoiceValue, memberOnLineId);
            // Only the chosen lines get the ticket; the folio's status does not change.
            DbHelper.Execute("update chargepayments set balanceticketid = @p1 where id = any(@p0)", ids.ToArray(), ticketId);
            return pay;
        }

        /// <summary>
        /// 联房中的一间先退房：该房宾客离店、房间转走客房，账留在主账户
        /// </summary>
        public void DepartRoom(CheckInDataSet.V_RegistrationGuestsRow registrationGuest, bool isGoodsBack)
        {
            // Falls back to the folio itself when the master query returns null.
            Guid master = (Guid)(DbHelper.Scalar("select masterfolioid from folios where id = @p0", registrationGuest.FolioId) ?? registrationGuest.FolioId);
            // A linked room's unsettled lines move under the master and its own folio is closed,
            // so the master's later Settle picks those lines up through masterfolioid.
            if (master != registrationGuest.FolioId)
            {
                DbHelper.Execute("update chargepayments set masterfolioid = @p1 where folioid = @p0 and balanceticketid is null", registrationGuest.FolioId, master);
                DbHelper.Execute("update folios set status = @p1 where id = @p0", registrationGuest.FolioId, (int)GuestFolioStatus.Closed);
            }
            // Checks out the guests of this registration form only.
            Leave("rf.id = @p0", registrationGuest.RegistrationFormId, isGoodsBack);
        }

        /// <summary>
        /// 账户所在主账户下还有别的未结账户（可以单房退房，不必整单结账）
        /// </summary>
        public bool CanDepartRoom(Guid folioId)
        {
            // A self-join that looks for another open folio with the same master; the folio itself
            // is excluded.
            return DbHelper.Scalar("select 1 from folios o join folios f on f.id = @p0 where o.masterfolioid = f.masterfolioid and o.id <> f.id and o.status = @p1 limit 1",
                folioId, (int)GuestFolioStatus.Open) != null;
        }

        /// <summary>
        /// 退房挂账：宾客离店、房间转走客房，账不结，账户记为挂账
        /// </summary>
        public void SuspendAccount(Guid folioId, bool isGoodsBack)
        {
            // Every folio under the master that is not closed is marked Unbalanced and its guests
            // leave; only one suspendfolios row is written, for the given folio id.
            List<Guid> folios = OpenFoliosUnder("masterfolioid = @p0 or id = @p0", folioId);
            foreach (Guid id in folios)
            {
                DbHelper.Execute("update folios set status = @p1 where id = @p0", id, (int)GuestFolioStatus.Unbalanced);
                Leave("rf.folioid = @p0", id, isGoodsBack);
            }
            // ReturnRoom deletes rows in this table by folio id to undo the suspension.
            DbHelper.Execute("insert into suspendfolios (id, folioid, suspendtime, operatorid) values (@p0, @p1, @p2, @p3)",
                Guid.NewGuid(), folioId, DateTime.Now, CurrentOperatorId());
        }

        /// <summary>
        /// 错账重结：结账单作废，其账目回到未结；宾客仍在住的回原账户，否则账户转退房挂账
        /// </summary>
        public void ReverseFolio(Guid balanceTicketId, string remark)
        {
            AccountDataSet.BalanceTicketsDataTable dt = GetBalanceTicketsById(balanceTicketId);
            if (dt.Rows.Count == 0) throw new Exception("结账单不存在！");
            // A ticket that is already void cannot be reversed again.
            if (!dt[0].IsIsVoidNull() && dt[0].IsVoid) throw new Exception("结账单已作废！");
            DbHelper.Execute("update balancetickets set isvoid = true, remarks = @p1 where id = @p0", balanceTicketId, remark);
            // The ticket's lines become unsettled again.
            DbHelper.Execute("update chargepayments set balanceticketid = null where balanceticketid = @p0", balanceTicketId);
            Guid folioId = dt[0].FolioId;
            // Any guest still in house on the ticket's folio, or on a folio under it, decides the
            // target status.
            bool inHouse = DbHelper.Scalar("select 1 from registrationforms rf join registrationguests rg on rg.registrationformid = rf.id join folios f on f.id = rf.folioid " +
                "where (f.id = @p0 or f.masterfolioid = @p0) and rg.status = @p1 limit 1", folioId, GuestInHouse) != null;
            // Only folios still Closed are changed: they become Open when someone is in house, and
            // Unbalanced otherwise.
            DbHelper.Execute("update folios set status = @p2 where (id = @p0 or masterfolioid = @p0) and status = @p1",
                folioId, (int)GuestFolioStatus.Closed, inHouse ? (int)GuestFolioStatus.Open : (int)GuestFolioStatus.Unbalanced);
            if (!inHouse)
            {
                // 转退房挂账的账户同退房挂账一样记下挂账时间（恢复入住、挂账报表据此）
                DbHelper.Execute("insert into suspendfolios (id, folioid, suspendtime, operatorid) values (@p0, @p1, @p2, @p3)",
                    Guid.NewGuid(), folioId, DateTime.Now, CurrentOperatorId());
            }
        }

        /// <summary>
        /// 取消退房：登记单的宾客回到在住、房间转在住、账户回到未结（已开结账单的先错账重结）
        /// </summary>
        public void ReturnRoom(CheckInDataSet.RegistrationFormsRow registrationForm)
        {
            Guid folioId = registrationForm.FolioId;
            // Refused only when both the folio and its master are closed. A room closed by
            // DepartRoom while its master is still open can be brought back.
            if (DbHelper.Scalar("select 1 from folios f join folios m on m.id = f.masterfolioid where f.id = @p0 and f.status = @p1 and m.status = @p1",
                folioId, (int)GuestFolioStatus.Closed) != null)
                throw new Exception("账户已结账，请先错账重结！");
            // Every guest on the form returns to in house and their checkout time is cleared.
            DbHelper.Execute("update registrationguests set status = @p1, checkouttime = null where registrationformid = @p0", registrationForm.Id, GuestInHouse);
            DbHelper.Execute("update rooms set status = @p1 where no = @p0", registrationForm.RoomNo, RoomOccupied);
            // The folio opens again but keeps its masterfolioid, so lines that DepartRoom moved to
            // the master stay there.
            DbHelper.Execute("update folios set status = @p1 where id = @p0", folioId, (int)GuestFolioStatus.Open);
            // Removes any record that SuspendAccount or ReverseFolio wrote for this folio.
            DbHelper.Execute("delete from suspendfolios where folioid = @p0", folioId);
        }

        /// <summary>
        /// 联房：所列账户并到主账户下（其未结账目一起并入）
        /// </summary>
        public void CombineRooms(Guid masterFolioId, IList<Guid> folioIds)
        {
            // 所列账户是别的账户的主账户时，其从账户须都列入（一起联入）
            if (DbHelper.Scalar("select 1 from folios where masterfolioid = any(@p0) and masterfolioid <> @p1 and id <> all(@p0) limit 1", new List<Guid>(folioIds).ToArray(), masterFolioId) != null)
                throw new Exception("所选房间已是别的联房的主房，请先拆分！");
            foreach (Guid id in folioIds)
            {
                // The master itself is left as it is.
                if (id == masterFolioId) continue;
                DbHelper.Execute("update folios set masterfolioid = @p1 where id = @p0", id, masterFolioId);
                // Only unsettled lines follow the new master; settled lines keep their old one.
                DbHelper.Execute("update chargepayments set masterfolioid = @p1 where folioid = @p0 and balanceticketid is null", id, masterFolioId);
            }
        }

        /// <summary>
        /// 拆房：账户从联房中分出，自为主账户
        /// </summary>
        public void SplitRooms(Guid folioId)
        {
            // Refused while other open folios still point to this one as their master.
            if (DbHelper.Scalar("select 1 from folios where masterfolioid = @p0 and id <> @p0 and status = @p1 limit 1", folioId, (int)GuestFolioStatus.Open) != null)
                throw new Exception("主房不能拆分，请拆分其它房间！");
            // Setting masterfolioid = id makes the folio its own master, the same shape
            // CreateMemberFolio gives a new folio.
            DbHelper.Execute("update folios set masterfolioid = id where id = @p0", folioId);
            DbHelper.Execute("update chargepayments set masterfolioid = folioid where folioid = @p0 and balanceticketid is null", folioId);
        }

        /// <summary>
        /// 为团体成员建自己的账户（登记单改挂新账户）
        /// </summary>
        public void CreateMemberFolio(CheckInDataSet.V_RegistrationGuestsRow registrationGuest)
        {
            object type = DbHelper.Scalar("select foliotype from folios where id = @p0", registrationGuest.FolioId);
            // Only a guest whose form still points at a folio of type "GroupFolio" gets a new one.
            if ((type as string) != "GroupFolio") throw new Exception("该客人已有自己的账户！");
            Guid id = Guid.NewGuid();
            // The new folio is its own master and takes the guest's group id, or null when there
            // is none.
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, registrationgroupid, status, occurdate) values (@p0, @p1, 'GuestFolio', @p0, @p2, @p3, @p4)",
                id, NewNo(), registrationGuest.IsRegistrationGroupIdNull() ? (object)null : registrationGuest.RegistrationGroupId, (int)GuestFolioStatus.Open, DateTime.Now);
            // Only the registration form moves to the new folio; existing lines stay on the group
            // folio.
            DbHelper.Execute("update registrationforms set folioid = @p1 where id = @p0", registrationGuest.RegistrationFormId, id);
        }

        /// <summary>
        /// 团体成员账户（报表用）
        /// </summary>
        public DS4HotelBusinessDataSet.MemberFoliosDataTable GetMemberFoliosByGroupId(Guid? registrationGroupId)
        {
            return DbHelper.Fill(new DS4HotelBusinessDataSet.MemberFoliosDataTable(),
                "select * from v_guestfolios where foliotype = 'GuestFolio' and registrationgroupid = @p0 order by roomno", registrationGroupId);
        }

        #region 内部

        private List<Guid> OpenFoliosUnder(string where, params object[] args)
        {
            // where is spliced into the SQL text, so callers pass fixed conditions and put their
            // values in args. A null status counts as not closed.
            System.Data.DataTable dt = DbHelper.Fill(new System.Data.DataTable(),
                "select id from folios where (" + where + ") and coalesce(status, 0) <> " + (int)GuestFolioStatus.Closed, args);
            List<Guid> ids = new List<Guid>();
            foreach (System.Data.DataRow r in dt.Rows) ids.Add((Guid)r[0]);
            // An empty result means everything is already closed, and the caller stops before any
            // update.
            if (ids.Count == 0) throw new Exception("账户已结账！");
            return ids;
        }

        /// <summary>
        /// 结账：账户的未结账目（所结账户的，及联到其下、先退房的房间的）须平，开结账单，账户已结，宾客离店，
        /// 房间转走客房；isGoodsBack 时这些房间未还的借物全部归还
        /// </summary>
        private decimal Settle(Guid folioId, List<Guid> folios, bool invoiceFlag, string invoiceNo, decimal invoiceValue, Guid memberOnLineId, bool isGoodsBack)
        {
            Guid[] ids = folios.ToArray();
            // Selects unsettled lines with no commission return, on the folios or linked under
            // them. The update below reuses this condition without the void filter, so voided
            // lines are stamped with the ticket too.
            const string openLines = "(folioid = any(@p0) or masterfolioid = any(@p0)) and balanceticketid is null and returncommissionid is null";
            System.Data.DataTable dt = DbHelper.Fill(new System.Data.DataTable(),
                "select coalesce(sum(coalesce(credit, 0) - coalesce(debit, 0)), 0) as balance, coalesce(sum(debit), 0) as debit " +
                "from chargepayments where " + openLines + " and not coalesce(isvoid, false)", ids);
            decimal balance = Convert.ToDecimal(dt.Rows[0]["balance"]);
            // For example, 500 charged and 450 paid gives -50.00, and checkout is refused.
            if (balance != 0) throw new Exception("账务余额为" + balance.ToString("0.00") + "，账务不平不能结账！");
            // The total returned is the sum of debits, meaning consumption rather than payments.
            decimal pay = Convert.ToDecimal(dt.Rows[0]["debit"]);
            Guid ticketId = NewBalanceTicket(folioId, pay, invoiceFlag, invoiceNo, invoiceValue, memberOnLineId);
            DbHelper.Execute("update chargepayments set balanceticketid = @p1 where " + openLines, ids, ticketId);
            DbHelper.Execute("update folios set status = @p1 where id = any(@p0)", ids, (int)GuestFolioStatus.Closed);
            // Leave runs once per folio, so every room on every settled folio is checked.
            foreach (Guid id in ids) Leave("rf.folioid = @p0", id, isGoodsBack);
            // Also returns goods for rooms linked under these folios that are not themselves being
            // settled, such as a room that left earlier through DepartRoom.
            if (isGoodsBack) ReturnGoods("rf.folioid in (select id from folios where masterfolioid = any(@p0) and not id = any(@p0))", ids);
            return pay;
        }

        /// <summary>
        /// 登记单的在住宾客离店，房间（没有别的在住客人时）转走客房；isGoodsBack 为真时其未还的借物全部归还
        /// </summary>
        private void Leave(string where, Guid id, bool isGoodsBack)
        {
            if (isGoodsBack) ReturnGoods(where, id);
            System.Data.DataTable rooms = DbHelper.Fill(new System.Data.DataTable(),
                "select distinct rf.roomno from registrationforms rf where " + where + " and rf.roomno is not null", id);
            // Only guests currently in house are changed, so guests who left earlier keep their
            // checkout time.
            DbHelper.Execute("update registrationguests set status = @p1, checkouttime = @p2 where status = @p3 and registrationformid in (select rf.id from registrationforms rf where " +
                where + ")", id, GuestCheckedOut, DateTime.Now, GuestInHouse);
            foreach (System.Data.DataRow r in rooms.Rows)
            {
                string roomNo = r[0].ToString();
                // A room that still holds an in-house guest, for example one from another form,
                // keeps its status.
                if (DbHelper.Scalar("select 1 from registrationguests where roomno = @p0 and status = @p1 limit 1", roomNo, GuestInHouse) == null)
                    DbHelper.Execute("update rooms set status = @p1 where no = @p0", roomNo, RoomVacantDirty);
            }
        }

        /// <summary>
        /// 登记单尚未归还的借物全部归还：开一张还物单（同“还物”）
        /// </summary>
        private void ReturnGoods(string where, object id)
        {
            CommonInfo4HotelDataSet.V_GoodsBillsDataTable bill = DbHelper.Fill(new CommonInfo4HotelDataSet.V_GoodsBillsDataTable(),
                "select * from v_goodsbills where not coalesce(isreturnbill, false) and coalesce(canreturn, 0) > 0 and registrationformid in " +
                "(select rf.id from registrationforms rf where " + where + ") order by occurdate", id);
            // When nothing is owed the method stops here, before a bill number is drawn.
            if (bill.Count == 0) return;
            VGoods goods = new VGoods();
            string no = "";
            // One bill number with prefix "H", taken for the first row's room, covers every row,
            // even rows from several rooms.
            goods.GetGoodsBillNo("H", bill[0].RoomNo, ref no);
            Guid billId = Guid.NewGuid();
            foreach (CommonInfo4HotelDataSet.V_GoodsBillsRow row in bill)
            {
                // All rows share one bill id and are stamped with the operator and the server
                // time.
                row.BillId = billId;
                row.BillNo = no;
                row.operatorId = CurrentOperatorId();
                row.Occurdate = HsHotelEnvironment.GetServerDatetime();
                row.Comment = "结账归还";
            }
            goods.ReturnGoodsBill(bill);
        }

        internal Guid NewBalanceTicket(Guid folioId, decimal payAmount, bool invoiceFlag, string invoiceNo, decimal invoiceValue, Guid memberOnLineId)
        {
            Guid id = Guid.NewGuid();
            // Stores the folio's current master, or the folio itself when the query returns null.
            object master = DbHelper.Scalar("select masterfolioid from folios where id = @p0", folioId);
            // The business date falls back to today when it is unset, a missing work shift is
            // stored as null, Guid.Empty for memberOnLineId is stored as null, and the invoice
            // value is passed as a two-decimal string.
            DbHelper.Execute("insert into balancetickets (id, no, folioid, masterfolioid, occurdate, businessdate, cashierid, workshiftid, payamount, isvoid, " +
                "isinvoiced, invoiceno, invoicevalue, whycardpaymentsid) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, false, @p9, @p10, @p11, @p12)",
                id, NewNo(), folioId, master ?? folioId, DateTime.Now,
                HotelEnvironmentSetting.HotelBusinessDate == DateTime.MinValue ? DateTime.Today : HotelEnvironmentSetting.HotelBusinessDate,
                CurrentOperatorId(), HotelEnvironmentSetting.CurrentWorkShift == null ? (object)null : HotelEnvironmentSetting.CurrentWorkShift.Id,
                payAmount, invoiceFlag, invoiceNo ?? "", invoiceValue.ToString("0.00"), memberOnLineId == Guid.Empty ? (object)null : memberOnLineId);
            return id;
        }

        #endregion
    }
}
