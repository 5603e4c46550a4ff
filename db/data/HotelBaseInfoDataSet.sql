-- HotelBaseInfoDataSet base data: countries, nations, ID types, visa types, payment methods, the guide flag.
insert into countries (id, no, countryname, spell) values
    ('c0000000-0000-0000-0000-000000000001', '01', '中国', 'ZG'),
    ('c0000000-0000-0000-0000-000000000002', '02', '美国', 'MG'),
    ('c0000000-0000-0000-0000-000000000003', '03', '日本', 'RB'),
    ('c0000000-0000-0000-0000-000000000004', '04', '韩国', 'HG');
insert into nations (id, nationno, nationname, spell) values
    (1, '01', '汉族', 'HZ'),
    (2, '02', '回族', 'HZ'),
    (3, '03', '满族', 'MZ'),
    (4, '04', '蒙古族', 'MGZ');
insert into idtypes (id, idtypeno, idtypename, spell) values
    (1, '01', '身份证', 'SFZ'),
    (2, '02', '护照', 'HZ'),
    (3, '03', '军官证', 'JGZ'),
    (4, '04', '港澳通行证', 'GATXZ');
insert into visatypes (id, no, visatypename, spell) values
    ('d0000000-0000-0000-0000-000000000001', '01', '旅游签证', 'LYQZ'),
    ('d0000000-0000-0000-0000-000000000002', '02', '商务签证', 'SWQZ');
insert into paymentmethods (id, paymentmethodno, paymentmethodname, spell, isinactive) values
    (1, '01', '现金', 'XJ', false),
    (2, '02', '银行卡', 'YHK', false),
    (3, '03', '签单', 'QD', false),
    (4, '04', '会员储值', 'HYCZ', false),
    (5, '05', '会员积分', 'HYJF', false),
    (6, '06', '会员卡券', 'HYKQ', false),
    (7, '07', '手机支付', 'SJZF', false),
    (8, '08', '微信支付', 'WXZF', false),
    (9, '09', '微信刷卡', 'WXSK', false),
    (10, '10', '支付宝支付', 'ZFBZF', false),
    (11, '11', '支付宝刷卡', 'ZFBSK', false);
insert into guide (medal, guideflag) values ('HotelBusiness', '0');
