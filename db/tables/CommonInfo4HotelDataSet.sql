-- CommonInfo4HotelDataSet: stored tables (columns as the typed rows name them)
create table if not exists rooms (
    id uuid not null,
    no varchar,
    roomname varchar,
    roomtypeid uuid,
    buildingid uuid,
    onfloor integer,
    status smallint,
    bedstyle varchar,
    outsidephone varchar,
    interphone varchar,
    scores numeric(18,2),
    description varchar,
    primary key (id)
);
create table if not exists roomtypes (
    id uuid not null,
    no varchar,
    roomtypename varchar,
    spell varchar,
    bedscount integer,
    rackrate numeric(18,2),
    semidiurnalrate numeric(18,2),
    earlymorningrate numeric(18,2),
    hourroompricetype integer,
    baseduration4hourroom integer,
    baserate4hourroom numeric(18,2),
    unitrate4hourroom numeric(18,2),
    stopopenhour boolean,
    description varchar,
    primary key (id)
);
create table if not exists roomratetypes (
    id uuid not null,
    no varchar,
    roomratetypename varchar,
    isfreebreakfast boolean,
    spell varchar,
    primary key (id)
);
create table if not exists roomrates (
    id uuid not null,
    roomratetypeid uuid,
    roomtypeid uuid,
    rate numeric(18,2),
    primary key (id)
);
create table if not exists hotel_roomcards (
    id uuid not null,
    roomno varchar,
    folioid uuid,
    status integer,
    checkouttime timestamp,
    departuretime timestamp,
    logofftime timestamp,
    reason integer,
    comment varchar,
    closecardemployeeno varchar,
    closecardemployeename varchar,
    approverno varchar,
    approvername varchar,
    opencardemployeename varchar,
    opencardtime timestamp,
    primary key (id)
);
create table if not exists environmentsettings (
    paramcode varchar not null,
    paramname varchar,
    paramdatatype varchar,
    paramvalue varchar,
    description varchar,
    primary key (paramcode)
);
create table if not exists employeeminroomrate (
    id uuid not null,
    employeeid uuid,
    roomtypeid uuid,
    minroomrate numeric(18,2),
    primary key (id)
);
create table if not exists agencies (
    id uuid not null,
    no varchar,
    agencyname varchar,
    spell varchar,
    address varchar,
    telephone varchar,
    zip varchar,
    commission numeric(18,2),
    comment varchar,
    primary key (id)
);
create table if not exists operatortips (
    id uuid not null,
    operatorid uuid,
    tips varchar,
    tipsdatetime timestamp,
    primary key (id)
);
create table if not exists buildings (
    id uuid not null,
    no varchar,
    buildingname varchar,
    primary key (id)
);
create table if not exists roomtypes_hourroomprice (
    id uuid not null,
    roomtypeid uuid,
    baseduration integer,
    hourroomrate numeric(18,2),
    clubhourroomrate numeric(18,2),
    description varchar,
    primary key (id)
);
create table if not exists roomratediscountreasons (
    id uuid not null,
    no varchar,
    roomratediscountreason varchar,
    spell varchar,
    primary key (id)
);
create table if not exists roomfeatures (
    id uuid not null,
    roomid uuid,
    roomfeature varchar,
    primary key (id)
);
create table if not exists guestcategories (
    id uuid not null,
    no varchar,
    guestcategoryname varchar,
    spell varchar,
    primary key (id)
);
create table if not exists derations (
    id integer not null,
    no varchar,
    description varchar,
    spell varchar,
    primary key (id)
);
create table if not exists rooms2departments (
    roomid uuid not null,
    departmentid uuid not null,
    roomno varchar,
    primary key (roomid, departmentid)
);
create table if not exists hotel_blacknamelist (
    id uuid not null,
    guestname varchar,
    idno varchar,
    reason varchar,
    primary key (id)
);
create table if not exists goods (
    id uuid not null,
    goodsname varchar,
    specification varchar,
    spell varchar,
    price numeric(18,2),
    no varchar,
    amount numeric(18,2),
    isinactive boolean,
    comment varchar,
    primary key (id)
);
create table if not exists goodsbills (
    id uuid not null,
    billid uuid,
    billno varchar,
    goodid uuid,
    price numeric(18,2),
    operatorid uuid,
    occurdate timestamp,
    registrationformid uuid,
    registrationgroupid uuid,
    roomno varchar,
    isreturnbill boolean,
    completestatus integer,
    canreturn integer,
    comment varchar,
    amount numeric(18,2),
    isreturn boolean,
    primary key (id)
);
