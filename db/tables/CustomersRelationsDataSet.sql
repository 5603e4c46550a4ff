-- CustomersRelationsDataSet: companies, contracts, customers (contacts), customer ranks, club cards and their types
create table if not exists companies (
    id uuid not null,
    companyname varchar(200),
    address varchar(200),
    comment varchar(200),
    companyno varchar(200),
    contractid uuid,
    fax varchar(200),
    spell varchar(200),
    tel varchar(200),
    hascontract boolean,
    primary key (id)
);
create table if not exists contracts (
    id uuid not null,
    contractdatetime timestamp,
    enabletick boolean,
    failuredatetime timestamp,
    lineofcredit numeric(18,2),
    enableoverdraft boolean,
    primary key (id)
);
create table if not exists customers (
    id uuid not null,
    enabletick boolean,
    companyid uuid,
    contractid uuid,
    customerno varchar(200),
    salesmanageid uuid,
    customername varchar(200),
    spell varchar(200),
    sex varchar(200),
    idtypeid integer,
    idno varchar(200),
    mobile varchar(200),
    telephone varchar(200),
    favourites varchar(200),
    primary key (id)
);
create table if not exists customerranks (
    id integer not null,
    customerrankname varchar(200),
    customerrankno varchar(200),
    spell varchar(200),
    primary key (id)
);
create table if not exists clubcardtypes (
    id uuid not null,
    clubcardtypename varchar(200),
    clubcardtypeno varchar(200),
    spell varchar(200),
    primary key (id)
);
create table if not exists clubcards (
    id uuid not null,
    balance numeric(18,2),
    score numeric(18,2),
    isscore boolean,
    clubcardno varchar(200),
    clubcardtypeid uuid,
    ownerid uuid,
    status varchar(200),
    issaving boolean,
    releasedatetime timestamp,
    validdate timestamp,
    salesmanageid uuid,
    companyid uuid,
    primary key (id)
);
