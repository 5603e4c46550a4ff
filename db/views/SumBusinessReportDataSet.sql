-- SumBusinessReportDataSet: the upload log with its operator.

-- 上传日志：营业日期在 p0 至 p1 之间、上传状态为 p2（'1' 已上传，'0' 未上传，'%' 全部）的日志，带操作员编号与名称
create or replace function ufngetalluploadlog(p0 timestamp, p1 timestamp, p2 varchar)
returns table (id uuid, branchno varchar, businessdate timestamp, isupload boolean, employeeno varchar,
               employeename varchar, uploaddatetime timestamp, comment0 varchar, comment1 varchar)
language sql stable as $$
select u.id, u.branchno, u.businessdate, u.isupload, e.employeeno, e.employeename, u.uploaddatetime, u.comment0, u.comment1
from uploadlog u
left join employees e on e.id = u.employeeid
where u.businessdate::date between p0::date and p1::date
  and (case when u.isupload then '1' else '0' end) like p2
order by u.businessdate
$$;
