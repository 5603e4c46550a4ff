-- HotelClubCardDataSet: club card types: late check-out time and hour-room prices by room type
create table if not exists hotel_clubcardtypes4delay (
    id uuid not null,
    halfdaytime4club varchar(200),
    clubcardtypeid uuid,
    primary key (id)
);
create table if not exists hotel_roomtype4clubhourfix (
    id uuid not null,
    roomtypeid uuid,
    clubbaserate4hourroom numeric(18,2),
    clubbaseduration4hourroom integer,
    clubunitrate4hourroom numeric(18,2),
    clubcardtypeid uuid,
    primary key (id)
);
