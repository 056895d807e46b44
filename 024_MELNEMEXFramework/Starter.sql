-- Starter database (SQLite): made from this script on first start when Starter.db does not exist.
-- Security module
CREATE TABLE T_ACL_User (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  PID INTEGER,
  HandNo TEXT,
  Name TEXT,
  Password TEXT,
  FullName TEXT,
  Nickname TEXT,
  IsExpire BOOLEAN,
  Title TEXT,
  IdentityCard TEXT,
  MobilePhone TEXT,
  OfficePhone TEXT,
  HomePhone TEXT,
  Email TEXT,
  Address TEXT,
  WorkAddr TEXT,
  Gender TEXT,
  Birthday DATETIME,
  QQ TEXT,
  Signature TEXT,
  AuditStatus TEXT,
  Note TEXT,
  CustomField TEXT,
  Dept_ID TEXT,
  Company_ID TEXT,
  SortCode TEXT,
  Deleted INTEGER,
  Creator TEXT,
  Creator_ID TEXT,
  CreateTime DATETIME,
  Editor TEXT,
  Editor_ID TEXT,
  EditTime DATETIME
);

CREATE TABLE T_ACL_OU (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  PID INTEGER,
  HandNo TEXT,
  Name TEXT,
  SortCode TEXT,
  Category TEXT,
  Address TEXT,
  OuterPhone TEXT,
  InnerPhone TEXT,
  Note TEXT,
  Company_ID TEXT,
  CompanyName TEXT,
  Deleted INTEGER,
  Enabled INTEGER,
  Creator TEXT,
  Creator_ID TEXT,
  CreateTime DATETIME,
  Editor TEXT,
  Editor_ID TEXT,
  EditTime DATETIME
);

CREATE TABLE T_ACL_Role (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  PID INTEGER,
  HandNo TEXT,
  Name TEXT,
  Note TEXT,
  SortCode TEXT,
  Category TEXT,
  Company_ID TEXT,
  CompanyName TEXT,
  Enabled INTEGER,
  Deleted INTEGER,
  Creator TEXT,
  Creator_ID TEXT,
  CreateTime DATETIME,
  Editor TEXT,
  Editor_ID TEXT,
  EditTime DATETIME
);

CREATE TABLE T_ACL_Function (
  ID TEXT PRIMARY KEY,
  PID TEXT,
  Name TEXT,
  ControlID TEXT,
  SystemType_ID TEXT,
  SortCode TEXT
);

CREATE TABLE T_ACL_SystemType (
  OID TEXT PRIMARY KEY,
  Name TEXT,
  CustomID TEXT,
  Authorize TEXT,
  Note TEXT
);

CREATE TABLE T_ACL_Menu (
  ID TEXT PRIMARY KEY,
  PID TEXT,
  Name TEXT,
  Icon TEXT,
  Seq TEXT,
  FunctionId TEXT,
  Visible INTEGER,
  WinformType TEXT,
  Url TEXT,
  WebIcon TEXT,
  SystemType_ID TEXT,
  Creator TEXT,
  Creator_ID TEXT,
  CreateTime DATETIME,
  Editor TEXT,
  Editor_ID TEXT,
  EditTime DATETIME
);

CREATE TABLE T_ACL_MenuPermission (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Role_ID INTEGER,
  Menu_ID TEXT,
  ButtonPosition TEXT,
  ButtonVerifyCode TEXT
);

CREATE TABLE T_ACL_OperationLog (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  User_ID TEXT,
  LoginName TEXT,
  FullName TEXT,
  Company_ID TEXT,
  CompanyName TEXT,
  TableName TEXT,
  OperationType TEXT,
  Note TEXT,
  IPAddress TEXT,
  MacAddress TEXT,
  Level TEXT,
  CreateTime DATETIME
);

CREATE TABLE T_ACL_BlackIP (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  IP TEXT,
  Auth INTEGER,
  Description TEXT,
  isopen BOOLEAN,
  Creator TEXT,
  Creator_ID TEXT,
  CreateTime DATETIME
);

CREATE TABLE T_ACL_OU_User (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  OU_ID INTEGER,
  User_ID INTEGER
);

CREATE TABLE T_ACL_User_Role (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  User_ID INTEGER,
  Role_ID INTEGER
);

CREATE TABLE T_ACL_Role_Function (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Role_ID INTEGER,
  Function_ID TEXT
);
-- Dictionary module
CREATE TABLE TB_DictType (
  ID TEXT PRIMARY KEY,
  PID TEXT,
  Name TEXT,
  Remark TEXT,
  Seq TEXT,
  Editor TEXT,
  LastUpdated DATETIME
);

