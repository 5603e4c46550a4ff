-- WXSettingDataSet: charge payments made by WeChat pay
create table if not exists hotel_chargepaymentsex (
    chargepaymentid uuid not null,
    primary key (chargepaymentid)
);
