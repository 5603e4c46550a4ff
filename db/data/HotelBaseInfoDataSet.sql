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
-- Payment-method ids keep clear of the charge ids, which a folio's ledger summary lists beside them (FrmReturnDeposit
-- matches by id); a method's number is its id in two digits, as FrmCheckOutRL compares OnTicket / MembershipCard;
-- 会员储值 is 5, the id FrmTakeOutSales takes the club-card path by. 现金 is numbered '01': the payment lists (押金, 收款,
-- 商品外卖) open on the first method by number.
insert into paymentmethods (id, paymentmethodno, paymentmethodname, spell, isinactive) values
    (11, '01', '现金', 'XJ', false),
    (12, '12', '银行卡', 'YHK', false),
    (13, '13', '签单', 'QD', false),
    (5, '05', '会员储值', 'HYCZ', false),
    (15, '15', '会员积分', 'HYJF', false),
    (16, '16', '会员卡券', 'HYKQ', false),
    (17, '17', '手机支付', 'SJZF', false),
    (18, '18', '微信支付', 'WXZF', false),
    (19, '19', '微信刷卡', 'WXSK', false),
    (20, '20', '支付宝', 'ZFB', false),
    (21, '21', '支付宝刷卡', 'ZFBSK', false);
insert into guide (medal, guideflag) values ('HotelBusiness', '0');
