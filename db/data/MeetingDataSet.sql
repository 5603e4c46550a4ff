-- MeetingDataSet: base data (a meeting room, its sessions and layouts)
insert into meeting (id, no, meetingname, chargeid, rate) values
    ('f1000000-0000-0000-0000-000000000001', '01', '一号会议室', 7, 800.00)
on conflict do nothing;
insert into meetinghours (id, no, name, begintime, endtime, remark) values
    (1, '01', '上午', '2000-01-01 08:30', '2000-01-01 11:30', ''),
    (2, '02', '下午', '2000-01-01 14:00', '2000-01-01 17:30', '')
on conflict do nothing;
insert into meetingstyle (id, no, name, stop, remark) values
    (1, '01', '课桌式', false, ''),
    (2, '02', '圆桌式', false, '')
on conflict do nothing;
