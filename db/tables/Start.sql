-- 程序启动与登录用到的表：操作员权限、操作日志、在用计算机（软件注册的台数控制）

-- 操作员的权限（权限编码见程序中的 IsHavePermit / Permit.Keys 与主菜单的 Tag）
create table if not exists employeepermits (
    employeeid uuid not null,
    permitcode varchar(100) not null,
    permitname varchar(200),
    primary key (employeeid, permitcode)
);

-- 操作日志
create table if not exists operatelogs (
    id uuid not null primary key,
    system varchar(100),
    module varchar(100),
    content text,
    operatorid uuid,
    computername varchar(100),
    logtime timestamp
);

-- 在用计算机的心跳
create table if not exists registercomputers (
    computername varchar(100) not null primary key,
    lastbeat timestamp
);
