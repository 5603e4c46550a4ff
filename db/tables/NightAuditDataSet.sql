-- 表：NightAuditDataSet 的数据表（由 DataSet 的 .xsd 对应而来）

create table if not exists workshifts (
    id integer not null,
    no varchar(200),
    workshiftname varchar(200),
    begintime varchar(200),
    endtime varchar(200),
    isfirsthours boolean,
    spell varchar(200),
    primary key (id)
);

create table if not exists hotel_startwork (
    id uuid not null,
    employeeid uuid,
    buesinessdate timestamp,
    workshiftid integer,
    begintime timestamp,
    primary key (id)
);

create table if not exists hotel_relieve (
    id uuid not null,
    employeeid uuid,
    workshiftid integer,
    businessdate timestamp,
    status integer,
    begintime timestamp,
    endtime timestamp,
    remark varchar(200),
    primary key (id)
);

create table if not exists log_postroomcharge (
    id uuid not null,
    postfiscaldate timestamp,
    posttime timestamp,
    operatorid uuid,
    primary key (id)
);

create table if not exists log_dailycarryover (
    id uuid not null,
    fiscaldate timestamp,
    carryovertime timestamp,
    operatorid uuid,
    primary key (id)
);
