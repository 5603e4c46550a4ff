-- Base data of CommissionDataSet: one commission type.
insert into commissiontype (id, commissiontypeno, commissiontypename, spell) values
    ('a0000000-0000-0000-0000-000000000201', '01', '介绍返佣', 'jsfy')
on conflict do nothing;
