-- ReserveDataSet: views over reservations and blocked rooms, and the week availability of room types.

-- 预订单视图：预订单加房价类型名、预订员名，及其账户的借方、贷方、余额与信用卡预授权金额
create or replace view v_reservationforms as
select f.*,
       rt.roomratetypename,
       e.employeename as reservationistname,
       coalesce(cp.debit, 0) as debit,
       coalesce(cp.credit, 0) as credit,
       coalesce(cp.credit, 0) - coalesce(cp.debit, 0) as balance,
       coalesce(cl.amount, 0) as lockamount
from reservationforms f
left join roomratetypes rt on rt.id = f.roomratetypeid
left join employees e on e.id = f.reservationistid
left join (select folioid, sum(debit) as debit, sum(credit) as credit from chargepayments group by folioid) cp on cp.folioid = f.folioid
left join (select folioid, sum(amount) as amount from hotel_creditlock group by folioid) cl on cl.folioid = f.folioid;

-- 预留房视图：预留的房间，带预订单号、团队名、房型（按房号取自房间表）与账户
create or replace view v_blockedrooms as
select b.id, b.reservationformid, b.registrationgroupid, b.reserveno, g.groupname, b.guestname, b.roomno,
       r.roomtypeid, b.arrivaldate, b.departuredate, b.isconfidential,
       coalesce(f.folioid, g.folioid) as folioid
from blockedrooms b
left join reservationforms f on f.id = b.reservationformid
left join registrationgroups g on g.id = b.registrationgroupid
left join rooms r on r.no = b.roomno;

-- 今日预抵：今天抵店的预留房，带客人、单位、会员等级、预订员与房价类型
create or replace view v_blockedrooms4arrivaltoday as
select b.roomno, b.guestname, b.sex, b.roomrate, b.arrivaldate, b.departuredate,
       gu.birthdate, cr.customerrankname,
       f.contactname, f.telephone, f.companyname, f.numberofrooms,
       f.reservationistid, e.employeeno as reservationistno, e.employeename as reservationist,
       f.roomratetypeid, rt.no as roomratetypeno, rt.roomratetypename
from blockedrooms b
join reservationforms f on f.id = b.reservationformid
left join guests gu on gu.id = b.guestid
left join customerranks cr on cr.id = gu.customerrankid
left join employees e on e.id = f.reservationistid
left join roomratetypes rt on rt.id = f.roomratetypeid
where b.arrivaldate::date = current_date and b.status = 1;

-- 今日预离：今天应离店、尚未退房的在住客人，带接待员与房价类型
create or replace view v_registrationguests4departuretoday as
select rg.id, g.guestname, rg.roomno, rf.roomrate, rf.arrivaldate, rf.departuredate,
       rf.receptionistid, e.employeeno as receptionistno, e.employeename as receptionist,
       rf.roomratetypeid, rt.no as roomratetypeno, rt.roomratetypename
from registrationguests rg
join registrationforms rf on rf.id = rg.registrationformid
left join guests g on g.id = rg.guestid
left join employees e on e.id = rf.receptionistid
left join roomratetypes rt on rt.id = rf.roomratetypeid
where rf.departuredate::date = current_date and rg.checkouttime is null;

-- 客源渠道视图
create or replace view hotel_v_reservecentertype as
select id, centertypename from hotel_reservecentertype;

-- 一周可用房：从 p0 起七天，各房型每天可用的房数（房间数减去预订的房数，再减去非预订入住的在住房数）
create or replace function ufngetavailableroomtypes4week(p0 timestamp)
returns table (roomtypename varchar, roomrate numeric, date0 integer, date1 integer, date2 integer, date3 integer,
               date4 integer, date5 integer, date6 integer)
language sql stable as $$
with days as (
    select i, (p0::date + i) as d from generate_series(0, 6) i
), avail as (
    select t.id, t.roomtypename, t.rackrate, days.i,
           (select count(*) from rooms r where r.roomtypeid = t.id)
           - coalesce((select sum(b.numberofrooms) from blockedroomtypes b
                       where b.roomtypeid = t.id and b.arrivaldate::date <= days.d and b.departuredate::date > days.d), 0)
           - (select count(*) from registrationforms f
              where f.roomtypeid = t.id and f.blockedroomid is null
                and f.arrivaldate::date <= days.d and f.departuredate::date > days.d) as n
    from roomtypes t cross join days
)
select roomtypename, rackrate,
       max(n) filter (where i = 0)::integer, max(n) filter (where i = 1)::integer, max(n) filter (where i = 2)::integer,
       max(n) filter (where i = 3)::integer, max(n) filter (where i = 4)::integer, max(n) filter (where i = 5)::integer,
       max(n) filter (where i = 6)::integer
from avail group by id, roomtypename, rackrate order by roomtypename
$$;
