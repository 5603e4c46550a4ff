-- 基础资料窗体所需而原表结构没有的表
-- 部门类型（FrmDepartmentType；departments.departmenttypeid 指向它）
create table if not exists departmenttypes (
    id uuid not null,
    departmenttypeno varchar(200),
    departmenttypename varchar(200),
    spell varchar(200),
    primary key (id)
);
-- 身份证号前六位（行政区划代码）对应的地址（FrmIdentityCard2Address）
create table if not exists identitycard2address (
    code varchar(6) not null,
    address varchar(200),
    primary key (code)
);
