-- GuestDataSet: views (guest status in RegistrationGuests.Status: 1 预订, 2 在住, 4 结账离店)

-- 客人最近一次登记的销售经理
create or replace view v_guestlastsalesmanage as
select distinct on (rg.guestid) rg.guestid, rf.salesmanageid
from registrationguests rg join registrationforms rf on rf.id = rg.registrationformid
where rf.salesmanageid is not null
order by rg.guestid, rf.arrivaldate desc;

create or replace view v_guests as
select g.id, g.guestname, g.sex, g.spell, g.idtypeid, it.idtypename, g.idno, g.birthdate, g.address, g.mobile,
       g.telephone, g.companyid, c.companyname, n.countryname, e.nationname as ethnicname, g.customerid, g.customerrankid,
       ls.salesmanageid, s.employeename as salesmanagename, g.favourites, g.comment
from guests g
left join idtypes it on it.id = g.idtypeid
left join companies c on c.id = g.companyid
left join countries n on n.id = g.nationalityid
left join nations e on e.id = g.ethnicid
left join v_guestlastsalesmanage ls on ls.guestid = g.id
left join employees s on s.id = ls.salesmanageid;

-- 未并入客户档案的客人
create or replace view v_guestsnotincludecustomer as
select g.id, g.guestname, g.sex, g.spell, g.idtypeid, it.idtypename, g.idno, g.birthdate, g.address, g.mobile,
       g.telephone, g.companyid, c.companyname, n.countryname, g.nationalityid, g.ethnicid, e.nationname as ethnicname,
       g.customerid, g.customerrankid, g.favourites, g.comment, c.companyno, cr.customerrankname,
       false as enabletick, ls.salesmanageid, s.employeename as salesmanagename, s.employeeno as salesmanageno, g.taboo
from guests g
left join idtypes it on it.id = g.idtypeid
left join companies c on c.id = g.companyid
left join countries n on n.id = g.nationalityid
left join nations e on e.id = g.ethnicid
left join customerranks cr on cr.id = g.customerrankid
left join v_guestlastsalesmanage ls on ls.guestid = g.id
left join employees s on s.id = ls.salesmanageid
where g.customerid is null;

-- 历史客人：已结账离店的登记客人（离店日期为退房时间）
create or replace view v_history_registrationguests as
select rg.id, f.acano, g.address, rf.agencyid, a.agencyname, a.no as agencyno, rf.arrivaldate, g.birthdate,
       rf.blockedroomid, rf.clubcardno, rf.comefrom, rf.companyid, c.companyname, co.countryname, g.customerrankid,
       cr.customerrankname, coalesce(rg.checkouttime, rf.departuredate) as departuredate, rf.discountreasonid, dr.no as discountreasonno, g.email, g.ethnicid,
       g.favourites, rf.folioid, grp.groupname, grp.no as groupno, gc.guestcategoryname, rf.guestcategoryid,
       rg.guestid, g.guestname, '结账'::varchar as gueststatus, g.idno, g.idtypeid, rf.isconfidential,
       rf.isfreebreakfast, rg.ishost, rf.ishourroom, rf.isprimaryform, g.mobile, g.nationalityid, rf.no,
       rf.numberofadults, rf.numberofchildren, g.occupation,
       (select string_agg(distinct pm.paymentmethodname, ',') from chargepayments cp join paymentmethods pm on pm.id = cp.itemid
         where cp.folioid = rf.folioid and not coalesce(cp.isdebit, false)) as payment,
       rf.receptionistid, re.employeename as receptionistname, rg.registrationformid, rf.registrationgroupid,
       rf.remarks, rf.reserveno, ro.id as roomid, rf.roomno as roomname, rf.roomno, rf.roomrate,
       rf.roomratediscountreason, rf.roomratetypeid, rrt.roomratetypename, rf.roomtypeid, rt.roomtypename,
       rt.no as roomtypeno, sm.employeename as salesmanage, rf.salesmanageid, sm.employeeno as salesmanageno, g.sex,
       g.spell, g.taboo, g.telephone, g.visaexpirydate, g.visatypeid, g.zip
from registrationguests rg
join registrationforms rf on rf.id = rg.registrationformid
left join guests g on g.id = rg.guestid
left join folios f on f.id = rf.folioid
left join rooms ro on ro.no = rf.roomno
left join roomtypes rt on rt.id = rf.roomtypeid
left join roomratetypes rrt on rrt.id = rf.roomratetypeid
left join roomratediscountreasons dr on dr.id = rf.discountreasonid
left join companies c on c.id = rf.companyid
left join agencies a on a.id = rf.agencyid
left join guestcategories gc on gc.id = rf.guestcategoryid
left join customerranks cr on cr.id = g.customerrankid
left join employees sm on sm.id = rf.salesmanageid
left join employees re on re.id = rf.receptionistid
left join registrationgroups grp on grp.id = rf.registrationgroupid
left join countries co on co.id = g.nationalityid
where rg.status = 4;

-- 客人明细：每位登记客人一行，GuestnameString 为同一登记单的全部客人
create or replace view hotel_guestdetails as
select rg.id, f.masterfolioid, rg.status as registrationgueststatus, g.address, rf.arrivaldate, rf.clubcardno,
       c.companyname, rf.departuredate, rg.guestid, g.guestname,
       (select string_agg(g2.guestname, ',' order by g2.guestname) from registrationguests rg2 join guests g2 on g2.id = rg2.guestid
         where rg2.registrationformid = rf.id) as guestnamestring,
       g.idno, g.mobile, rf.registrationgroupid, rg.id as registrationguestid,
       case rg.status when 1 then '预订' when 2 then '在住' when 4 then '结账' end::varchar as registrationgueststatustype,
       rf.reserveno, rf.roomno, rf.roomrate, rf.roomratetypeid, rt.roomtypename, rf.folioid, rg.ishost,
       rf.id as registrationformid, g.sex
from registrationguests rg
join registrationforms rf on rf.id = rg.registrationformid
left join guests g on g.id = rg.guestid
left join folios f on f.id = rf.folioid
left join companies c on c.id = rf.companyid
left join roomtypes rt on rt.id = rf.roomtypeid;

-- 客史明细：客人每次入住一行，BillMoney 为该账单的消费合计，CombinRoomNo 为同一主账单的其他房间
create or replace view guestshistorydetails as
select rg.id, rg.guestid,
       (select coalesce(sum(cp.debit), 0) from chargepayments cp where cp.folioid = rf.folioid and coalesce(cp.isdebit, false)) as billmoney,
       rf.arrivaldate,
       (select string_agg(rf2.roomno, ',' order by rf2.roomno) from registrationforms rf2 join folios f2 on f2.id = rf2.folioid
         where f2.masterfolioid = f.masterfolioid and rf2.id <> rf.id) as combinroomno,
       rf.departuredate as departmentdate, re.employeename as operatorname, rf.roomno, rf.roomrate,
       rrt.roomratetypename as roomratetype, rt.roomtypename as roomtype, rf.occurdate as buesinessdate
from registrationguests rg
join registrationforms rf on rf.id = rg.registrationformid
left join folios f on f.id = rf.folioid
left join employees re on re.id = rf.receptionistid
left join roomratetypes rrt on rrt.id = rf.roomratetypeid
left join roomtypes rt on rt.id = rf.roomtypeid;
