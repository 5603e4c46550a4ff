-- AgreementCompany4DelayDataSet: agreement companies: late check-out time
create table if not exists hotel_agreementcompany4delay (
    id uuid not null,
    halfdaytime varchar(200),
    companyid uuid,
    primary key (id)
);
