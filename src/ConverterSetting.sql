-- ConverterSetting.db: the tables the program uses and their seed rows. Program runs this at every
-- start, so each statement leaves an existing database as it is.

CREATE TABLE IF NOT EXISTS RecentProject (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ProjectName TEXT,
    ProjectPath TEXT,
    CreateTime TEXT
);

CREATE TABLE IF NOT EXISTS SYSCONFIG (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT,
    code TEXT,
    value TEXT,
    sysFlag TEXT,
    groupCode TEXT,
    orderNo TEXT,
    remark TEXT
);

-- writeLevel: 0 可任意读写, 1 运行时不可写, 2 只读, 3 可写不可读
-- showLevel: 0 下拉, 1 十进制, 2 十六进制, 3 隐藏
-- Pxx.yy lives at register 0xXXYY; a register holds the value times scale (negative: signed).
CREATE TABLE IF NOT EXISTS FUNCODE (
    ethAddr TEXT PRIMARY KEY,
    comAddr TEXT,
    funCode TEXT,
    name TEXT,
    defaultVal TEXT,
    scale TEXT,
    writeLevel TEXT,
    showLevel TEXT,
    minVal TEXT,
    maxVal TEXT,
    unit TEXT,
    details TEXT,
    hide INTEGER NOT NULL DEFAULT 0
);

INSERT OR IGNORE INTO SYSCONFIG (id, name, code, value, sysFlag, groupCode, orderNo, remark) VALUES
    (1, '基本功能组', 'P00', 'P00', '1', 'FunCodeGroup', '1', ''),
    (2, '电机1参数组', 'P02', 'P02', '1', 'FunCodeGroup', '2', ''),
    (3, 'V/F控制组', 'P04', 'P04', '1', 'FunCodeGroup', '3', ''),
    (4, '输出端子组', 'P06', 'P06', '1', 'FunCodeGroup', '4', ''),
    (5, '人机界面组', 'P07', 'P07', '1', 'FunCodeGroup', '5', ''),
    (6, '增强功能组', 'P08', 'P08', '1', 'FunCodeGroup', '6', '');

INSERT OR IGNORE INTO FUNCODE (ethAddr, comAddr, funCode, name, defaultVal, scale, writeLevel, showLevel, minVal, maxVal, unit, details, hide) VALUES
    ('0', '0', 'P00.00', '速度控制模式', '2', '1', '1', '0', '0', '2', '', '0：无PG矢量控制模式0
1：无PG矢量控制模式1
2：空间电压矢量控制模式', 0),
    ('3', '3', 'P00.03', '最大输出频率', '50', '100', '1', '1', '10', '400', 'Hz', '', 0),
    ('18', '18', 'P00.18', '功能参数恢复', '0', '1', '3', '1', '0', '2', '', '0：无操作
1：恢复缺省值
2：清除故障档案', 0),
    ('513', '513', 'P02.01', '异步电机1额定功率', '0.4', '10', '1', '1', '0.1', '3000', 'kW', '', 0),
    ('514', '514', 'P02.02', '异步电机1额定频率', '50', '100', '1', '1', '0.01', '400', 'Hz', '', 0),
    ('515', '515', 'P02.03', '异步电机1额定转速', '1380', '1', '1', '1', '1', '36000', 'rpm', '', 0),
    ('516', '516', 'P02.04', '异步电机1额定电压', '400', '1', '1', '1', '0', '1200', 'V', '', 0),
    ('517', '517', 'P02.05', '异步电机1额定电流', '1.3', '10', '1', '1', '0.1', '6000', 'A', '', 0),
    ('575', '575', 'P02.63', '电机1厂家参数', '0', '1', '0', '1', '0', '65535', '', '', 1),
    ('1025', '1025', 'P04.01', '电机1转矩提升', '10', '10', '0', '1', '0', '10', '%', '', 0),
    ('1036', '1036', 'P04.12', '电机1频率偏置', '0', '-100', '0', '1', '-50', '50', 'Hz', '', 0),
    ('1542', '1542', 'P06.06', '电机1转矩提升', '3000', '1', '0', '1', '0', '65535', '', '', 0),
    ('1798', '1798', 'P07.06', 'LED运行显示参数选择', '1023', '1', '0', '2', '0', '65535', '', 'BIT0：运行频率
BIT1：设定频率
BIT2：母线电压', 0),
    ('1802', '1802', 'P07.10', '软件版本号', '100', '1', '2', '1', '0', '65535', '', '', 0),
    ('2085', '2085', 'P08.37', '能耗制动使能', '0', '1', '0', '0', '0', '1', '', '0：禁止能耗制动
1：使能能耗制动', 0),
    ('2086', '2086', 'P08.38', '能耗制动阀值电压', '700', '10', '0', '1', '200', '2000', 'V', '', 0);
