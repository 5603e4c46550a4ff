-- WakeUpDataSet: views
create or replace view v_wakeupbill as select w.id from wakeupbills w;
