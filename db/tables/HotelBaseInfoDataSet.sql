-- HotelBaseInfoDataSet: base data: countries, nations (ethnic groups), ID types, visa types, payment methods, guide flags
create table if not exists countries (
    id uuid not null,
    countryname varchar(200),
    no varchar(200),
    spell varchar(200),
    primary key (id)
);
create table if not exists nations (
    id integer not null,
    nationname varchar(200),
    nationno varchar(200),
    spell varchar(200),
    primary key (id)
);
create table if not exists idtypes (
    id integer not null,
    idtypename varchar(200),
    idtypeno varchar(200),
    spell varchar(200),
    primary key (id)
);
create table if not exists visatypes (
    id uuid not null,
    no varchar(200),
    spell varchar(200),
    visatypename varchar(200),
    primary key (id)
);
create table if not exists paymentmethods (
    id integer not null,
    paymentmethodno varchar(200),
    paymentmethodname varchar(200),
    spell varchar(200),
    isinactive boolean,
    primary key (id)
);
create table if not exists guide (
    medal varchar(200) not null,
    guideflag varchar(200),
    primary key (medal)
);
