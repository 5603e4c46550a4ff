-- Part A's views read these tables of other DataSets (CheckIn, Account, Group, Employee, NightAudit,
-- HotelBaseInfo, CustomersRelations).  Their own files (loaded earlier by name) define them in full; these
-- lines only make part A's views load on their own and name the columns part A reads from them.
create table if not exists registrationforms (
    id uuid not null, no varchar, roomno varchar, roomtypeid uuid, discountreasonid uuid, roomratediscountreason varchar,
    isprimaryform boolean, isfreebreakfast boolean, comefrom varchar, companyid uuid, agencyid uuid,
    guestcategoryid uuid, receptionistid uuid, blockedroomid uuid, remarks varchar, occurdate timestamp, registrationgroupid uuid, folioid uuid, arrivaldate timestamp,
    departuredate timestamp, roomrate numeric(18,2), roomratetypeid uuid, numberofadults integer,
    numberofchildren integer, ishourroom boolean, islongstay boolean, isconfidential boolean, isspellroom boolean,
    isvipguest boolean, reserveno varchar, reservecentertypeid uuid, clubcardno varchar, clubcardtypeid uuid,
    whycardid varchar, salesmanageid uuid,
    primary key (id)
);
create table if not exists registrationguests (
    id uuid not null, registrationformid uuid, guestid uuid, ishost boolean, status integer,
    primary key (id)
);
create table if not exists guests (
    id uuid not null, guestname varchar, sex varchar, spell varchar, idtypeid integer, idno varchar,
    birthdate timestamp, address varchar, mobile varchar, telephone varchar, companyid uuid, nationalityid uuid,
    ethnicid integer, customerid uuid, customerrankid integer, favourites varchar, taboo varchar, comment varchar,
    visatypeid uuid, visaexpirydate timestamp, email varchar, zip varchar, occupation varchar,
    primary key (id)
);
create table if not exists folios (id uuid not null, acano varchar, masterfolioid uuid, primary key (id));
create table if not exists registrationgroups (id uuid not null, no varchar, groupname varchar, primary key (id));
create table if not exists employees (id uuid not null, employeeno varchar, employeename varchar, departmentid uuid, primary key (id));
create table if not exists departments (id uuid not null, departmentno varchar, departmentname varchar, spell varchar, primary key (id));
create table if not exists workshifts (id integer not null, no varchar, workshiftname varchar, primary key (id));
create table if not exists idtypes (id integer not null, idtypename varchar, primary key (id));
create table if not exists countries (id uuid not null, countryname varchar, primary key (id));
create table if not exists ethnics (id integer not null, ethnicname varchar, primary key (id));
create table if not exists companies (id uuid not null, companyno varchar, companyname varchar, primary key (id));
create table if not exists customerranks (id integer not null, customerrankname varchar, primary key (id));
create table if not exists charges (id integer not null, no varchar, chargename varchar, primary key (id));
create table if not exists paymentmethods (id integer not null, paymentmethodno varchar, paymentmethodname varchar, primary key (id));
create table if not exists commodities (id uuid not null, no varchar, commodityname varchar, price numeric(18,2), primary key (id));
create table if not exists chargepayments (
    id uuid not null, no varchar, folioid uuid, roomno varchar, itemid integer, isdebit boolean,
    debit numeric(18,2), credit numeric(18,2), occurdate timestamp, businessdate timestamp, cashierid uuid,
    workshiftid integer, cardno varchar, comment4 varchar, balanceticketid uuid,
    primary key (id)
);
create table if not exists blockedrooms (
    id uuid not null, roomno varchar, reserveno varchar, arrivaldate timestamp, departuredate timestamp, status integer,
    primary key (id)
);
create table if not exists blockedroomtypes (
    id uuid not null, roomtypeid uuid, numberofrooms integer, arrivaldate timestamp, departuredate timestamp,
    primary key (id)
);
