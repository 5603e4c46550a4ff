-- 表：EmployeeDataSet 的数据表（由 DataSet 的 .xsd 对应而来）

create table if not exists employees (
    id uuid not null,
    employeeno varchar(200),
    employeename varchar(200),
    password varchar(200),
    departmentid uuid,
    isactive boolean,
    primary key (id)
);

create table if not exists departments (
    id uuid not null,
    departmentno varchar(200),
    departmentname varchar(200),
    primary key (id)
);
