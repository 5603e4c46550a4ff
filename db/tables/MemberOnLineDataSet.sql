-- MemberOnLineDataSet: payments by on-line member card
create table if not exists hotel_whycardpayments (
    id uuid not null,
    clubcardno varchar(200),
    paymoney numeric(18,2),
    consumeamount numeric(18,2),
    deltaamount numeric(18,2),
    occurdate timestamp,
    primary key (id)
);
