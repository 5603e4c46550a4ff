-- Part A's views read these tables of other DataSets (CheckIn, Group, Employee, HotelBaseInfo, Account,
-- HotelClubCard).  Their own files (loaded earlier by name) define them in full; these lines only make
-- part A's views load on their own and name the columns part A reads from them.
create table if not exists registrationforms (
    id uuid not null, roomno varchar, registrationgroupid uuid, folioid uuid, arrivaldate timestamp,
    departuredate timestamp, roomrate numeric(18,2), roomratetypeid uuid, ishourroom boolean, islongstay boolean,
    isconfidential boolean, isspellroom boolean, isvipguest boolean, reserveno varchar, clubcardno varchar,
    clubcardtypeid uuid, whycardid varchar,
    primary key (id)
);
create table if not exists registrationguests (
    id uuid not null, registrationformid uuid, guestid uuid, status integer,
    primary key (id)
);
create table if not exists guests (
    id uuid not null, guestname varchar, sex varchar, spell varchar, idtypeid uuid, idno varchar, birthdate timestamp,
    address varchar, mobile varchar, telephone varchar, companyid uuid, nationalityid uuid, ethnicid uuid,
    customerid uuid, customerrankid uuid, salesmanageid uuid, favourites varchar, comment varchar,
    primary key (id)
);
create table if not exists registrationgroups (
    id uuid not null, groupname varchar,
    primary key (id)
);
create table if not exists employees (
    id uuid not null, employeeno varchar, employeename varchar,
    primary key (id)
);
create table if not exists idtypes (id uuid not null, idtypename varchar, primary key (id));
create table if not exists countries (id uuid not null, countryname varchar, primary key (id));
create table if not exists ethnics (id uuid not null, ethnicname varchar, primary key (id));
create table if not exists companies (id uuid not null, companyname varchar, primary key (id));
create table if not exists charges (id integer not null, chargename varchar, primary key (id));
create table if not exists paymentmethods (id uuid not null, paymentname varchar, primary key (id));
create table if not exists chargepayments (
    id uuid not null, folioid uuid, chargeid integer, paymentmethodid uuid, debit numeric(18,2),
    primary key (id)
);
