-- MobilePaymentDataSet: mobile-payment log (the Id is given by the database)
create table if not exists mobilepaymentlogs (
    id serial,
    billid uuid,
    billno varchar(200),
    telcreateno varchar(200),
    businesstype integer,
    paytype varchar(200),
    paytext varchar(1000),
    status integer,
    payamount numeric(18,2),
    returnpayamount numeric(18,2),
    buyerpayamount numeric(18,2),
    receiptamount numeric(18,2),
    pointamount numeric(18,2),
    platformdiscount numeric(18,2),
    sellerdiscount numeric(18,2),
    ailipaydatetime timestamp,
    operatedatetime timestamp,
    operatorid uuid,
    primary key (id)
);
