-- ReserveDataSet: reservations (one form per reservation), the room types and rooms blocked for them, their daily rates, reserve channels, types, source (center) types and the pop-up flags
create table if not exists reservationforms (
    id uuid not null,
    arrivaldate timestamp,
    status integer,
    no varchar(200),
    folioid uuid,
    departuredate timestamp,
    guestname varchar(200),
    roomratetypeid uuid,
    isconfidential boolean,
    comment varchar(200),
    telephone varchar(200),
    numberofrooms integer,
    numberofadults integer,
    numberofchildren integer,
    reservecentertypeid uuid,
    reservedate timestamp,
    isvipguest boolean,
    contactname varchar(200),
    address varchar(200),
    agencyid uuid,
    companyid uuid,
    companyname varchar(200),
    fax varchar(200),
    reservechannelid integer,
    reservetypeid integer,
    salesmanageid uuid,
    isfreebreakfast boolean,
    clubcardno varchar(200),
    reserveway1 integer,
    guestid uuid,
    contactspell varchar(200),
    reservationistid uuid,
    reservediscounttype integer,
    nationalityid uuid,
    contactid uuid,
    title varchar(200),
    reservepayamount numeric(18,2),
    reservemethodno varchar(200),
    paystatus varchar(200),
    primary key (id)
);
create table if not exists blockedroomtypes (
    id uuid not null,
    roomtypeid uuid,
    roomrate numeric(18,2),
    numberofpending integer,
    departuredate timestamp,
    numberofrooms integer,
    arrivaldate timestamp,
    registrationgroupid uuid,
    reservationformid uuid,
    primary key (id)
);
create table if not exists blockedrooms (
    id uuid not null,
    roomno varchar(200),
    remarks varchar(200),
    reserveno varchar(200),
    reservationformid uuid,
    registrationgroupid uuid,
    guestname varchar(200),
    guestid uuid,
    status integer,
    arrivaldate timestamp,
    roomrate numeric(18,2),
    departuredate timestamp,
    isconfidential boolean,
    ishost boolean,
    numberofadults integer,
    numberofchildren integer,
    sex varchar(200),
    primary key (id)
);
create table if not exists hotel_blockedroomtypesrate (
    id uuid not null,
    roomtypeid uuid,
    roomrate numeric(18,2),
    reservationformid uuid,
    registrationgroupid uuid,
    arrivaldate timestamp,
    departuredate timestamp,
    primary key (id)
);
create table if not exists hotel_reservecentertype (
    id uuid not null,
    isbuilding boolean,
    picturepath varchar(200),
    companyid uuid,
    centertypename varchar(200),
    centertypeno varchar(200),
    spell varchar(200),
    primary key (id)
);
create table if not exists hotel_reserveflag (
    reservationformid uuid not null,
    flag integer,
    primary key (reservationformid)
);
create table if not exists reservechannels (
    id integer not null,
    comment varchar(200),
    no varchar(200),
    reservechannelname varchar(200),
    spell varchar(200),
    primary key (id)
);
create table if not exists reservetypes (
    id integer not null,
    comment varchar(200),
    isinbuilt boolean,
    no varchar(200),
    reservetypename varchar(200),
    spell varchar(200),
    primary key (id)
);
