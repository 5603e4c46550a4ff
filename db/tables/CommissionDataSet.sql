-- CommissionDataSet: commission types and returned commissions
create table if not exists commissiontype (
    id uuid not null,
    commissiontypeno varchar(200),
    commissiontypename varchar(200),
    spell varchar(200),
    primary key (id)
);
create table if not exists returncommission (
    id uuid not null,
    no varchar(200),
    recipients varchar(200),
    licenseplate varchar(200),
    telephone varchar(200),
    commissiontypeid uuid,
    paymentid integer,
    amount numeric(18,2),
    relevanceroomno varchar(200),
    commissionapproverid uuid,
    commissionruleid uuid,
    companyid uuid,
    customerid uuid,
    remarks varchar(1000),
    status integer,
    isautoinput boolean,
    operatorid uuid,
    workshiftid integer,
    businessdate timestamp,
    occurdate timestamp,
    strikedate timestamp,
    strikereason varchar(1000),
    strikeoperatorid uuid,
    primary key (id)
);
