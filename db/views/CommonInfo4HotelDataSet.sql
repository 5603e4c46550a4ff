-- CommonInfo4HotelDataSet: views (joins of the stored tables, columns as the typed rows name them)

-- 房态名称：房间状态码对应的名称
create or replace function ufnRoomStatusName(status smallint) returns varchar language sql immutable as $$
    select case status when 1 then '空闲' when 2 then '住净房' when 4 then '走客房' when 8 then '预订'
                       when 16 then '住脏房' when 32 then '维修房' else '' end::varchar
$$;

-- 房间当前在住的登记单（有客人在住，即 RegistrationGuests.Status = 2，的登记单中最近抵店的一张）；
-- 走客房（4）没有在住客人时取最近退房的一张，房态图按它显示离店日期
create or replace view v_roomcurrentform as
select distinct on (r.id) r.id as roomid, rf.*
from rooms r join registrationforms rf on rf.roomno = r.no
where exists (select 1 from registrationguests rg where rg.registrationformid = rf.id and rg.status = 2) or r.status = 4
order by r.id, exists (select 1 from registrationguests rg where rg.registrationformid = rf.id and rg.status = 2) desc,
         rf.arrivaldate desc;

create or replace view v_rooms as
select r.id as roomid, r.no as roomno, r.roomname, r.roomtypeid, rt.no as roomtypeno, rt.roomtypename,
       rt.bedscount, r.bedstyle, r.status, ufnRoomStatusName(r.status) as roomstatus, r.scores,
       r.buildingid, b.buildingname, b.no as buildingno, r.description, r.interphone, r.onfloor, r.outsidephone,
       rt.rackrate, rt.rackrate as rate
from rooms r join roomtypes rt on rt.id = r.roomtypeid left join buildings b on b.id = r.buildingid;

-- 即时房态：每房一行。没有住客的房间（空房、换走的、修好的）日期取此刻，钟点、保密、拼房为否，客人名与房价类为空串，
-- 主账号为空 Guid（查不到账户），未填的床型、外线电话、分机为空串：房态图的各房态分支、悬停提示与房间信息不判空就读它们
create or replace view v_roominventory as
select r.id as roomid, r.no as roomno, r.roomtypeid, rt.no as roomtypeno, rt.roomtypename,
       b.no as buildingno, b.buildingname, r.onfloor, r.status, ufnRoomStatusName(r.status) as roomstatus,
       rt.bedscount, coalesce(r.bedstyle, '') as bedstyle, r.description, rt.rackrate,
       coalesce(r.outsidephone, '') as outsidephone, coalesce(r.interphone, '') as interphone,
       cf.id as registrationformid, coalesce(pg.id, br.id) as registrationguestid, coalesce(cf.registrationgroupid, br.registrationgroupid) as registrationgroupid, g.groupname,
       coalesce(pg.guestname, br.guestname, '')::varchar(200) as guestname, coalesce(cf.folioid, br.folioid, '00000000-0000-0000-0000-000000000000') as folioid,
       coalesce(cf.folioid, br.folioid, '00000000-0000-0000-0000-000000000000') as masterfolioid, pg.guestname as masterfolioname,
       (select count(*) from registrationforms f where f.folioid = cf.folioid)::integer as folioscount,
       coalesce(cf.arrivaldate, br.arrivaldate, localtimestamp) as arrivaldate, coalesce(cf.departuredate, br.departuredate, localtimestamp) as departuredate,
       cf.roomrate, coalesce(rrt.roomratetypename, '') as roomratetypename, coalesce(cf.reserveno, br.reserveno) as reserveno,
       cf.reservecentertypeid, coalesce(cf.ishourroom, false) as ishourroom, cf.islongstay,
       coalesce(cf.isconfidential, false) as isconfidential, coalesce(cf.isspellroom, false) as isspellroom,
       cf.isvipguest, (cf.departuredate::date = current_date) as isremind,
       (select max(w.wakeupstatus) from wakeupbills w where w.roomno = r.no and not coalesce(w.cancelstatus, false)) as wakeupbillstatus,
       (select max(c.status) from checkbaggagebill c where c.registrationformid = cf.id) as checkbaggagebillstatus,
       (select min(case gb.completestatus when 0 then 0 else 4 end) from goodsbills gb where gb.registrationformid = cf.id) as goodsbillstatus,
       r.buildingid, cf.numberofadults, cf.numberofchildren
