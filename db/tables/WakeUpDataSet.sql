-- WakeUpDataSet: stored tables (columns as the typed rows name them)
create table if not exists wakeupbills (
    id uuid not null,
    roomno varchar,
    wakeuptime timestamp,
    status integer,
    primary key (id)
);
