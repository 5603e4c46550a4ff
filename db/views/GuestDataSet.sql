-- GuestDataSet: views
create or replace view v_guests as
select g.id, g.guestname, g.sex, g.spell, g.idtypeid, it.idtypename, g.idno, g.birthdate, g.address, g.mobile,
       g.telephone, g.companyid, c.companyname, n.countryname, e.ethnicname, g.customerid, g.customerrankid,
       g.salesmanageid, s.employeename as salesmanagename, g.favourites, g.comment
from guests g
left join idtypes it on it.id = g.idtypeid
left join companies c on c.id = g.companyid
left join countries n on n.id = g.nationalityid
left join ethnics e on e.id = g.ethnicid
left join employees s on s.id = g.salesmanageid;

-- 未并入客户档案的客人
create or replace view v_guestsnotincludecustomer as
select g.id, g.guestname, g.sex, g.spell, g.idtypeid, it.idtypename, g.idno, g.birthdate, g.address, g.mobile,
       g.telephone, g.companyid, c.companyname, n.countryname, g.nationalityid, g.ethnicid, e.ethnicname,
       g.customerid, g.customerrankid, g.favourites, g.comment
from guests g
left join idtypes it on it.id = g.idtypeid
left join companies c on c.id = g.companyid
left join countries n on n.id = g.nationalityid
left join ethnics e on e.id = g.ethnicid
where g.customerid is null;

create or replace view v_history_registrationguests as select rg.id from registrationguests rg;
