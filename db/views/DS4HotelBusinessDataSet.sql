-- DS4HotelBusinessDataSet: night-audit periods and the pick lists of the reports.

-- 夜审期间：每次夜审的营业日期，起于上一次夜审，止于本次夜审
create or replace view v_logdailycarryover as
select fiscaldate as carryoverfiscaldate,
       lag(carryovertime) over (order by carryovertime) as begintime,
       carryovertime as endtime
from log_dailycarryover;

-- 报表用房型列表：首行“全部”（编号 %），其后各房型
create or replace function ufngetqueryroomtype()
returns table (id uuid, no varchar, roomtypename varchar, spell varchar)
language sql stable as $$
select null::uuid, '%'::varchar, '全部'::varchar, 'QB'::varchar
union all
select id, no, roomtypename, spell from (select id, no, roomtypename, spell from roomtypes order by no) t
$$;

-- 报表用楼栋列表：首行“全部”（编号 %），其后各楼栋（楼栋无拼音码，以编号检索）
create or replace function ufngetquerybuilding()
returns table (no varchar, buildingname varchar, spell varchar)
language sql stable as $$
select '%'::varchar, '全部'::varchar, 'QB'::varchar
union all
select no, buildingname, no from (select no, buildingname from buildings order by no) t
$$;

-- 报表用部门列表：首行“全部”（编号 %），其后类型为 p0 的部门（p0 为空时全部部门）
create or replace function ufngetquerydepartmentsbytype(p0 uuid)
returns table (departmentno varchar, departmentname varchar, spell varchar)
language sql stable as $$
select '%'::varchar, '全部'::varchar, 'QB'::varchar
union all
select departmentno, departmentname, spell
from (select departmentno, departmentname, spell from departments
      where p0 is null or departmenttypeid = p0 order by departmentno) t
$$;
