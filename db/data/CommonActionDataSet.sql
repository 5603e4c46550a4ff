-- CommonActionDataSet base data: the environment settings the front desk reads (all switched off).
insert into hotelenvironmentsettings (paramcode, paramvalue) values
    ('IsQuota', '0'),
    ('IsUseCardUpgrade', '0'),
    ('IsUpgradeChangeCard', '0'),
    ('IsUseNetMember', '0');
