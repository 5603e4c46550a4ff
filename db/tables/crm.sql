-- crm: what the club-card and customer classes keep beyond the DataSets' tables.
-- 联系人的照片与签单签名样式（每个联系人一行）
create table if not exists customerphotos (
    customerid uuid not null,
    photo bytea,
    signature bytea,
    primary key (customerid)
);
-- 会员卡储值与积分的流水：发卡、续存、调整金额、调整积分、升级、退卡、冲账各记一行
create table if not exists clubcardsavinglogs (
    id uuid not null,
    clubcardno varchar(200),
    action varchar(200),
    amount numeric(18,2),
    score numeric(18,2),
    balance numeric(18,2),
    balancescore numeric(18,2),
    comment varchar(200),
    operatorname varchar(200),
    operatermodule varchar(200),
    workshiftno varchar(200),
    businessdate timestamp,
    occurdate timestamp,
    isstrike boolean,
    primary key (id)
);
