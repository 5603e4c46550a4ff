-- Cashier: what the cashier's business classes keep beyond the DataSets' tables.
-- 签单（挂账给单位/联系人）：每笔签单付款一行（consumeno = 账目单号）
create table if not exists onticks (
    id uuid not null,
    consumeno varchar(200),
    chargepaymentid uuid,
    customerid uuid,
    amount numeric(18,2),
    occurdate timestamp,
    primary key (id)
);
-- 结账单打印次数（补打次数）
create table if not exists receiptprinttimes (
    balanceticketid uuid not null,
    printtimes integer,
    primary key (balanceticketid)
);
-- 好会员单据没能交给会员平台的（上传、外卖开单失败），留待重传
create table if not exists memberonline_billerrors (
    id uuid not null,
    memberonlineid uuid,
    businesstype varchar(200),
    folioid uuid,
    billno varchar(200),
    roomno varchar(200),
    clubcardno varchar(200),
    amount numeric(18,2),
    errormessage varchar(1000),
    occurdate timestamp,
    primary key (id)
);
