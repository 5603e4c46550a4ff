-- SumBusinessReportDataSet: upload log of the daily business summary
create table if not exists uploadlog (
    id uuid not null,
    branchno varchar(200),
    businessdate timestamp,
    comment0 varchar(200),
    comment1 varchar(200),
    isupload boolean,
    uploaddatetime timestamp,
    employeeid uuid,
    primary key (id)
);
