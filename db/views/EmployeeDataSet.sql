-- 视图：EmployeeDataSet 的 V_ 表

create or replace view v_departmentsex as
select id as departmentid, departmentno, departmentname, departmenttypeid, spell, modulecode
from departments;
