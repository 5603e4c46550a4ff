-- AccountDataSet views and functions.
-- Folio types: GuestFolio (one per room), GroupFolio.  BalanceAccountTypeNo: 01 付款 (ItemId = PaymentMethods.Id),
-- 02 消费 (ItemId = Charges.Id).  Balance = Credit - Debit.  Void rows (IsVoid) count in no sum.

-- One row per folio: the primary stay on it and its host guest, the group, and the sums of its charges and payments
-- (a master folio's sums take in the lines of the folios linked to it, as the checkout settles them together).
-- Status is the folio's own (1 预订, 2 在住/未结, 4 已结, 8 退房挂账, also after 错账重结), not its host guest's: a guest
-- who has left may leave the folio open (the master room of linked rooms) or unsettled. A group folio's RegistrationGuestId
-- is its group's id, the id the forms look the group up by, and its GuestName the group's name.
create or replace view v_guestfolios as
select f.id as folioid, f.acano, f.foliotype,
       case f.foliotype when 'GuestFolio' then '散客' when 'GroupFolio' then '团体' else f.foliotype end as foliotypename,
       (f.id = f.masterfolioid) as ismasterfolio,
       coalesce(f.status, h.status) as status,
       case coalesce(f.status, h.status) when 1 then '预订' when 2 then '在住' when 4 then '结账' when 8 then '挂账' end as gueststatus,
       case when f.foliotype = 'GroupFolio' then grp.id else h.id end as registrationguestid, h.guestid, coalesce(g.guestname, grp.groupname) as guestname, g.mobile, g.telephone,
       rf.roomno,
       (select string_agg(rf2.roomno, ',' order by rf2.roomno)
          from registrationforms rf2 join folios f2 on f2.id = rf2.folioid
         where f2.masterfolioid = f.id) as arrangeroomnos,
       rf.arrivaldate, rf.departuredate, rf.roomrate, rf.companyid, c.companyname, rf.clubcardno, cct.clubcardtypename,
       grp.id as registrationgroupid, grp.no as groupno, grp.groupname, coalesce(rf.remarks, f.remarks) as remarks,
       coalesce(s.debit, 0) as debit, coalesce(s.credit, 0) as credit, coalesce(s.credit, 0) - coalesce(s.debit, 0) as balance,
       coalesce((select sum(l.amount) from hotel_creditlock l where l.folioid = f.id and l.status = 1), 0) as lockamount
  from folios f
  left join lateral (select * from registrationforms x where x.folioid = f.id
                      order by x.isprimaryform desc nulls last, x.arrivaldate limit 1) rf on true
  left join lateral (select * from registrationguests y where y.registrationformid = rf.id
                      order by y.ishost desc nulls last limit 1) h on true
  left join guests g on g.id = h.guestid
  left join companies c on c.id = rf.companyid
  left join clubcardtypes cct on cct.id = rf.clubcardtypeid
  left join registrationgroups grp on grp.id = coalesce(rf.registrationgroupid, f.registrationgroupid)
  left join lateral (select sum(cp.debit) as debit, sum(cp.credit) as credit from chargepayments cp
                      where (cp.folioid = f.id or cp.masterfolioid = f.id) and not coalesce(cp.isvoid, false) and cp.returncommissionid is null) s on true;

-- In-house guest bills (master folios, which hold the lines of the rooms joined to them) whose balance is below one
-- day's room rate, and what is to be paid in.
create or replace view v_depositreminder as
select folioid, acano, foliotype, registrationguestid, guestid, guestname, roomno, arrangeroomnos, arrivaldate,
       departuredate, roomrate, companyid, companyname, registrationgroupid, groupno, groupname,
       debit, credit, balance, lockamount, roomrate as depositfloorlevel, roomrate - balance as renewdeposit
  from v_guestfolios
 where foliotype = 'GuestFolio' and status = 2 and ismasterfolio and balance < roomrate;

-- Charges and payments with the names of their item, type, folio, guest, cashier and shift.
create or replace view v_chargepayments as
select cp.id as chargepaymentid, cp.no as chargepaymentno, cp.folioid, cp.masterfolioid, mf.acano as masterfolioacano,
       cp.registrationguestid, g.guestname, cp.roomno, cp.balanceaccounttypeno,
       case cp.balanceaccounttypeno when '01' then '付款' when '02' then '消费' end as balanceaccounttypename,
       cp.itemid,
       case when cp.balanceaccounttypeno = '01' then pm.paymentmethodno else ch.no end as itemno,
       case when cp.balanceaccounttypeno = '01' then pm.paymentmethodname else ch.chargename end as itemname,
       ct.no as chargetypeno, ct.chargetypename,
       cp.isdebit, cp.debit, cp.credit, coalesce(cp.credit, 0) - coalesce(cp.debit, 0) as balance,
       cp.occurdate, cp.businessdate, cp.cashierid, e.employeeno as cashierno, e.employeename,
       cp.workshiftid, ws.no as workshiftno, ws.workshiftname,
       cp.description, cp.cardno, cp.comment, cp.comment1, cp.comment2, cp.comment3, cp.comment4, cp.comment5, cp.comment6,
       cp.isadjustmentbalance, cp.isstrikeabalance, cp.istransfer, cp.isvoid, cp.status,
       case when cp.isvoid then '作废' when cp.isstrikeabalance then '冲账' when cp.istransfer then '转账' else '正常' end as statusname,
       cp.balanceticketid
  from chargepayments cp
  left join folios mf on mf.id = cp.masterfolioid
  left join registrationguests rg on rg.id = cp.registrationguestid
  left join guests g on g.id = rg.guestid
  left join paymentmethods pm on pm.id = cp.itemid and cp.balanceaccounttypeno = '01'
  left join charges ch on ch.id = cp.itemid and cp.balanceaccounttypeno <> '01'
  left join chargetypes ct on ct.id = ch.chargetypeid
  left join employees e on e.id = cp.cashierid
  left join workshifts ws on ws.id = cp.workshiftid;

-- The charges and payments of the current books, with the checkout bill and the master folio's guest.
create or replace view v_currentchargepayment as
select v.chargepaymentid, v.chargepaymentno, v.folioid, v.masterfolioid, v.masterfolioacano,
       mg.guestname as masterfolioname, v.registrationguestid, v.guestname, v.roomno,
       v.balanceaccounttypeno, v.balanceaccounttypename, v.itemid, v.itemno, v.itemname, v.isdebit, v.debit, v.credit, v.balance,
       v.occurdate, v.businessdate, v.cashierid, v.cashierno, v.employeename, v.workshiftid, v.workshiftno, v.workshiftname,
       v.description, v.comment, v.isadjustmentbalance, v.isvoid, v.balanceticketid, bt.no as balancetickeno
  from v_chargepayments v
  left join balancetickets bt on bt.id = v.balanceticketid
  left join v_guestfolios mg on mg.folioid = v.masterfolioid;

-- All charges and payments (the current books are all the books here).
create or replace view v_allchargepayments as
select chargepaymentid, chargepaymentno, folioid, masterfolioid, registrationguestid, guestname, roomno,
       balanceaccounttypeno, itemid, itemname, isdebit, debit, credit, occurdate, businessdate, employeename,
       workshiftname, description, isvoid
  from v_chargepayments;

-- Payments taken, summed by business date, shift, cashier and payment method (shift hand-over).
create or replace view v_sumchargepaymentsbymethod as
select businessdate, workshiftid, workshiftname, cashierid, employeename, itemid, itemname, sum(credit) as credit
  from v_chargepayments
 where balanceaccounttypeno = '01' and not coalesce(isvoid, false)
 group by businessdate, workshiftid, workshiftname, cashierid, employeename, itemid, itemname;

-- Checkout bills with their folio's guest and stay.
create or replace view v_balancetickets as
select bt.id, bt.no, bt.folioid, gf.registrationguestid, gf.guestname, gf.roomno, gf.arrangeroomnos, gf.arrivaldate,
       gf.departuredate, gf.roomrate, gf.roomrate as dailyrate, gf.acano, gf.companyid, gf.companyname, gf.clubcardno,
       gf.clubcardtypename, bt.occurdate, bt.businessdate, bt.cashierid, e.employeename as cashiername, bt.payamount,
       bt.isvoid, bt.isinvoiced, bt.invoiceno, bt.invoicevalue, bt.remarks, bt.whycardpaymentsid
  from balancetickets bt
  left join v_guestfolios gf on gf.folioid = bt.folioid
  left join employees e on e.id = bt.cashierid;

-- Checkout bills, one row each (looked up by master folio).
create or replace view hotel_v_allbalancetickets4single as
select id, no, folioid, masterfolioid, occurdate, payamount from balancetickets;

-- Commodities with the name of their charge item.
create or replace view v_commodities as
select c.id, c.no, c.commodityname, c.spell, c.chargeid, ch.chargename, c.price, c.specification, c.isbuildin,
       c.ischangprice, c.isstock, c.stockcount, c.comment
  from commodities c left join charges ch on ch.id = c.chargeid;

-- A folio's open charges and payments (with those of the folios it is master of, less the lines a 部分结账 settled)
-- summed by item: a charge item gives its debit, a payment method its credit, the other side null.
create or replace function ufnledgersummarybycharge(p_folioid uuid)
returns table (id integer, no varchar, chargename varchar, balanceaccounttypeno varchar, debit numeric, credit numeric)
language sql stable as $$
    select itemid, itemno, itemname, balanceaccounttypeno,
           case when balanceaccounttypeno <> '01' then sum(debit) end, case when balanceaccounttypeno = '01' then sum(credit) end
      from v_chargepayments
     where (folioid = p_folioid or masterfolioid = p_folioid) and not coalesce(isvoid, false) and balanceticketid is null
       and chargepaymentid in (select id from chargepayments where returncommissionid is null)
     group by itemid, itemno, itemname, balanceaccounttypeno
     order by balanceaccounttypeno desc, itemno
$$;

-- A folio's charges and payments (with those of the folios it is master of) summed by room.
create or replace function ufnledgersummarybyroom(p_folioid uuid)
returns table (no varchar, debit numeric, credit numeric)
language sql stable as $$
    select roomno, sum(debit), sum(credit)
      from chargepayments
     where (folioid = p_folioid or masterfolioid = p_folioid) and not coalesce(isvoid, false)
       and returncommissionid is null
     group by roomno
     order by roomno
$$;

-- The charges and payments of a folio, or of a checkout bill (a null argument does not filter).
create or replace function hotel_chargepaymentsbyfolioidorbalanceticketid(p_folioid uuid, p_balanceticketid uuid)
returns table (roomno varchar, itemname varchar, debit numeric, credit numeric, occurdate timestamp,
               employeename varchar, workshiftname varchar)
language sql stable as $$
    select roomno, itemname, debit, credit, occurdate, employeename, workshiftname
      from v_chargepayments
     where (p_folioid is null or folioid = p_folioid)
       and (p_balanceticketid is null or balanceticketid = p_balanceticketid)
     order by occurdate
$$;
