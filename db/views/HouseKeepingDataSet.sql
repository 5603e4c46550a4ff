-- HouseKeepingDataSet: views
create or replace view v_checkbaggagebill as
select c.id, c.no, c.registrationformid, rf.roomno, c.guestname, c.tel, c.checkbaggagedate, c.expecteddate,
       c.checkgoods, c.checkamount, c.boxno, c.issecretkey, c.secretkey, e.employeename, c.comment,
       c.empid, c.getbackdatetime, c.getbackempid, ge.employeename as getbackempname, c.status
from checkbaggagebill c
left join registrationforms rf on rf.id = c.registrationformid
left join employees e on e.id = c.empid
left join employees ge on ge.id = c.getbackempid;

create or replace view v_allcheckbaggagebills as select id from checkbaggagebill;

-- 迷你吧售出的商品：售出行、其入账（ChargePayments，ItemId 为费用项目）与商品
create or replace view v_commoditiessales as
select cs.id, cp.itemid as chargeid, ch.chargename, cs.quantity, cs.amount, cp.businessdate, cp.cashierid,
       e.employeename as cashiername, e.employeeno as cashierno, ch.no as chargeno, cs.chargepaymentid,
       cs.commodityid, cm.commodityname, cm.no as commodityno, cs.costprice, e.departmentid, d.departmentname,
       cp.folioid, cp.occurdate, cs.price, cp.roomno, cp.workshiftid, w.workshiftname, w.no as workshiftno
from commoditiessale cs
left join chargepayments cp on cp.id = cs.chargepaymentid
left join charges ch on ch.id = cp.itemid
left join commodities cm on cm.id = cs.commodityid
left join employees e on e.id = cp.cashierid
left join departments d on d.id = e.departmentid
left join workshifts w on w.id = cp.workshiftid;

-- 外卖单，一单一行：其消费（ChargePayments 借方，ItemId 是费用项目）与付款（贷方，ItemId 是付款方式；分几笔付时取首笔），冲回的账目不算
create or replace view v_takeoutsalewithchargepayment as
select t.id, t.folioid, pm.paymentmethodname as paymentname, c.debit, t.status, c.balanceticketid, t.businessdate,
       p.cardno, ch.id as chargeid, ch.chargename, ch.no as chargeno, p.comment4, p.credit, t.departmentid,
       d.departmentname, d.departmentno, t.guestid, t.guestname, t.isvoid, t.no, t.occurdate, t.operatorid,
       e.employeename as operatorname, e.employeeno as operatorno, pm.id as paymentid, pm.paymentmethodno as paymentno,
       t.remarks, t.strikedate, t.strikereason, t.workshiftid, w.workshiftname, w.no as workshiftno
from takeoutsales t
left join lateral (select * from chargepayments x where x.folioid = t.folioid and coalesce(x.isdebit, false)
                    and not coalesce(x.isadjustmentbalance, false) order by x.occurdate limit 1) c on true
left join lateral (select * from chargepayments x where x.folioid = t.folioid and not coalesce(x.isdebit, false)
                    and not coalesce(x.isadjustmentbalance, false) order by x.occurdate limit 1) p on true
left join charges ch on ch.id = c.itemid
left join paymentmethods pm on pm.id = p.itemid
left join departments d on d.id = t.departmentid
left join employees e on e.id = t.operatorid
left join workshifts w on w.id = t.workshiftid;
