-- GroupDataSet base data: group categories.
insert into groupcategories (id, no, groupcategoryname, spell) values
    ('f0000000-0000-0000-0000-000000000001', '01', '旅游团', 'LYT'),
    ('f0000000-0000-0000-0000-000000000002', '02', '会议团', 'HYT');
