-- CommissionDataSet views and functions.

-- Returned commissions with the names of type, payment method, approver, operator, shift and striker.
create or replace view v_returncommission as
select r.id, r.no, r.recipients, r.licenseplate, r.telephone, r.commissiontypeid, t.commissiontypeno, t.commissiontypename,
       r.paymentid, pm.paymentmethodno as paymentno, pm.paymentmethodname, r.amount, r.relevanceroomno,
       r.commissionapproverid, ap.employeeno as commissionapproverno, ap.employeename as commissionarrover,
       r.commissionruleid, r.companyid, r.customerid, r.remarks, r.status, r.isautoinput,
       r.operatorid, op.employeeno as operatorno, op.employeename as operatorname,
       r.workshiftid, ws.no as workshiftno, ws.workshiftname, r.businessdate, r.occurdate,
       r.strikedate, r.strikereason, r.strikeoperatorid, so.employeeno as strikeoperatorno, so.employeename as strikeoperatorname
  from returncommission r
  left join commissiontype t on t.id = r.commissiontypeid
  left join paymentmethods pm on pm.id = r.paymentid
  left join employees ap on ap.id = r.commissionapproverid
  left join employees op on op.id = r.operatorid
  left join employees so on so.id = r.strikeoperatorid
  left join workshifts ws on ws.id = r.workshiftid;

-- All commission types.
create or replace function ufngetqueryallcommissiontype()
returns table (id uuid, commissiontypeno varchar, commissiontypename varchar, spell varchar)
language sql stable as $$
    select id, commissiontypeno, commissiontypename, spell from commissiontype order by commissiontypeno
$$;
