-- HouseKeepingDataSet base data: the repair form of room 105, which the rooms seed as 维修 (32).
insert into repairforms (id, roomno, repairreason, repairstarttime, expectedrepairedtime) values
    ('f1000000-0000-0000-0000-000000000105', '105', '空调维修', localtimestamp, localtimestamp + interval '1 day')
on conflict do nothing;
