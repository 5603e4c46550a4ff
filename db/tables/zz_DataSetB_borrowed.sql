-- Part B's views (CheckIn, Account, Commission) read these tables of other DataSets (CommonInfo4Hotel, Employee,
-- NightAudit, HotelBaseInfo, CustomersRelations, Group).  Their own files (loaded earlier by name) define them
-- in full; these lines only make part B's views load on their own and name the columns part B reads.
create table if not exists rooms (id uuid not null, no varchar, primary key (id));
create table if not exists roomtypes (id uuid not null, no varchar, roomtypename varchar, primary key (id));
create table if not exists roomratetypes (id uuid not null, no varchar, roomratetypename varchar, primary key (id));
create table if not exists roomratediscountreasons (id uuid not null, no varchar, discountreason varchar, primary key (id));
create table if not exists guestcategories (id uuid not null, no varchar, guestcategoryname varchar, primary key (id));
create table if not exists agencies (id uuid not null, no varchar, agencyname varchar, primary key (id));
create table if not exists companies (id uuid not null, companyno varchar, companyname varchar, primary key (id));
create table if not exists customerranks (id integer not null, customerrankname varchar, primary key (id));
create table if not exists clubcardtypes (id uuid not null, clubcardtypename varchar, primary key (id));
create table if not exists countries (id uuid not null, countryname varchar, primary key (id));
create table if not exists paymentmethods (id integer not null, paymentmethodno varchar, paymentmethodname varchar, primary key (id));
create table if not exists employees (id uuid not null, employeeno varchar, employeename varchar, primary key (id));
create table if not exists workshifts (id integer not null, no varchar, workshiftname varchar, primary key (id));
create table if not exists registrationgroups (id uuid not null, no varchar, groupname varchar, primary key (id));
