-- CommonInfo4HotelDataSet: base data (a building, room types with rates, rooms, rate types, hotel parameters)
insert into buildings (id, no, buildingname) values
    ('b0000000-0000-0000-0000-000000000001', '1', '主楼')
on conflict do nothing;

insert into roomtypes (id, no, roomtypename, spell, bedscount, rackrate, semidiurnalrate, earlymorningrate,
                       hourroompricetype, baseduration4hourroom, baserate4hourroom, unitrate4hourroom, stopopenhour, description) values
    ('a0000000-0000-0000-0000-000000000001', 'BZ', '标准间', 'bzj', 2, 288.00, 144.00, 144.00, 1, 3, 98.00, 30.00, false, '双床'),
    ('a0000000-0000-0000-0000-000000000002', 'DR', '大床房', 'dcf', 1, 328.00, 164.00, 164.00, 1, 3, 108.00, 35.00, false, '大床'),
    ('a0000000-0000-0000-0000-000000000003', 'TF', '套房', 'tf', 1, 588.00, 294.00, 294.00, 1, 3, 198.00, 60.00, true, '套房')
on conflict do nothing;

insert into roomtypes_hourroomprice (id, roomtypeid, baseduration, hourroomrate, clubhourroomrate, description) values
    ('a1000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000001', 3, 98.00, 88.00, '3小时'),
    ('a1000000-0000-0000-0000-000000000002', 'a0000000-0000-0000-0000-000000000002', 3, 108.00, 98.00, '3小时')
on conflict do nothing;

insert into roomratetypes (id, no, roomratetypename, spell, isfreebreakfast) values
    ('c0000000-0000-0000-0000-000000000001', '01', '门市价', 'msj', false),
    ('c0000000-0000-0000-0000-000000000002', '02', '含早价', 'hzj', true),
    ('c0000000-0000-0000-0000-000000000003', '03', '钟点房房价', 'zdffj', false)
on conflict do nothing;

insert into roomrates (id, roomratetypeid, roomtypeid, rate) values
    ('c1000000-0000-0000-0000-000000000001', 'c0000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000001', 288.00),
    ('c1000000-0000-0000-0000-000000000002', 'c0000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000002', 328.00),
    ('c1000000-0000-0000-0000-000000000003', 'c0000000-0000-0000-0000-000000000001', 'a0000000-0000-0000-0000-000000000003', 588.00),
    ('c1000000-0000-0000-0000-000000000004', 'c0000000-0000-0000-0000-000000000002', 'a0000000-0000-0000-0000-000000000001', 318.00),
    ('c1000000-0000-0000-0000-000000000005', 'c0000000-0000-0000-0000-000000000002', 'a0000000-0000-0000-0000-000000000002', 358.00),
    ('c1000000-0000-0000-0000-000000000006', 'c0000000-0000-0000-0000-000000000002', 'a0000000-0000-0000-0000-000000000003', 618.00),
    -- 钟点房房价：房型的钟点房起步价
    ('c1000000-0000-0000-0000-000000000007', 'c0000000-0000-0000-0000-000000000003', 'a0000000-0000-0000-0000-000000000001', 98.00),
    ('c1000000-0000-0000-0000-000000000008', 'c0000000-0000-0000-0000-000000000003', 'a0000000-0000-0000-0000-000000000002', 108.00),
    ('c1000000-0000-0000-0000-000000000009', 'c0000000-0000-0000-0000-000000000003', 'a0000000-0000-0000-0000-000000000003', 198.00)
on conflict do nothing;

-- 房间状态：1 空闲，2 住净房，4 走客房，8 预订，16 住脏房，32 维修房
insert into rooms (id, no, roomname, roomtypeid, buildingid, onfloor, status, bedstyle, outsidephone, interphone, scores, description) values
    ('d0000000-0000-0000-0000-000000000101', '101', '101', 'a0000000-0000-0000-0000-000000000001', 'b0000000-0000-0000-0000-000000000001', 1, 1, '双床', '', '8101', 0, ''),
    ('d0000000-0000-0000-0000-000000000102', '102', '102', 'a0000000-0000-0000-0000-000000000001', 'b0000000-0000-0000-0000-000000000001', 1, 1, '双床', '', '8102', 0, ''),
    ('d0000000-0000-0000-0000-000000000103', '103', '103', 'a0000000-0000-0000-0000-000000000001', 'b0000000-0000-0000-0000-000000000001', 1, 1, '双床', '', '8103', 0, ''),
    ('d0000000-0000-0000-0000-000000000104', '104', '104', 'a0000000-0000-0000-0000-000000000002', 'b0000000-0000-0000-0000-000000000001', 1, 1, '大床', '', '8104', 0, ''),
    ('d0000000-0000-0000-0000-000000000105', '105', '105', 'a0000000-0000-0000-0000-000000000002', 'b0000000-0000-0000-0000-000000000001', 1, 32, '大床', '', '8105', 0, ''),
    ('d0000000-0000-0000-0000-000000000201', '201', '201', 'a0000000-0000-0000-0000-000000000001', 'b0000000-0000-0000-0000-000000000001', 2, 1, '双床', '', '8201', 0, ''),
    ('d0000000-0000-0000-0000-000000000202', '202', '202', 'a0000000-0000-0000-0000-000000000001', 'b0000000-0000-0000-0000-000000000001', 2, 1, '双床', '', '8202', 0, ''),
    ('d0000000-0000-0000-0000-000000000203', '203', '203', 'a0000000-0000-0000-0000-000000000002', 'b0000000-0000-0000-0000-000000000001', 2, 1, '大床', '', '8203', 0, ''),
    ('d0000000-0000-0000-0000-000000000204', '204', '204', 'a0000000-0000-0000-0000-000000000002', 'b0000000-0000-0000-0000-000000000001', 2, 1, '大床', '', '8204', 0, ''),
    ('d0000000-0000-0000-0000-000000000301', '301', '301', 'a0000000-0000-0000-0000-000000000003', 'b0000000-0000-0000-0000-000000000001', 3, 1, '大床', '', '8301', 0, '')
