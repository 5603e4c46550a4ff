-- CRMBLLDataSet: the club-card view.

-- 会员卡视图：会员卡加卡类型名与持卡人（客户）的资料
create or replace view v_clubcards as
select c.clubcardno, c.status, c.status as clubcardstatus, c.clubcardtypeid, t.clubcardtypename,
       c.ownerid, o.customername, o.sex, o.idtypeid, o.idno, o.mobile, o.telephone, o.favourites,
       coalesce(c.companyid, o.companyid) as companyid, c.salesmanageid,
       c.balance, c.score, c.issaving, c.isscore, c.releasedatetime, c.validdate
from clubcards c
left join clubcardtypes t on t.id = c.clubcardtypeid
left join customers o on o.id = c.ownerid;
