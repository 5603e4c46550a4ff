-- GroupDataSet: the registration-group view.

-- 团队视图：团队加类别、国籍、单位、旅行社、折扣原因、房价类型、销售员、预订员、接待员，及团队账户的借贷与余额
create or replace view v_registrationgroups as
select g.*,
       g.status::varchar as groupstatus,
       gc.no as groupcategoryno, gc.groupcategoryname,
       c.countryname,
       co.companyname,
       a.no as agencyno, a.agencyname,
       d.no as discountreasonno,
       rt.no as roomratetypeno, rt.roomratetypename,
       s.employeeno as salesmanageno, s.employeename as salesmanage,
       r.employeeno as reservationistno, r.employeename as reservationistname,
       rc.employeeno as receptionistno, rc.employeename as receptionistname,
       coalesce(cp.debit, 0) as debit,
       coalesce(cp.credit, 0) as credit,
       coalesce(cp.credit, 0) - coalesce(cp.debit, 0) as balance
from registrationgroups g
left join groupcategories gc on gc.id = g.groupcategoryid
left join countries c on c.id = g.nationalityid
left join companies co on co.id = g.companyid
left join agencies a on a.id = g.agencyid
left join roomratediscountreasons d on d.id = g.discountreasonid
left join roomratetypes rt on rt.id = g.roomratetypeid
left join employees s on s.id = g.salesmanageid
left join employees r on r.id = g.reservationistid
left join employees rc on rc.id = g.receptionistid
left join (select folioid, sum(debit) as debit, sum(credit) as credit from chargepayments group by folioid) cp on cp.folioid = g.folioid;