on conflict do nothing;

insert into agencies (id, no, agencyname, spell, address, telephone, zip, commission, comment) values
    ('e0000000-0000-0000-0000-000000000001', '01', '本地旅行社', 'bdlxs', '', '', '', 0, '')
on conflict do nothing;

insert into guestcategories (id, no, guestcategoryname, spell) values
    ('e1000000-0000-0000-0000-000000000001', '01', '散客', 'sk'),
    ('e1000000-0000-0000-0000-000000000002', '02', '团体', 'tt')
on conflict do nothing;

insert into roomratediscountreasons (id, no, roomratediscountreason, spell) values
    ('e2000000-0000-0000-0000-000000000001', '01', '熟客优惠', 'skyh')
on conflict do nothing;

insert into derations (id, no, description, spell) values
    (1, '01', '服务不周', 'fwbz')
on conflict do nothing;

insert into goods (id, no, goodsname, specification, spell, price, amount, isinactive, comment) values
    ('f0000000-0000-0000-0000-000000000001', '01', '雨伞', '', 'ys', 30.00, 10, false, ''),
    ('f0000000-0000-0000-0000-000000000002', '02', '充电器', '', 'cdq', 50.00, 5, false, '')
on conflict do nothing;

-- 酒店参数：按 ParamCode 读取，取值为代码读取的形式（Convert.ToBoolean 读的为 True/False，与 "1" 比较的为 1/0）
insert into environmentsettings (paramcode, paramname, paramdatatype, paramvalue, description) values
    ('RoundAfterBalance', '结账后查房', 'System.Boolean', 'False', '结账后查房'),
    ('WalkInBillWithDepoist', '散客结账单打印押金', 'System.Boolean', 'False', '散客结账单打印押金'),
    ('IsGivebackGoods', '结账检查借物归还', 'System.Boolean', 'False', '结账检查借物归还'),
    ('IsAutoRJAfterTransfer', '过房费后自动日结', 'System.Boolean', 'False', '过房费后自动日结'),
    ('IsAutoAudit', '自动夜审', 'System.Boolean', 'False', '自动夜审'),
    ('Derate4Charge', '减免费用项目', 'System.Int32', '1', '减免费用项目'),
    ('WakeUpPolling', '叫醒轮询间隔(秒)', 'System.Int32', '60', '叫醒轮询间隔'),
    ('WakeUpBefore', '叫醒提前(分钟)', 'System.Int32', '5', '叫醒提前'),
    ('IsCheckOutPrint', '结账打印', 'System.Boolean', 'False', '结账打印'),
    ('BorrowFootNote', '借物单备注', 'System.String', '', '借物单备注'),
    ('ConHotelSucMSG', '预订成功短信', 'System.String', '[客人姓名]您好：您于[预订时间]在本酒店的预订已成功，预订的房间为：[预订房类房数房号]预抵时间为：[预抵时间]，我们期待您的光临，祝您旅途愉快。', '预订成功短信'),
    ('ConHotelCanMSG', '预订取消短信', 'System.String', '[客人姓名]您好：您于[预订时间]在本酒店的预订已取消，目前预订的房间为：[预订房类房数房号]我们期待您的下次光临，祝您旅途愉快。', '预订取消短信'),
    ('AgreementCompanyDelayApplyAllRooms', '协议单位延时用于全部房间', 'System.Boolean', 'False', ''),
    ('ClubCardDelayAheadAgreementCompany', '会员卡延时优先于协议单位', 'System.Boolean', 'False', ''),
    ('UseDoubleScreen', '使用双屏', 'System.Boolean', 'False', ''),
    ('isNewLockAPI', '新门锁接口', 'System.Boolean', 'False', ''),
    ('IsQuota', '配额', 'System.Boolean', '0', ''),
    ('IsUpgradeChangeCard', '升级换卡', 'System.Boolean', '0', ''),
    ('IsUseCardUpgrade', '会员卡升级', 'System.Boolean', '0', ''),
    ('IsUseNetMember', '使用网络会员', 'System.Boolean', '0', ''),
    ('ZFVersion', '移动支付接口版本', 'System.String', 'V1', '移动支付接口版本：V1 酒店自己的商户，V2 云支付'),
    ('IsUseWorkShift4Employee', '启用人员交班', 'System.Boolean', '1', '启用人员交班')
on conflict do nothing;