CREATE TABLE TB_DictData (
  ID TEXT PRIMARY KEY,
  DictType_ID TEXT,
  Name TEXT,
  Value TEXT,
  Remark TEXT,
  Seq TEXT,
  Editor TEXT,
  LastUpdated DATETIME
);

CREATE TABLE TB_Province (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  ProvinceName TEXT
);

CREATE TABLE TB_City (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  CityName TEXT,
  ZipCode TEXT,
  ProvinceID INTEGER
);

CREATE TABLE TB_District (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  DistrictName TEXT,
  CityID INTEGER
);
-- Attachment module (files saved under AttachmentBasePath)
CREATE TABLE TB_FileUpload (
  ID TEXT PRIMARY KEY,
  Owner_ID TEXT,
  AttachmentGUID TEXT,
  FileName TEXT,
  BasePath TEXT,
  SavePath TEXT,
  Category TEXT,
  FileSize INTEGER,
  FileExtend TEXT,
  Editor TEXT,
  AddTime DATETIME,
  DeleteFlag INTEGER
);

-- MQ transfer report (Starter/DALSQLite/TransmissionReport)
CREATE TABLE TB_TransmissionReport (
  ReportID TEXT PRIMARY KEY,
  NO TEXT,
  send TEXT,
  Receiver TEXT,
  type TEXT,
  filename TEXT,
  filesize INTEGER,
  start TEXT,
  senddate DATETIME,
  remark TEXT,
  direction TEXT
);

-- seed: the organisation, the administrator (log-in admin / admin) and his role
INSERT INTO T_ACL_SystemType (OID, Name, Note) VALUES ('Starter', '框架主程序', '');
INSERT INTO T_ACL_OU (ID, PID, HandNo, Name, SortCode, Category, Company_ID, Deleted, Enabled) VALUES (1, -1, '01', '集团', '01', '集团', '1', 0, 1);
INSERT INTO T_ACL_OU (ID, PID, HandNo, Name, SortCode, Category, Company_ID, CompanyName, Deleted, Enabled) VALUES (2, 1, '0101', '总公司', '01', '公司', '2', '总公司', 0, 1);
INSERT INTO T_ACL_OU (ID, PID, HandNo, Name, SortCode, Category, Company_ID, CompanyName, Deleted, Enabled) VALUES (3, 2, '010101', '信息部', '01', '部门', '2', '总公司', 0, 1);
INSERT INTO T_ACL_User (ID, PID, HandNo, Name, Password, FullName, IsExpire, Dept_ID, Company_ID, SortCode, Deleted, Creator, CreateTime) VALUES (1, 0, '0001', 'admin', 'admin', '系统管理员', 0, '3', '2', '01', 0, 'admin', '2020-01-01 00:00:00');
INSERT INTO T_ACL_Role (ID, PID, HandNo, Name, SortCode, Category, Company_ID, CompanyName, Enabled, Deleted) VALUES (1, -1, '01', '系统管理员', '01', '系统角色', '2', '总公司', 1, 0);
INSERT INTO T_ACL_OU_User (OU_ID, User_ID) VALUES (3, 1);
INSERT INTO T_ACL_User_Role (User_ID, Role_ID) VALUES (1, 1);
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F01', '', '权限管理', 'Security', 'Starter', '01');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F01');

-- seed: the dictionary's place names used by the district dialog
INSERT INTO TB_Province (ID, ProvinceName) VALUES (1, '广东省');
INSERT INTO TB_City (ID, CityName, ZipCode, ProvinceID) VALUES (1, '广州市', '510000', 1);

-- menu rows: a row with PID '-1' is a ribbon page, its children are page groups, their children open a screen
-- (WinformType: "type, assembly"). FunctionId, when set, must be one of the user's functions.
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M01', '-1', '系统首页', '1', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0101', 'M01', '报文传输', '1', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M010101', 'M0101', '传输首页', '1', '', 1, 'MELNEMEX.Framework.Starter.FrmFirst, Starter', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M02', '-1', '权限管理', '2', 'Security', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0201', 'M02', '安全管理', '1', 'Security', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M020101', 'M0201', '用户管理', '1', 'Security', 1, 'MELNEMEX.Framework.Starter.FrmUser, Starter', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M020102', 'M0201', '黑白名单', '2', 'Security', 1, 'MELNEMEX.Security.UI.FrmBlackIP, MELNEMEX.Framework', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M020103', 'M0201', '操作日志', '3', 'Security', 1, 'MELNEMEX.Security.UI.FrmOperationLog, MELNEMEX.Framework', 'Starter');

