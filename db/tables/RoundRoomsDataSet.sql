-- RoundRoomsDataSet: stored tables (columns as the typed rows name them)
create table if not exists hotel_roundslogs (
    id uuid not null,
    roomno varchar,
    registrationformid uuid,
    occurtime timestamp,
    operator varchar,
    isvoid boolean,
    primary key (id)
);
create table if not exists hotel_rounds (
    id uuid not null,
    roomno varchar,
    occurtime timestamp,
    operator varchar,
    status integer,
    isloop boolean,
    primary key (id)
);
