-- CommonInfo4HotelDataSet: views (joins of the stored tables, columns as the typed rows name them)

-- 房态名称：房间状态码对应的名称
create or replace function ufnRoomStatusName(status smallint) returns varchar language sql immutable as $$
    select case status when 1 then '空净房' when 2 then '在住' when 4 then '走客房' when 8 then '预留'
                       when 16 then '住脏房' when 32 then '维修' else '' end::varchar
$$;

-- 房间当前在住的登记单（在住、在住脏的房间取最近抵店的一张）
create or replace view v_roomcurrentform as
select distinct on (r.id) r.id as roomid, rf.*
from rooms r join registrationforms rf on rf.roomno = r.no
where r.status in (2, 16)
order by r.id, rf.arrivaldate desc;

create or replace view v_rooms as
select r.id as roomid, r.no as roomno, r.roomname, r.roomtypeid, rt.no as roomtypeno, rt.roomtypename,
       rt.bedscount, r.bedstyle, r.status, ufnRoomStatusName(r.status) as roomstatus, r.scores
from rooms r join roomtypes rt on rt.id = r.roomtypeid;

create or replace view v_roominventory as
select r.id as roomid, r.no as roomno, r.roomtypeid, rt.no as roomtypeno, rt.roomtypename,
       b.no as buildingno, b.buildingname, r.onfloor, r.status, ufnRoomStatusName(r.status) as roomstatus,
       rt.bedscount, r.bedstyle, r.description, rt.rackrate, r.outsidephone, r.interphone,
       cf.id as registrationformid, pg.id as registrationguestid, cf.registrationgroupid, g.groupname,
       pg.guestname, cf.folioid, cf.folioid as masterfolioid, pg.guestname as masterfolioname,
       (select count(*) from registrationforms f where f.folioid = cf.folioid)::integer as folioscount,
       cf.arrivaldate, cf.departuredate, cf.roomrate, rrt.roomratetypename, cf.reserveno,
       null::uuid as reservecentertypeid, cf.ishourroom, cf.islongstay, cf.isconfidential, cf.isspellroom,
       cf.isvipguest, (cf.departuredate::date = current_date) as isremind,
       (select max(w.status) from wakeupbills w where w.roomno = r.no) as wakeupbillstatus,
       (select max(c.status) from checkbaggagebill c where c.registrationformid = cf.id) as checkbaggagebillstatus,
       (select max(gb.completestatus) from goodsbills gb where gb.registrationformid = cf.id) as goodsbillstatus
from rooms r
join roomtypes rt on rt.id = r.roomtypeid
left join buildings b on b.id = r.buildingid
left join v_roomcurrentform cf on cf.roomid = r.id
left join registrationgroups g on g.id = cf.registrationgroupid
left join roomratetypes rrt on rrt.id = cf.roomratetypeid
left join lateral (select rg.id, gu.guestname from registrationguests rg join guests gu on gu.id = rg.guestid
                   where rg.registrationformid = cf.id order by gu.guestname limit 1) pg on true;

create or replace view v_roomrate as
select rr.roomratetypeid, r.roomtypeid, rt.roomtypename, r.no as roomno, rr.rate
from rooms r join roomtypes rt on rt.id = r.roomtypeid join roomrates rr on rr.roomtypeid = r.roomtypeid;

-- 可用房间：空净房、走客房
create or replace view v_roomavailablebydate as
select r.id as roomid, r.no as roomno, r.roomtypeid from rooms r where r.status in (1, 4);

create or replace view v_roomtypeavailablebydate as
select rt.id as roomtypeid, rt.roomtypename, rt.rackrate as roomrate
from roomtypes rt where exists (select 1 from v_roomavailablebydate a where a.roomtypeid = rt.id);

create or replace view availableroomtypes4datetime as
select distinct a.roomtypeid from v_roomavailablebydate a;

create or replace view v_room2departments as
select rd.roomid, r.no as roomno, rd.departmentid from rooms2departments rd join rooms r on r.id = rd.roomid;

create or replace view v_goods as
select g.id, g.goodsname, g.specification, g.spell, g.price from goods g;

create or replace view v_goodsbills as
select gb.id, gb.billid, gb.billno, gb.goodid, g.goodsname, g.specification, g.spell, gb.price, gb.operatorid,
       gb.occurdate, gb.registrationformid, gb.registrationgroupid, gb.roomno, pg.guestname, rf.arrivaldate,
       rf.departuredate, gb.isreturnbill, gb.completestatus, gb.canreturn, gb.comment
from goodsbills gb
join goods g on g.id = gb.goodid
left join registrationforms rf on rf.id = gb.registrationformid
left join lateral (select gu.guestname from registrationguests rg join guests gu on gu.id = rg.guestid
                   where rg.registrationformid = rf.id order by gu.guestname limit 1) pg on true;

create or replace view v_billsgoods as
select id, registrationformid, roomno, guestname, arrivaldate, departuredate, goodsname, canreturn from v_goodsbills;

create or replace view v_goodsbilldetails as select id from goodsbills;

create or replace view v_goodsbill4regisraionform as select distinct registrationformid as id from goodsbills;

create or replace view v_goodsbillsroom as
select cf.id as registrationformid, r.no as roomno, pg.guestname, cf.arrivaldate, cf.departuredate
from rooms r join v_roomcurrentform cf on cf.roomid = r.id
left join lateral (select gu.guestname from registrationguests rg join guests gu on gu.id = rg.guestid
                   where rg.registrationformid = cf.id order by gu.guestname limit 1) pg on true;
