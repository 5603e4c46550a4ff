-- MeetingDataSet: views
create or replace view v_reservemeeting as
select rm.id, rm.registrationgroupid, g.groupname, rm.meetingid, m.meetingname, mh.name as meetinghoursname,
       ms.name as meetingstylename, rm.starttime, rm.endtime, rm.rate, rm.remarks,
       mh.endtime as meetinghourendtime, mh.remark as meetinghourremark, mh.begintime as meetinghoursbegintime,
       rm.meetinghoursid, mh.no as meetinghoursno, m.no as meetingno, m.rate as meetingrate, rm.meetingstyleid,
       ms.no as meetingstyleno, ms.remark as meetingstyleremark, ms.stop as meetingstylestop, rm.peoplenumber,
       rm.reservemeetingdate, rm.status
from reservemeeting rm
join meeting m on m.id = rm.meetingid
left join meetinghours mh on mh.id = rm.meetinghoursid
left join meetingstyle ms on ms.id = rm.meetingstyleid
left join registrationgroups g on g.id = rm.registrationgroupid;
