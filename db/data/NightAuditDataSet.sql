-- 基础数据：班次（早班、中班、夜班；早班为首班）

insert into workshifts (id, no, workshiftname, spell, begintime, endtime, isfirsthours) values
    (1, '1', '早班', 'zb', '08:00', '16:00', true),
    (2, '2', '中班', 'zhb', '16:00', '22:00', false),
    (3, '3', '夜班', 'yb', '22:00', '08:00', false)
on conflict do nothing;
