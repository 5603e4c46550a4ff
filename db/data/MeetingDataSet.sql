-- MeetingDataSet: base data (a meeting room, its sessions and layouts)
insert into meeting (id, meetingname, chargeid) values
    ('f1000000-0000-0000-0000-000000000001', '一号会议室', 0)
on conflict do nothing;
insert into meetinghours (id, name, begintime, endtime) values
    ('f2000000-0000-0000-0000-000000000001', '上午', '2000-01-01 08:30', '2000-01-01 11:30'),
    ('f2000000-0000-0000-0000-000000000002', '下午', '2000-01-01 14:00', '2000-01-01 17:30')
on conflict do nothing;
insert into meetingstyle (id, name, stop) values
    (1, '课桌式', false),
    (2, '圆桌式', false)
on conflict do nothing;
