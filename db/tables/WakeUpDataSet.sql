-- WakeUpDataSet: stored tables (columns as the typed rows name them)
create table if not exists wakeupbills (
    id uuid not null,
    registrationformid uuid,
    registrationgropid uuid,
    roomno varchar,
    guestname varchar,
    tel varchar,
    isgroup boolean,
    grouproom varchar,
    wakeupdatetime timestamp,
    wakeupstatus integer,
    isopenwin boolean,
    cancelstatus boolean,
    canceltime timestamp,
    completetime timestamp,
    completeorcancelemployeeid uuid,
    editoremployeeid uuid,
    editortime timestamp,
    comment varchar,
    primary key (id)
);
