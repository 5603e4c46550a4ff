-- 表：EmployeeDataSet 的数据表（由 DataSet 的 .xsd 对应而来）

create table if not exists employees (
    id uuid not null,
    employeeno varchar(200),
    employeename varchar(200),
    password varchar(200),
    departmentid uuid,
    spell varchar(200),
    sex varchar(200),
    birthday timestamp,
    nationid integer,
    isoperator boolean,
    enableloginpda boolean,
    enablederate boolean,
    isdimission boolean,
    comment varchar(200),
    identitycard varchar(200),
    primary key (id)
);

create table if not exists departments (
    id uuid not null,
    departmentno varchar(200),
    departmentname varchar(200),
    departmenttypeid uuid,
    spell varchar(200),
    iskitchen boolean,
    modulecode varchar(200),
    isbar boolean,
    issell boolean,
    primary key (id)
);
