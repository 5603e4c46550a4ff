-- ReserveDataSet base data: reserve channels, reserve types, source (center) types (散客, the walk-in type, is the one flagged IsBuilding).
insert into reservechannels (id, no, reservechannelname, spell, comment) values
    (1, '01', '电话', 'DH', null),
    (2, '02', '上门', 'SM', null),
    (3, '03', '网络', 'WL', null);
insert into reservetypes (id, no, reservetypename, spell, isinbuilt, comment) values
    (1, '01', '普通预订', 'PTYD', true, null),
    (2, '02', '担保预订', 'DBYD', true, null);
insert into hotel_reservecentertype (id, centertypeno, centertypename, spell, isbuilding, picturepath, companyid) values
    ('e0000000-0000-0000-0000-000000000001', '01', '散客', 'SK', true, null, null),
    ('e0000000-0000-0000-0000-000000000002', '02', '协议单位', 'XYDW', false, null, null);
