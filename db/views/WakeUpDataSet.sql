-- WakeUpDataSet: views
create or replace view v_wakeupbill as
select w.id, w.cancelstatus, w.canceltime, w.comment, w.completeorcancelemployeeid,
       ce.employeename as completeorcancelemployeename, ce.employeeno as completeorcancelemployeeno, w.completetime,
       w.editoremployeeid, ee.employeename as editoremployeename, ee.employeeno as editoremployeeno, w.editortime,
       w.grouproom, w.guestname, w.isgroup, w.isopenwin, w.registrationformid, w.registrationgropid, w.roomno, w.tel,
       w.wakeupdatetime, w.wakeupstatus
from wakeupbills w
left join employees ce on ce.id = w.completeorcancelemployeeid
left join employees ee on ee.id = w.editoremployeeid;