from rooms r
join roomtypes rt on rt.id = r.roomtypeid
left join buildings b on b.id = r.buildingid
left join v_roomcurrentform cf on cf.roomid = r.id
left join registrationgroups g on g.id = cf.registrationgroupid
left join roomratetypes rrt on rrt.id = cf.roomratetypeid
left join lateral (select rg.id, gu.guestname from registrationguests rg join guests gu on gu.id = rg.guestid
                   where rg.registrationformid = cf.id and rg.status = 2 order by rg.ishost desc nulls last, gu.guestname limit 1) pg on true
-- 没有住客的房间：今天已抵的预留房间（预订中）给出预订单号、团体、抵离日期、预留房间所记的客人名与预订单的账户，其Id代替住客Id
left join lateral (select b.id, b.reserveno, b.registrationgroupid, b.guestname, rf.folioid, b.arrivaldate, b.departuredate from blockedrooms b
                   left join reservationforms rf on rf.id = b.reservationformid
                   where b.roomno = r.no and b.status = 1 and b.arrivaldate::date <= current_date order by b.arrivaldate limit 1) br on cf.roomid is null;

create or replace view v_roomrate as
select rr.roomratetypeid, r.roomtypeid, rt.roomtypename, r.no as roomno, rr.rate
from rooms r join roomtypes rt on rt.id = r.roomtypeid join roomrates rr on rr.roomtypeid = r.roomtypeid;

-- 今天起七天，每房每天占用它的预订单号或登记单号（空为可用）；维修房不列
create or replace view v_roomdayuse as
select r.id as roomid, d.i,
       coalesce((select max(b.reserveno) from blockedrooms b
                  where b.roomno = r.no and b.arrivaldate::date <= current_date + d.i and b.departuredate::date > current_date + d.i),
                (select max(f.no) from v_roomcurrentform f
                  where f.roomid = r.id and f.arrivaldate::date <= current_date + d.i and f.departuredate::date > current_date + d.i),
                '') as used
from rooms r cross join generate_series(0, 6) d(i);

create or replace view v_roomavailablebydate as
select r.id as roomid, r.no as roomno, r.roomtypeid, rt.roomtypename,
       max(u.used) filter (where u.i = 0) as date0, max(u.used) filter (where u.i = 1) as date1,
       max(u.used) filter (where u.i = 2) as date2, max(u.used) filter (where u.i = 3) as date3,
       max(u.used) filter (where u.i = 4) as date4, max(u.used) filter (where u.i = 5) as date5,
       max(u.used) filter (where u.i = 6) as date6
from rooms r join roomtypes rt on rt.id = r.roomtypeid join v_roomdayuse u on u.roomid = r.id
where r.status <> 32
group by r.id, r.no, r.roomtypeid, rt.roomtypename;

-- 今天起七天，各房型每天的可用房数（Count：未维修的房减去非预订入住的在住房与预留房类的房数）与预留房数（Block）
create or replace view v_roomtypedayuse as
select rt.id as roomtypeid, d.i,
       (select count(*) from rooms r where r.roomtypeid = rt.id and r.status <> 32)
       - (select count(*) from v_roomcurrentform f join rooms r on r.id = f.roomid
           where r.roomtypeid = rt.id and r.status <> 32 and f.blockedroomid is null
             and f.arrivaldate::date <= current_date + d.i and f.departuredate::date > current_date + d.i
             and exists (select 1 from registrationguests g where g.registrationformid = f.id and g.status = 2))
       - coalesce((select sum(b.numberofrooms) from blockedroomtypes b
                    where b.roomtypeid = rt.id and b.arrivaldate::date <= current_date + d.i and b.departuredate::date > current_date + d.i), 0) as cnt,
       coalesce((select sum(b.numberofrooms) from blockedroomtypes b
                  where b.roomtypeid = rt.id and b.arrivaldate::date <= current_date + d.i and b.departuredate::date > current_date + d.i), 0) as blk
from roomtypes rt cross join generate_series(0, 6) d(i);

