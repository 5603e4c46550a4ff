-- CustomersRelationsDataSet base data: customer ranks and two club card types (会员升级 needs a target).
insert into customerranks (id, customerrankno, customerrankname, spell) values
    (1, '01', '普通客人', 'PTKR'),
    (2, '02', '贵宾', 'GB');
insert into clubcardtypes (id, clubcardtypeno, clubcardtypename, spell) values
    ('a1000000-0000-0000-0000-000000000001', '01', '普通会员卡', 'PTHYK'),
    ('a1000000-0000-0000-0000-000000000002', '02', '贵宾会员卡', 'GBHYK');
