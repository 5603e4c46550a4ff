-- WXSettingDataSet: charge payments by folio and item.

-- 账务视图：账务Id、账户与结算项目
create or replace view hotel_v_chargepayments as
select id as chargepaymentid, folioid, itemid from chargepayments;
