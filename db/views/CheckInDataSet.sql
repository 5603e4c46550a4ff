-- CheckInDataSet views.
-- Guest status (RegistrationGuests.Status): 1 预订, 2 在住, 4 结账离店.

-- One row per guest of a registration form: the stay (RegistrationForms), the guest (Guests), the folio and
-- the names of what the ids point at.
create or replace view v_registrationguests as
select rg.id, rg.registrationformid, rf.folioid, rg.guestid, rf.no, f.acano,
       (select string_agg(rf2.roomno, ',' order by rf2.roomno)
          from registrationforms rf2 join folios f2 on f2.id = rf2.folioid
         where f2.masterfolioid = f.masterfolioid) as arrangeroomnos,
       ro.id as roomid, rf.roomno, rf.roomno as roomname, rf.roomtypeid, rt.no as roomtypeno, rt.roomtypename,
       rf.arrivaldate, rf.departuredate, rf.roomratetypeid, rrt.roomratetypename, rf.roomrate,
       rf.discountreasonid, dr.no as discountreasonno, rf.roomratediscountreason,
       rf.numberofadults::bigint as numberofadults, rf.numberofchildren::bigint as numberofchildren,
       rg.ishost, rf.isprimaryform, rf.isspellroom, rf.ishourroom, rf.islongstay, rf.isfreebreakfast,
       rf.isvipguest, rf.isvipguest as isvip, rf.isconfidential,
       exists (select 1 from relets r where r.registrationformid = rf.id) as isrelets,
       rg.status::bigint as status,
       case rg.status when 1 then '预订' when 2 then '在住' when 4 then '结账' end as gueststatus,
       rf.comefrom, rf.clubcardno, rf.clubcardtypeid,
       rf.companyid, c.companyname, rf.agencyid, a.no as agencyno, a.agencyname,
       rf.guestcategoryid, gc.guestcategoryname as guestcategoryname, g.customerrankid, cr.customerrankname,
       rf.salesmanageid, sm.employeeno as salesmanageno, sm.employeename as salesmanage,
       rf.receptionistid, re.employeename as receptionistname,
       rf.registrationgroupid, grp.groupname, rf.blockedroomid, rf.reserveno, rf.reservecentertypeid, rf.remarks,
       g.guestname, g.spell, g.sex, g.birthdate, g.idtypeid::bigint as idtypeid, g.idno, g.nationalityid, co.countryname,
       g.ethnicid, g.visatypeid, g.visaexpirydate, g.address, g.telephone, g.mobile, g.email, g.zip, g.occupation,
       g.favourites, g.taboo, g.photo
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
  left join countries co on co.id = g.nationalityid;

-- Rooms in house with free breakfast and the number of their guests in house.
create or replace view registrationform4isfreebreakfast as
select rf.id as registrationformid, rf.roomno, rf.isspellroom,
       (select g.guestname from registrationguests h join guests g on g.id = h.guestid
         where h.registrationformid = rf.id and h.ishost limit 1) as guestname,
       count(*)::integer as guestcount
  from registrationforms rf
  join registrationguests rg on rg.registrationformid = rf.id and rg.status = 2
 where rf.isfreebreakfast
 group by rf.id, rf.roomno, rf.isspellroom;
