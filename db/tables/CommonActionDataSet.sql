-- CommonActionDataSet: hotel environment settings (parameter code and value)
create table if not exists hotelenvironmentsettings (
    paramcode varchar(200) not null,
    paramvalue varchar(200),
    primary key (paramcode)
);
