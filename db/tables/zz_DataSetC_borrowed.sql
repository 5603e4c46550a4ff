-- Part C's views (Reserve, Group, CRMBLL, WXSetting, DS4HotelBusiness, SumBusinessReport) read these tables of other
-- DataSets (CommonInfo4Hotel, CheckIn, Account, Employee, NightAudit).  Their own files (loaded earlier by name) define
-- them in full; these lines only make part C's views load on their own and name the columns part C reads.
create table if not exists rooms (id uuid not null, no varchar, roomtypeid uuid, primary key (id));
create table if not exists roomtypes (id uuid not null, no varchar, roomtypename varchar, spell varchar, rackrate numeric(18,2), primary key (id));
create table if not exists roomratetypes (id uuid not null, no varchar, roomratetypename varchar, primary key (id));
create table if not exists roomratediscountreasons (id uuid not null, no varchar, primary key (id));
create table if not exists agencies (id uuid not null, no varchar, agencyname varchar, primary key (id));
create table if not exists buildings (id uuid not null, no varchar, buildingname varchar, primary key (id));
create table if not exists employees (id uuid not null, employeeno varchar, employeename varchar, primary key (id));
create table if not exists departments (id uuid not null, departmentno varchar, departmentname varchar, spell varchar, departmenttypeid uuid, primary key (id));
create table if not exists log_dailycarryover (id uuid not null, fiscaldate timestamp, carryovertime timestamp, primary key (id));
create table if not exists guests (id uuid not null, guestname varchar, birthdate timestamp, customerrankid integer, primary key (id));
create table if not exists registrationforms (
    id uuid not null, roomtypeid uuid, blockedroomid uuid, arrivaldate timestamp, departuredate timestamp,
    roomrate numeric(18,2), roomratetypeid uuid, receptionistid uuid,
    primary key (id)
);
create table if not exists registrationguests (
    id uuid not null, registrationformid uuid, guestid uuid, roomno varchar, checkouttime timestamp,
    primary key (id)
);
create table if not exists chargepayments (id uuid not null, folioid uuid, itemid integer, debit numeric(18,2), credit numeric(18,2), primary key (id));
create table if not exists hotel_creditlock (id uuid not null, folioid uuid, amount numeric(18,2), primary key (id));
