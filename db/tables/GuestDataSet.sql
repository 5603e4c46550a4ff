-- GuestDataSet: stored tables (columns as the typed rows name them)
create table if not exists guestshistorydetails (
    id uuid not null,
    guestid uuid,
    billmoney numeric(18,2),
    primary key (id)
);
