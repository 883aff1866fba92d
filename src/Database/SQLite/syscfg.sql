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
-- File types that the file-encryption policy can name: top-level types (ParentID -1) and their sub-types.
CREATE TABLE FileType (
    TypeID INTEGER PRIMARY KEY,
    TypeName TEXT,
    ParentID INTEGER,
    ProcName TEXT,
    HardEncExt TEXT,
    SortIndex INTEGER,
    Note TEXT,
    PassPath TEXT
);
INSERT INTO FileType VALUES (1, 'Word文档', -1, 'WINWORD.EXE', '', 1, 'Microsoft Word', '');
INSERT INTO FileType VALUES (2, 'Word 97-2003 文档', 1, 'WINWORD.EXE', '*.doc', 1, 'Microsoft Word', '');
INSERT INTO FileType VALUES (3, 'Word 文档', 1, 'WINWORD.EXE', '*.docx', 2, 'Microsoft Word', '');
INSERT INTO FileType VALUES (4, 'Excel表格', -1, 'EXCEL.EXE', '', 2, 'Microsoft Excel', '');
INSERT INTO FileType VALUES (5, 'Excel 97-2003 工作簿', 4, 'EXCEL.EXE', '*.xls', 1, 'Microsoft Excel', '');
INSERT INTO FileType VALUES (6, 'Excel 工作簿', 4, 'EXCEL.EXE', '*.xlsx', 2, 'Microsoft Excel', '');
INSERT INTO FileType VALUES (7, '文本文件', -1, 'notepad.exe', '', 3, '记事本', '');
INSERT INTO FileType VALUES (8, '文本文档', 7, 'notepad.exe', '*.txt', 1, '记事本', '*\logs\*');
CREATE TABLE FileEncryptionPolicy (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    MID INTEGER,
    EID INTEGER,
    ProcName TEXT,
    HardEncExt TEXT
);
CREATE TABLE FileEncSecurityPolicy (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    MID INTEGER,
    EID INTEGER,
    ClipboardType TEXT,
    OfflineTime INTEGER,
    ShotScreenType TEXT,
    FileIco TEXT,
    AllowPublished TEXT,
    AllowDecrypt TEXT,
    BatchDecrypt TEXT,
    BatchEncrypt TEXT,
    DisallowDel TEXT,
    NotEncNetFile TEXT,
    DisallowVirtualPrt TEXT,
    PrtType TEXT
);
-- The employees' rights; FileEncryption: whether the employee's file encryption is on.
CREATE TABLE EmployeeQX (
    EID INTEGER PRIMARY KEY,
    FileEncryption BOOLEAN
);
INSERT INTO EmployeeQX VALUES (1, 1);
