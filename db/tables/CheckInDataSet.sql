-- CheckInDataSet: registration forms (one per room stay), guests and their stays, suspended folios, relets, room-rate adjustments, hour-room prices
create table if not exists registrationforms (
    id uuid not null,
    no varchar(200),
    folioid uuid,
    roomno varchar(200),
    roomtypeid uuid,
    arrivaldate timestamp,
    departuredate timestamp,
    roomratetypeid uuid,
    roomrate numeric(18,2),
    discountreasonid uuid,
    roomratediscountreason varchar(200),
    numberofadults integer,
    numberofchildren integer,
    isprimaryform boolean,
    isspellroom boolean,
    ishourroom boolean,
    islongstay boolean,
    isfreebreakfast boolean,
    isvipguest boolean,
    isconfidential boolean,
    comefrom varchar(200),
    clubcardno varchar(200),
    clubcardtypeid uuid,
    whycardid varchar(200),
    companyid uuid,
    agencyid uuid,
    guestcategoryid uuid,
    salesmanageid uuid,
    receptionistid uuid,
    registrationgroupid uuid,
    blockedroomid uuid,
    reserveno varchar(200),
    reservecentertypeid uuid,
    remarks varchar(1000),
    occurdate timestamp,
    primary key (id)
);
create table if not exists guests (
    id uuid not null,
    guestname varchar(200),
    spell varchar(200),
    sex varchar(200),
    birthdate timestamp,
    idtypeid integer,
    idno varchar(200),
    nationalityid uuid,
    ethnicid integer,
    visatypeid uuid,
    visaexpirydate timestamp,
    address varchar(1000),
    telephone varchar(200),
    mobile varchar(200),
    email varchar(200),
    zip varchar(200),
    occupation varchar(200),
    favourites varchar(1000),
    taboo varchar(1000),
    photo bytea,
    companyid uuid,
    customerid uuid,
    customerrankid integer,
    salesmanageid uuid,
    comment varchar(1000),
    primary key (id)
);
create table if not exists registrationguests (
    id uuid not null,
    registrationformid uuid,
    guestid uuid,
    roomid uuid,
    roomno varchar(200),
    ishost boolean,
    status integer,
    arrivaldate timestamp,
    checkouttime timestamp,
    primary key (id)
);
create table if not exists suspendfolios (
    id uuid not null,
    folioid uuid,
    suspendtime timestamp,
    operatorid uuid,
    primary key (id)
);
create table if not exists relets (
    id uuid not null,
    registrationformid uuid,
    chargepaymentid uuid,
    days integer,
    olddeparturedate timestamp,
    departuredate timestamp,
    occurdate timestamp,
    operatorid uuid,
    primary key (id)
);
create table if not exists adjustroomrates (
    id uuid not null,
    registrationformid uuid,
    oldroomrate numeric(18,2),
    roomrate numeric(18,2),
    reason varchar(1000),
    occurdate timestamp,
    operatorid uuid,
    primary key (id)
);
create table if not exists hotel_registratonformex4hourroom (
    id uuid not null,
    registrationformid uuid,
    btype varchar(200),
    primary key (id)
);
create table if not exists hotel_customer4pricehour (
    id uuid not null,
    customerid uuid,
    roomtypeid uuid,
    baseduration integer,
    hourroomrate numeric(18,2),
    primary key (id)
);
create table if not exists hotel_customer4pricefix (
    id uuid not null,
    customerid uuid,
    roomtypeid uuid,
    baseduration4hourroom integer,
    baserate4hourroom numeric(18,2),
    unitrate4hourroom numeric(18,2),
    primary key (id)
);
create table if not exists hotel_contact4pricehour (
    id uuid not null,
    contactid uuid,
    roomtypeid uuid,
    baseduration integer,
    hourroomrate numeric(18,2),
    primary key (id)
);
create table if not exists hotel_contact4pricefix (
    id uuid not null,
    contactid uuid,
    roomtypeid uuid,
    baseduration4hourroom integer,
    baserate4hourroom numeric(18,2),
    unitrate4hourroom numeric(18,2),
    primary key (id)
);
create table if not exists hotel_clubcardtypes4pricehour (
    id uuid not null,
    clubcardtypeid uuid,
    roomtypeid uuid,
    baseduration integer,
    hourroomrate numeric(18,2),
    primary key (id)
);
create table if not exists hotel_clubcardtypes4pricefix (
    id uuid not null,
    clubcardtypeid uuid,
    roomtypeid uuid,
    baseduration4hourroom integer,
    baserate4hourroom numeric(18,2),
    unitrate4hourroom numeric(18,2),
    primary key (id)
);
