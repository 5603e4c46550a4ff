-- 房务中心（house 区）：转干净房的清洁员记录（清扫房间工作量、修改清洁员）
create table if not exists hotel_roomcleaners (
    id uuid not null,
    roomno varchar(200),
    employeeid uuid,
    oldstatus integer,
    newstatus integer,
    description varchar(1000),
    businessdate timestamp,
    occurtime timestamp,
    operatorid uuid,
    primary key (id)
);
