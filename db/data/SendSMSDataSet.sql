-- SendSMSDataSet base data: the club-card consumption message template (not sent until switched on).
insert into template (id, templatetype, templatename, template, issend) values
    ('a2000000-0000-0000-0000-000000000001', 'ClubCard', '消费',
     '尊敬的[客人姓名]，您的会员卡[会员卡号]于[发生时间]消费[本次消费消费金额]，余额[余额]元[,当前积分]', false);
