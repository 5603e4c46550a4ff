-- AccountDataSet: folios, charges and payments (CommissionDataSet.CommissionChargePayments rows are stored here too), charge types and items, commodities, checkout bills (BalanceTickets), signatures, credit locks
create table if not exists folios (
    id uuid not null,
    acano varchar(200),
    foliotype varchar(200),
    masterfolioid uuid,
    registrationgroupid uuid,
    status integer,
    occurdate timestamp,
    remarks varchar(1000),
    primary key (id)
);
create table if not exists chargepayments (
    id uuid not null,
    no varchar(200),
    folioid uuid,
    masterfolioid uuid,
    registrationguestid uuid,
    roomno varchar(200),
    balanceaccounttypeno varchar(200),
    itemid integer,
    isdebit boolean,
    debit numeric(18,2),
    credit numeric(18,2),
    occurdate timestamp,
    businessdate timestamp,
    cashierid uuid,
    workshiftid integer,
    description varchar(1000),
    cardno varchar(200),
    bankid uuid,
    reference varchar(200),
    comment varchar(1000),
    comment1 varchar(200),
    comment2 varchar(200),
    comment3 varchar(200),
    comment4 varchar(200),
    comment5 varchar(200),
    comment6 varchar(200),
    isadjustmentbalance boolean,
    isautopost boolean,
    isstrikeabalance boolean,
    istransfer boolean,
    isvoid boolean,
    status integer,
    tag varchar(200),
    derateapproverid uuid,
    balanceticketid uuid,
    returncommissionid uuid,
    primary key (id)
);
create table if not exists chargetypes (
    id uuid not null,
    no varchar(200),
    chargetypename varchar(200),
    primary key (id)
);
create table if not exists charges (
    id integer not null,
    no varchar(200),
    chargename varchar(200),
    spell varchar(200),
    chargetypeid uuid,
    isautopost boolean,
    isbuildin boolean,
    comment varchar(1000),
    primary key (id)
);
create table if not exists chargespaidbygroup (
    groupid uuid not null,
    chargeid integer not null,
    ispaidbygroup boolean,
    primary key (groupid, chargeid)
);
create table if not exists commodities (
    id uuid not null,
    no varchar(200),
    commodityname varchar(200),
    spell varchar(200),
    chargeid integer,
    price numeric(18,2),
    specification varchar(200),
    isbuildin boolean,
    ischangprice boolean,
    isstock boolean,
    stockcount numeric(18,2),
    comment varchar(1000),
    primary key (id)
);
create table if not exists balancetickets (
    id uuid not null,
    no varchar(200),
    folioid uuid,
    masterfolioid uuid,
    occurdate timestamp,
    businessdate timestamp,
    cashierid uuid,
    workshiftid integer,
    payamount numeric(18,2),
    isvoid boolean,
    isinvoiced boolean,
    invoiceno varchar(200),
    invoicevalue varchar(200),
    remarks varchar(1000),
    clubcardscorevalue numeric(18,2),
    whycardpaymentsid uuid,
    primary key (id)
);
create table if not exists handpens (
    id uuid not null,
    businessid uuid,
    businesstype varchar(200),
    photo bytea,
    occurdate timestamp,
    primary key (id)
);
create table if not exists hotel_creditlock (
    id uuid not null,
    folioid uuid,
    cardid integer,
    cardno varchar(200),
    roomno varchar(200),
    amount numeric(18,2),
    lockdatetime timestamp,
    status integer,
    primary key (id)
);
