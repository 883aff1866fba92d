-- Schema of syscfg.db, the local configuration database. The start creates the file from this
-- script when it is missing.
CREATE TABLE EmployeeLogInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    mid INTEGER,
    eid INTEGER,
    IPAddress TEXT,
    LoginTime DATETIME,
    LogOutTime DATETIME,
    IsGD TEXT
);
CREATE TABLE ManagerLogInfo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LoginName TEXT,
    IPAddress TEXT,
    CreateTime DATETIME,
    Remark TEXT,
    IsGD TEXT,
    LoginTime DATETIME,
    LogOutTime DATETIME
);
CREATE TABLE OperateRecord (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    EID INTEGER,
    MID INTEGER,
    OperateTypeCode TEXT,
    Comment TEXT,
    OperateTime DATETIME,
    IsGD TEXT
);
