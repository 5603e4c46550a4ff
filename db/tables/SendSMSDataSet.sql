-- SendSMSDataSet: short messages to send and message templates
create table if not exists sendmessage (
    id uuid not null,
    message varchar(200),
    occurdate timestamp,
    status integer,
    tel varchar(200),
    primary key (id)
);
create table if not exists template (
    id uuid not null,
    issend boolean,
    template varchar(200),
    templatetype varchar(200),
    templatename varchar(200),
    primary key (id)
);
