-- MeetingDataSet: stored tables (columns as the typed rows name them)
create table if not exists reservemeeting (
    id uuid not null,
    registrationgroupid uuid,
    meetingid uuid,
    meetinghoursid integer,
    meetingstyleid integer,
    reservemeetingdate timestamp,
    starttime timestamp,
    endtime timestamp,
    rate numeric(18,2),
    remarks varchar,
    status integer,
    peoplenumber integer,
    primary key (id)
);
create table if not exists meetingstyle (
    id integer not null,
    name varchar,
    stop boolean,
    no varchar,
    remark varchar,
    primary key (id)
);
create table if not exists meetinghours (
    id integer not null,
    name varchar,
    begintime timestamp,
    endtime timestamp,
    no varchar,
    remark varchar,
    primary key (id)
);
create table if not exists meeting (
    id uuid not null,
    meetingname varchar,
    chargeid integer,
    no varchar,
    rate numeric(18,2),
    primary key (id)
);
