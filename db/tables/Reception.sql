-- Reception (散客接待): tables the reception classes need that no DataSet declares.

-- 身份证前 6 位行政区划码对应的地址（IdentityCardAnalyse 按它带出住址）。
create table if not exists identitycard2address (
    code varchar(6) not null,
    address varchar(200),
    primary key (code)
);
