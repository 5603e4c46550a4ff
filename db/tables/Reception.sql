-- Reception (散客接待): tables the reception classes need that no DataSet declares.

-- 换房单：每次换房一条（FrmChangeRoom 写入；换房单报表读它）。
create table if not exists changerooms (
    id uuid not null,
    registrationformid uuid,
    folioid uuid,
    oldroomno varchar(200),
    newroomno varchar(200),
    oldroomrate numeric(18,2),
    newroomrate numeric(18,2),
    reason varchar(1000),
    occurdate timestamp,
    operatorid uuid,
    primary key (id)
);