create or replace view v_roomtypeavailablebydate as
select rt.id as roomtypeid, rt.roomtypename, rt.rackrate as roomrate,
       max(u.cnt) filter (where u.i = 0)::integer as count0, max(u.cnt) filter (where u.i = 1)::integer as count1,
       max(u.cnt) filter (where u.i = 2)::integer as count2, max(u.cnt) filter (where u.i = 3)::integer as count3,
       max(u.cnt) filter (where u.i = 4)::integer as count4, max(u.cnt) filter (where u.i = 5)::integer as count5,
       max(u.cnt) filter (where u.i = 6)::integer as count6,
       max(u.blk) filter (where u.i = 0)::integer as block0, max(u.blk) filter (where u.i = 1)::integer as block1,
       max(u.blk) filter (where u.i = 2)::integer as block2, max(u.blk) filter (where u.i = 3)::integer as block3,
       max(u.blk) filter (where u.i = 4)::integer as block4, max(u.blk) filter (where u.i = 5)::integer as block5,
       max(u.blk) filter (where u.i = 6)::integer as block6
from roomtypes rt join v_roomtypedayuse u on u.roomtypeid = rt.id
group by rt.id, rt.roomtypename, rt.rackrate;

-- 今天有可用房的房型
create or replace view availableroomtypes4datetime as
select t.roomtypeid from v_roomtypeavailablebydate t where t.count0 > 0;

create or replace view v_room2departments as
select rd.roomid, r.no as roomno, rd.departmentid, d.departmentno as no, d.departmentname, d.spell
from rooms2departments rd join rooms r on r.id = rd.roomid left join departments d on d.id = rd.departmentid;

create or replace view v_goods as
select g.id, g.goodsname, g.specification, g.spell, g.price, g.amount, g.comment, g.id as goodamountid, g.isinactive,
       g.no, g.amount - u.useamount as remainamount, u.useamount
from goods g
cross join lateral (select coalesce(sum(gb.amount), 0) as useamount from goodsbills gb
                    where gb.goodid = g.id and not coalesce(gb.isreturnbill, false) and coalesce(gb.completestatus, 0) = 0) u;

create or replace view v_goodsbills as
select gb.id, gb.billid, gb.billno, gb.goodid, g.goodsname, g.specification, g.spell, gb.price, gb.operatorid,
       gb.occurdate, gb.registrationformid, gb.registrationgroupid, gb.roomno, pg.guestname, rf.arrivaldate,
       rf.departuredate, gb.isreturnbill, gb.completestatus, gb.canreturn, gb.comment, gb.amount, gb.isreturn
from goodsbills gb
join goods g on g.id = gb.goodid
left join registrationforms rf on rf.id = gb.registrationformid
left join lateral (select gu.guestname from registrationguests rg join guests gu on gu.id = rg.guestid
                   where rg.registrationformid = rf.id order by rg.ishost desc nulls last, gu.guestname limit 1) pg on true;

create or replace view v_billsgoods as
select id, registrationformid, roomno, guestname, arrivaldate, departuredate, goodsname, canreturn, isreturnbill,
       price, registrationgroupid, specification, spell, goodid
from v_goodsbills;

-- 借还物品明细：借物单（IsReturnBill 为假）与还物单各行
create or replace view v_goodsbilldetails as
select v.id, v.amount, case when v.isreturnbill then '还物' else '借物' end::varchar as billtype, v.comment,
       v.completestatus, v.billno as goodsbillno, v.id as goodsbilldetailsid, v.billid as goodsbillid,
       v.goodid as goodsid, v.goodsname, v.guestname, (v.completestatus = 1) as iscomplete, v.isreturn,
       v.isreturnbill, v.occurdate, v.registrationformid, v.registrationgroupid, v.roomno,
       v.completestatus::varchar as billstatus, v.operatorid
from v_goodsbills v;

-- 登记单的借还物品单（每张单一行）
create or replace view v_goodsbill4regisraionform as
select v.billid as id, max(v.comment) as comment, min(v.completestatus) as completestatus,
       max(e.employeename) as employeename, v.billno as expr1, max(v.guestname) as guestname, v.isreturnbill,
       v.billno as no, min(v.occurdate) as occurdate, v.registrationformid, v.registrationgroupid, v.roomno,
       v.operatorid
from v_goodsbills v left join employees e on e.id = v.operatorid
group by v.billid, v.billno, v.isreturnbill, v.registrationformid, v.registrationgroupid, v.roomno, v.operatorid;

create or replace view v_goodsbillsroom as
select cf.id as registrationformid, r.no as roomno, pg.guestname, cf.arrivaldate, cf.departuredate
from rooms r join v_roomcurrentform cf on cf.roomid = r.id
left join lateral (select gu.guestname from registrationguests rg join guests gu on gu.id = rg.guestid
                   where rg.registrationformid = cf.id order by rg.ishost desc nulls last, gu.guestname limit 1) pg on true;
