-- Base data of AccountDataSet: charge types and the charge items the cashier posts, and two mini-bar commodities.
-- Item ids the code names: 2 日租房费 (day rate), 3 钟点房费 (hour-room rate); 1 房费 is the night audit's room charge;
-- 迷你吧 is 8, clear of the club-card payment method 5.
insert into chargetypes (id, no, chargetypename) values
    ('a0000000-0000-0000-0000-000000000001', '01', '房费'),
    ('a0000000-0000-0000-0000-000000000002', '02', '商品'),
    ('a0000000-0000-0000-0000-000000000003', '03', '其他')
on conflict do nothing;
insert into charges (id, no, chargename, spell, chargetypeid, isautopost, isbuildin, comment) values
    (1, '01', '房费', 'ff', 'a0000000-0000-0000-0000-000000000001', true, true, null),
    (2, '02', '日租房费', 'rzff', 'a0000000-0000-0000-0000-000000000001', true, true, null),
    (3, '03', '钟点房费', 'zdff', 'a0000000-0000-0000-0000-000000000001', true, true, null),
    (4, '04', '加收房费', 'jsff', 'a0000000-0000-0000-0000-000000000001', true, true, null),
    (8, '05', '迷你吧', 'mnb', 'a0000000-0000-0000-0000-000000000002', false, true, null),
    (6, '06', '赔偿', 'pc', 'a0000000-0000-0000-0000-000000000003', false, true, null),
    (7, '07', '其他', 'qt', 'a0000000-0000-0000-0000-000000000003', false, true, null)
on conflict do nothing;
insert into commodities (id, no, commodityname, spell, chargeid, price, specification, isbuildin, ischangprice, isstock, stockcount) values
    ('a0000000-0000-0000-0000-000000000101', '001', '矿泉水', 'kqs', 8, 5.00, '550ml', false, false, true, 100),
    ('a0000000-0000-0000-0000-000000000102', '002', '方便面', 'fbm', 8, 8.00, '1桶', false, false, true, 100)
on conflict do nothing;
