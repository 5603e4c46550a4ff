-- HouseKeepingDataSet: views
create or replace view v_checkbaggagebill as
select c.id, c.no, c.registrationformid, rf.roomno, c.guestname, c.tel, c.checkbaggagedate, c.expecteddate,
       c.checkgoods, c.checkamount, c.boxno, c.issecretkey, c.secretkey, e.employeename, c.comment
from checkbaggagebill c
left join registrationforms rf on rf.id = c.registrationformid
left join employees e on e.id = c.empid;

create or replace view v_allcheckbaggagebills as select id from checkbaggagebill;

create or replace view v_commoditiessales as
select cs.id, cp.chargeid, ch.chargename, cs.quantity, cs.amount
from commoditiessale cs
left join chargepayments cp on cp.id = cs.chargepaymentid
left join charges ch on ch.id = cp.chargeid;

create or replace view v_takeoutsalewithchargepayment as
select t.id, t.folioid, pm.paymentname, cp.debit, t.status
from takeoutsales t
left join chargepayments cp on cp.folioid = t.folioid
left join paymentmethods pm on pm.id = cp.paymentmethodid;