-- StaffData module (029/030): the staff table with its five pictures (Portrait, Card1-Card4, keyed by ID), the 12 record tables, the rotation view and the menu rows.
CREATE TABLE IF NOT EXISTS XT_Staff (ID TEXT PRIMARY KEY, Name TEXT, Sex TEXT, BirthDate DATETIME, Political TEXT, PartyDate DATETIME, Nationality TEXT, NativePlace TEXT, OfficialRank TEXT, ServingDate TEXT, WorkingDate TEXT, HighestEducation TEXT, EducationDate TEXT, HighestDegree TEXT, DegreeDate TEXT, MarriageStatus TEXT, Titles TEXT, TitlesDate TEXT, ChildStatus TEXT, PostStatus TEXT, UserIdentity TEXT, Email TEXT, Mobile TEXT, OfficePhone TEXT, HomePhone TEXT, Academic TEXT, Research TEXT, Introduce TEXT, Note TEXT, AttachGUID TEXT, CheckUser TEXT, Creator TEXT, CreateTime DATETIME, Editor TEXT, EditTime DATETIME, Dept_ID TEXT, Company_ID TEXT, Portrait BLOB, Card1 BLOB, Card2 BLOB, Card3 BLOB, Card4 BLOB);
CREATE TABLE IF NOT EXISTS XT_StaffAbroad (ID TEXT PRIMARY KEY, Staff_ID TEXT, StartDate TEXT, EndDate TEXT, Country TEXT, ServeUnit TEXT, AbroadType TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffAcademics (ID TEXT PRIMARY KEY, Staff_ID TEXT, StartDate TEXT, EndDate TEXT, ServeOraganize TEXT, OfficeRank TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffAwards (ID TEXT PRIMARY KEY, Staff_ID TEXT, Note TEXT, AttachGUID TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffBusinessTrip (ID TEXT PRIMARY KEY, Staff_ID TEXT, StartDate TEXT, EndDate TEXT, Days INTEGER DEFAULT 0, Destination TEXT, Country TEXT, Reason TEXT, Note TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffFamily (ID TEXT PRIMARY KEY, Staff_ID TEXT, Name TEXT, Relation TEXT, Sex TEXT, BirthDate DATETIME, Political TEXT, ServeUnit TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffPictures (ID TEXT PRIMARY KEY, Staff_ID TEXT, Category TEXT, Note TEXT, AttachGUID TEXT);
CREATE TABLE IF NOT EXISTS XT_StaffResearch (ID TEXT PRIMARY KEY, Staff_ID TEXT, Category TEXT, Title TEXT, Note TEXT, AttachGUID TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffResume (ID TEXT PRIMARY KEY, Staff_ID TEXT, StartDate TEXT, EndDate TEXT, ServeCompany TEXT, OfficeRank TEXT, Titles TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffRotation (ID TEXT PRIMARY KEY, Staff_ID TEXT, StartDate TEXT, EndDate TEXT, Months INTEGER DEFAULT 0, Department TEXT, SubSpecialty TEXT, Witness TEXT, WitnessPhone TEXT, Note TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffStudy (ID TEXT PRIMARY KEY, Staff_ID TEXT, StartDate TEXT, EndDate TEXT, School TEXT, Specialty TEXT, Education TEXT, Degree TEXT, IsFullTime TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffTitles (ID TEXT PRIMARY KEY, Staff_ID TEXT, Titles TEXT, ObtainDate TEXT, AppointDate TEXT, Seq INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS XT_StaffVacation (ID TEXT PRIMARY KEY, Staff_ID TEXT, StartDate TEXT, EndDate TEXT, Days INTEGER DEFAULT 0, VacationLocation TEXT, Country TEXT, EmergencyPhone TEXT, Note TEXT, Seq INTEGER DEFAULT 0);
CREATE VIEW IF NOT EXISTS V_Staff_StaffRotation AS SELECT *, Staff_ID AS StaffID FROM XT_StaffRotation;
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M06', '-1', '人事资料', '6', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0601', 'M06', '人事管理', '1', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M060101', 'M0601', '员工信息', '1', '', 1, 'MELNEMEX.StaffData.UI.FrmStaff, MELNEMEX.StaffData', 'Starter');
