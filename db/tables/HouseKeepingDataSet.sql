-- HouseKeepingDataSet: stored tables (columns as the typed rows name them)
create table if not exists commoditiessale (
    id uuid not null,
    commodityid uuid,
    chargepaymentid uuid,
    price numeric(18,2),
    costprice numeric(18,2),
    quantity integer,
    amount numeric(18,2),
    no varchar,
    commodityname varchar,
    primary key (id)
);
create table if not exists hotel_breakfastdetails (
    id uuid not null,
    breakfastid uuid,
    roomno varchar,
    roomtypename varchar,
    peoplenumber integer,
    occurdate timestamp,
    arrivaldate timestamp,
    departdate timestamp,
    primary key (id)
);
create table if not exists repairforms (
    id uuid not null,
    roomno varchar,
    repairreason varchar,
    repairstarttime timestamp,
    expectedrepairedtime timestamp,
    completedtime timestamp,
    primary key (id)
);
create table if not exists checkbaggagebill (
    id uuid not null,
    no varchar,
    registrationformid uuid,
    guestname varchar,
    tel varchar,
    checkbaggagedate timestamp,
    expecteddate timestamp,
    checkgoods varchar,
    checkamount integer,
    boxno varchar,
    issecretkey boolean,
    secretkey varchar,
    empid uuid,
    getbackdatetime timestamp,
    getbackempid uuid,
    status integer,
    comment varchar,
    primary key (id)
);
create table if not exists hotel_breakfast (
    id uuid not null,
    buessdate timestamp,
    allpeoplenumber integer,
    peoplenumber4eat integer,
    primary key (id)
);
create table if not exists takeoutsales (
    id uuid not null,
    folioid uuid,
    status integer,
    no varchar,
    guestid uuid,
    guestname varchar,
    departmentid uuid,
    operatorid uuid,
    occurdate timestamp,
    businessdate timestamp,
    workshiftid integer,
    remarks varchar,
    isvoid boolean,
    strikedate timestamp,
    strikereason varchar,
    primary key (id)
);
