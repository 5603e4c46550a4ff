-- 基础资料（BaseInfo）补充的表

-- 房价类的适用对象：协议单位（Company）、常客（Customer）、会员卡类别（ClubCardType）各自专用的房价类及有效期
create table if not exists hotel_roomratetypeapply (
    id uuid not null,
    applytype varchar(50),
    applyid uuid,
    roomratetypeid uuid,
    begintime timestamp,
    endtime timestamp,
    primary key (id)
);

-- 商品可在哪些部门销售（商品没有任何部门时各部门都可销售）
create table if not exists hotel_commoditydepartments (
    commodityid uuid not null,
    departmentid uuid not null,
    primary key (commodityid, departmentid)
);
