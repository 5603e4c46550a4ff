-- 房务中心（house 区，排在 HouseKeepingDataSet.sql 之后载入）：转干净房的清洁员记录（清扫房间工作量、修改清洁员）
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

-- 早餐就餐明细的人数按文本存（FrmBreakFast 写入文本框的文字，读出时再转成数字）
alter table hotel_breakfastdetails alter column peoplenumber type varchar(20) using peoplenumber::varchar;
