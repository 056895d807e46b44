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
  LastUpdated DATETIME,
  AssistID INTEGER DEFAULT 0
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

-- the users' settings (SettingsProviderNet.DatabaseStorage)
CREATE TABLE TB_Settings (
  UserName TEXT,
  Category TEXT,
  Name TEXT,
  Value TEXT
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
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M03', '-1', '基础数据', '3', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0301', 'M03', '数据字典', '1', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M030101', 'M0301', '城市行政区', '1', '', 1, 'MELNEMEX.Dictionary.UI.FrmCityDistrict, MELNEMEX.Framework', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0302', 'M03', '附件', '2', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M030201', 'M0302', '附件管理', '1', '', 1, 'MELNEMEX.Attachment.UI.FrmAttachment, MELNEMEX.Framework', 'Starter');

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
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD01', '-1', '政治面貌', '人事资料', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0101', 'SD01', '中共党员', '中共党员', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0102', 'SD01', '中共预备党员', '中共预备党员', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0103', 'SD01', '共青团员', '共青团员', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0104', 'SD01', '民主党派', '民主党派', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0105', 'SD01', '群众', '群众', '05');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD02', '-1', '行政职级', '人事资料', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0201', 'SD02', '正处级', '正处级', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0202', 'SD02', '副处级', '副处级', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0203', 'SD02', '正科级', '正科级', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0204', 'SD02', '副科级', '副科级', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0205', 'SD02', '科员', '科员', '05');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD03', '-1', 'Education', '人事资料', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0301', 'SD03', '博士研究生', '博士研究生', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0302', 'SD03', '硕士研究生', '硕士研究生', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0303', 'SD03', '大学本科', '大学本科', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0304', 'SD03', '大学专科', '大学专科', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0305', 'SD03', '中专', '中专', '05');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD04', '-1', 'Degree', '人事资料', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0401', 'SD04', '博士', '博士', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0402', 'SD04', '硕士', '硕士', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0403', 'SD04', '学士', '学士', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0404', 'SD04', '无', '无', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD05', '-1', '职称', '人事资料', '05');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0501', 'SD05', '正高级', '正高级', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0502', 'SD05', '副高级', '副高级', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0503', 'SD05', '中级', '中级', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0504', 'SD05', '初级', '初级', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD06', '-1', '岗位状态', '人事资料', '06');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0601', 'SD06', '在岗', '在岗', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0602', 'SD06', '离岗', '离岗', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0603', 'SD06', '退休', '退休', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD07', '-1', '科研管理', '人事资料', '07');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0701', 'SD07', '论文', '论文', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0702', 'SD07', '课题', '课题', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0703', 'SD07', '专利', '专利', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0704', 'SD07', '著作', '著作', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0705', 'SD07', '获奖成果', '获奖成果', '05');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD08', '-1', '科室', '人事资料', '08');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0801', 'SD08', '内科', '内科', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0802', 'SD08', '外科', '外科', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0803', 'SD08', '妇产科', '妇产科', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0804', 'SD08', '儿科', '儿科', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0805', 'SD08', '急诊科', '急诊科', '05');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0806', 'SD08', '影像科', '影像科', '06');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('SD09', '-1', '专业', '人事资料', '09');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0901', 'SD09', '心血管', '心血管', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0902', 'SD09', '呼吸', '呼吸', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0903', 'SD09', '消化', '消化', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0904', 'SD09', '神经', '神经', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0905', 'SD09', '普外', '普外', '05');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('SD0906', 'SD09', '骨科', '骨科', '06');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD01', '-1', '客户类型', '客户关系', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0101', 'CD01', '企业客户', '企业客户', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0102', 'CD01', '个人客户', '个人客户', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0103', 'CD01', '代理商', '代理商', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD02', '-1', '客户级别', '客户关系', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0201', 'CD02', 'A级', 'A级', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0202', 'CD02', 'B级', 'B级', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0203', 'CD02', 'C级', 'C级', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD03', '-1', '信用等级', '客户关系', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0301', 'CD03', '优', '优', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0302', 'CD03', '良', '良', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0303', 'CD03', '中', '中', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0304', 'CD03', '差', '差', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD04', '-1', '重要级别', '客户关系', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0401', 'CD04', '重要', '重要', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0402', 'CD04', '一般', '一般', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0403', 'CD04', '次要', '次要', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD05', '-1', '行业类别', '客户关系', '05');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0501', 'CD05', '制造业', '制造业', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0502', 'CD05', '信息技术', '信息技术', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0503', 'CD05', '批发零售', '批发零售', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0504', 'CD05', '服务业', '服务业', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD06', '-1', '客户来源', '客户关系', '06');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0601', 'CD06', '电话咨询', '电话咨询', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0602', 'CD06', '网络推广', '网络推广', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0603', 'CD06', '客户介绍', '客户介绍', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0604', 'CD06', '展会', '展会', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD07', '-1', '客户阶段', '客户关系', '07');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0701', 'CD07', '潜在客户', '潜在客户', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0702', 'CD07', '意向客户', '意向客户', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0703', 'CD07', '成交客户', '成交客户', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD08', '-1', '客户状态', '客户关系', '08');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0801', 'CD08', '正常', '正常', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0802', 'CD08', '暂停', '暂停', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0803', 'CD08', '流失', '流失', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD09', '-1', 'DictChanceCategory', '客户关系', '09');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0901', 'CD09', '新客户', '新客户', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0902', 'CD09', '老客户新需求', '老客户新需求', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD0903', 'CD09', '续约', '续约', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD10', '-1', 'DictChanceStatus', '客户关系', '10');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1001', 'CD10', '初步接洽', '初步接洽', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1002', 'CD10', '需求确认', '需求确认', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1003', 'CD10', '方案报价', '方案报价', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1004', 'CD10', '谈判', '谈判', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1005', 'CD10', '赢单', '赢单', '05');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1006', 'CD10', '输单', '输单', '06');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD11', '-1', 'DictSourceType', '客户关系', '11');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1101', 'CD11', '电话咨询', '电话咨询', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1102', 'CD11', '网络推广', '网络推广', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1103', 'CD11', '客户介绍', '客户介绍', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1104', 'CD11', '展会', '展会', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD12', '-1', 'DictImportance', '客户关系', '12');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1201', 'CD12', '重要', '重要', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1202', 'CD12', '一般', '一般', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1203', 'CD12', '次要', '次要', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD13', '-1', '商机类型', '客户关系', '13');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1301', 'CD13', '新客户', '新客户', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1302', 'CD13', '老客户新需求', '老客户新需求', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1303', 'CD13', '续约', '续约', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD14', '-1', '商机阶段', '客户关系', '14');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1401', 'CD14', '初步接洽', '初步接洽', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1402', 'CD14', '需求确认', '需求确认', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1403', 'CD14', '方案报价', '方案报价', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1404', 'CD14', '谈判', '谈判', '04');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1405', 'CD14', '赢单', '赢单', '05');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1406', 'CD14', '输单', '输单', '06');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD15', '-1', '所属行业', '客户关系', '15');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1501', 'CD15', '制造业', '制造业', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1502', 'CD15', '信息技术', '信息技术', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1503', 'CD15', '批发零售', '批发零售', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1504', 'CD15', '服务业', '服务业', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD16', '-1', '商机来源', '客户关系', '16');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1601', 'CD16', '电话咨询', '电话咨询', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1602', 'CD16', '网络推广', '网络推广', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1603', 'CD16', '客户介绍', '客户介绍', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1604', 'CD16', '展会', '展会', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD17', '-1', '工单类别', '客户关系', '17');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1701', 'CD17', '安装', '安装', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1702', 'CD17', '维修', '维修', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1703', 'CD17', '保养', '保养', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1704', 'CD17', '咨询', '咨询', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD18', '-1', '工单状态', '客户关系', '18');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1801', 'CD18', '待处理', '待处理', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1802', 'CD18', '处理中', '处理中', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1803', 'CD18', '已完成', '已完成', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1804', 'CD18', '已关闭', '已关闭', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD19', '-1', '发票类型', '客户关系', '19');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1901', 'CD19', '增值税专用发票', '增值税专用发票', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1902', 'CD19', '增值税普通发票', '增值税普通发票', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD1903', 'CD19', '收据', '收据', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD20', '-1', '发票状态', '客户关系', '20');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2001', 'CD20', '未开票', '未开票', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2002', 'CD20', '已开票', '已开票', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2003', 'CD20', '已作废', '已作废', '03');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD21', '-1', '保养类别', '客户关系', '21');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2101', 'CD21', '安装', '安装', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2102', 'CD21', '维修', '维修', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2103', 'CD21', '保养', '保养', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2104', 'CD21', '咨询', '咨询', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD22', '-1', '保养级别', '客户关系', '22');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2201', 'CD22', '待处理', '待处理', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2202', 'CD22', '处理中', '处理中', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2203', 'CD22', '已完成', '已完成', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2204', 'CD22', '已关闭', '已关闭', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD23', '-1', 'FollowType', '客户关系', '23');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2301', 'CD23', '电话', '电话', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2302', 'CD23', '上门拜访', '上门拜访', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2303', 'CD23', '邮件', '邮件', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2304', 'CD23', '短信', '短信', '04');
INSERT INTO TB_DictType (ID, PID, Name, Remark, Seq) VALUES ('CD24', '-1', 'FollowStage', '客户关系', '24');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2401', 'CD24', '初步接洽', '初步接洽', '01');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2402', 'CD24', '需求确认', '需求确认', '02');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2403', 'CD24', '方案报价', '方案报价', '03');
INSERT INTO TB_DictData (ID, DictType_ID, Name, Value, Seq) VALUES ('CD2404', 'CD24', '谈判', '谈判', '04');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M06', '-1', '人事资料', '6', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0601', 'M06', '人事管理', '1', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M060101', 'M0601', '员工信息', '1', '', 1, 'MELNEMEX.StaffData.UI.FrmStaff, MELNEMEX.StaffData', 'Starter');

-- CRM module (tables, seed rows, menu rows and functions of 020_MELNEMEX/src/CRM)
-- CRM tables (020_MELNEMEX/src/CRM): the columns the SQLite data layers read and write, one CREATE TABLE per block.

CREATE TABLE IF NOT EXISTS T_CRM_Activity (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    Category TEXT,
    Title TEXT,
    Content TEXT,
    AttachGUID TEXT,
    StartTime DATETIME,
    EndTime DATETIME,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Place TEXT,
    PlaceAddress TEXT,
    PlacePhone TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Address (
    ID TEXT PRIMARY KEY,
    AddressType TEXT,
    Name TEXT,
    Sex TEXT,
    Birthdate DATETIME,
    Mobile TEXT,
    Email TEXT,
    QQ TEXT,
    HomeTelephone TEXT,
    OfficeTelephone TEXT,
    HomeAddress TEXT,
    OfficeAddress TEXT,
    Fax TEXT,
    Company TEXT,
    Dept TEXT,
    Position TEXT,
    Other TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_AddressGroup (
    ID TEXT PRIMARY KEY,
    PID TEXT,
    AddressType TEXT,
    Name TEXT,
    Note TEXT,
    Seq TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_AfterSell (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Category TEXT,
    Title TEXT,
    Content TEXT,
    Note TEXT,
    AttachGUID TEXT,
    Operator TEXT,
    OperateDate DATETIME,
    Status TEXT,
    Satisfaction DECIMAL(18,2) DEFAULT 0,
    Suggestion TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Chance (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    Category TEXT,
    Title TEXT,
    Content TEXT,
    Source TEXT,
    Importance TEXT,
    AttachGUID TEXT,
    SaleMoney DECIMAL(18,2) DEFAULT 0,
    SaleTime DATETIME,
    SalePossibility DECIMAL(18,2) DEFAULT 0,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Status TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_ComingCall (
    ID INTEGER PRIMARY KEY,
    Customer_ID TEXT,
    Contact TEXT,
    CallNumber TEXT,
    CallDate DATETIME,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_CompetitiveProduct (
    ID TEXT PRIMARY KEY,
    Competitor_ID TEXT,
    HandNo TEXT,
    MaterialCode TEXT,
    BarCode TEXT,
    ProductType TEXT,
    ProductName TEXT,
    PinyinCode TEXT,
    Specification TEXT,
    Model TEXT,
    Unit TEXT,
    Color TEXT,
    ProductSize TEXT,
    PurchasePrice DECIMAL(18,2) DEFAULT 0,
    SalePrice DECIMAL(18,2) DEFAULT 0,
    Manufacture TEXT,
    AttachGUID TEXT,
    Note TEXT,
    Status INTEGER DEFAULT 0,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Competitor (
    ID TEXT PRIMARY KEY,
    HandNo TEXT,
    Name TEXT,
    SimpleName TEXT,
    Province TEXT,
    City TEXT,
    District TEXT,
    Address TEXT,
    ZipCode TEXT,
    Telephone TEXT,
    Fax TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Email TEXT,
    Qq TEXT,
    WebSite TEXT,
    AttachGUID TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Complaint (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    ComplaintDate DATETIME,
    Channel TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Category TEXT,
    Title TEXT,
    Content TEXT,
    Note TEXT,
    AttachGUID TEXT,
    Operator TEXT,
    DealOpinion TEXT,
    Importance TEXT,
    Urgency TEXT,
    CustomerAttitude TEXT,
    Status TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Contact (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    Name TEXT,
    IDCarNo TEXT,
    Birthday DATETIME,
    Sex TEXT,
    OfficePhone TEXT,
    HomePhone TEXT,
    Fax TEXT,
    Mobile TEXT,
    Address TEXT,
    ZipCode TEXT,
    Email TEXT,
    Qq TEXT,
    Note TEXT,
    Seq TEXT,
    AttachGUID TEXT,
    Province TEXT,
    City TEXT,
    District TEXT,
    Hometown TEXT,
    HomeAddress TEXT,
    Nationality TEXT,
    Eduction TEXT,
    GraduateSchool TEXT,
    Political TEXT,
    JobType TEXT,
    Titles TEXT,
    Rank TEXT,
    Department TEXT,
    Hobby TEXT,
    Animal TEXT,
    Constellation TEXT,
    MarriageStatus TEXT,
    HealthCondition TEXT,
    Importance TEXT,
    Recognition TEXT,
    RelationShip TEXT,
    ResponseDemand TEXT,
    CareFocus TEXT,
    InterestDemand TEXT,
    BodyType TEXT,
    Smoking TEXT,
    Drink TEXT,
    Height TEXT,
    Weight TEXT,
    Vision TEXT,
    Introduce TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Deleted INTEGER DEFAULT 0,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_ContactGroup (
    ID TEXT PRIMARY KEY,
    PID TEXT,
    HandNo TEXT,
    Name TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Contract (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    ExpenditureType TEXT,
    ContractType TEXT,
    ContractName TEXT,
    ContractMoney DECIMAL(18,2) DEFAULT 0,
    CompanySigner TEXT,
    CustomerSigner TEXT,
    SignDate DATETIME,
    SignLocation TEXT,
    PartyBName TEXT,
    StartDate DATETIME,
    EndDate DATETIME,
    Settlement TEXT,
    Status TEXT,
    RelatedItems TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Content TEXT,
    Note TEXT,
    AttachGUID TEXT,
    Operator TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Customer (
    ID TEXT PRIMARY KEY,
    HandNo TEXT,
    Name TEXT,
    SimpleName TEXT,
    Province TEXT,
    City TEXT,
    District TEXT,
    Area TEXT,
    Address TEXT,
    ZipCode TEXT,
    Telephone TEXT,
    Fax TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Email TEXT,
    QQ TEXT,
    Industry TEXT,
    BusinessScope TEXT,
    Brand TEXT,
    PrimaryClient TEXT,
    PrimaryBusiness TEXT,
    RegisterCapital DECIMAL(18,2) DEFAULT 0,
    TurnOver DECIMAL(18,2) DEFAULT 0,
    LicenseNo TEXT,
    Bank TEXT,
    BankAccount TEXT,
    LocalTaxNo TEXT,
    NationalTaxNo TEXT,
    LegalMan TEXT,
    LegalTelephone TEXT,
    LegalMobile TEXT,
    Source TEXT,
    WebSite TEXT,
    CompanyPictureGUID TEXT,
    AttachGUID TEXT,
    CustomerType TEXT,
    Grade TEXT,
    CreditStatus TEXT,
    Importance TEXT,
    IsPublic INTEGER DEFAULT 0,
    Satisfaction INTEGER DEFAULT 0,
    Note TEXT,
    TransactionCount INTEGER DEFAULT 0,
    TransactionTotal DECIMAL(18,2) DEFAULT 0,
    TransactionFirstDay DATETIME,
    TransactionLastDay DATETIME,
    LastContactDate DATETIME,
    Stage TEXT,
    Status TEXT,
    OwnerUser TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Deleted INTEGER DEFAULT 0,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_CustomerGroup (
    ID TEXT PRIMARY KEY,
    PID TEXT,
    HandNo TEXT,
    Name TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_FileData (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    Category TEXT,
    Abstract TEXT,
    Note TEXT,
    AttachGUID TEXT,
    Operator TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Follow (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    Category TEXT,
    Title TEXT,
    Content TEXT,
    Note TEXT,
    AttachGUID TEXT,
    Status TEXT,
    Operator TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Invoice (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    InvoiceCode TEXT,
    InvoiceNo TEXT,
    InvoiceTitle TEXT,
    ItemName TEXT,
    TotalMoney DECIMAL(18,2) DEFAULT 0,
    InvoiceDate DATETIME,
    InvoiceMan TEXT,
    Status TEXT,
    InvoiceType TEXT,
    ReceiveAddress TEXT,
    ReceiveZipCode TEXT,
    ReceiveMan TEXT,
    ReceiveMobile TEXT,
    ReceivePhone TEXT,
    Seq TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Maintenace (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Category TEXT,
    Title TEXT,
    Content TEXT,
    Note TEXT,
    AttachGUID TEXT,
    Status TEXT,
    Operator TEXT,
    OperateDate DATETIME,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Manufacturer (
    ID TEXT PRIMARY KEY,
    HandNo TEXT,
    Name TEXT,
    Telephone TEXT,
    Mobile TEXT,
    Address TEXT,
    Email TEXT,
    Qq TEXT,
    ZipCode TEXT,
    Note TEXT,
    Seq TEXT,
    AttachGUID TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_MemorialDay (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    Contract_ID TEXT,
    HandNo TEXT,
    Category TEXT,
    StartTime DATETIME,
    Cycle INTEGER DEFAULT 0,
    Note TEXT,
    AttachGUID TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_OrderDetail (
    ID TEXT PRIMARY KEY,
    OrderNo TEXT,
    Customer_ID TEXT,
    Status TEXT,
    Product_ID TEXT,
    ProductNo TEXT,
    MaterialCode TEXT,
    BarCode TEXT,
    ProductType TEXT,
    ProductName TEXT,
    PinyinCode TEXT,
    Specification TEXT,
    Model TEXT,
    Unit TEXT,
    Color TEXT,
    ProductSize TEXT,
    Quantity INTEGER DEFAULT 0,
    SalePrice DECIMAL(18,2) DEFAULT 0,
    SubAmout DECIMAL(18,2) DEFAULT 0,
    ExpireDate DATETIME,
    Conatct_ID TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Product (
    ID TEXT PRIMARY KEY,
    HandNo TEXT,
    MaterialCode TEXT,
    BarCode TEXT,
    ProductType TEXT,
    ProductName TEXT,
    PinyinCode TEXT,
    Specification TEXT,
    Model TEXT,
    Color TEXT,
    ProductSize TEXT,
    Unit TEXT,
    CostPrice DECIMAL(18,2) DEFAULT 0,
    SalePrice DECIMAL(18,2) DEFAULT 0,
    Quantity INTEGER DEFAULT 0,
    Manufacture_ID TEXT,
    AttachGUID TEXT,
    Note TEXT,
    Status INTEGER DEFAULT 0,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Quotation (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    Conatct_ID TEXT,
    HandNo TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Quantity INTEGER DEFAULT 0,
    Amount DECIMAL(18,2) DEFAULT 0,
    DiscountAmount DECIMAL(18,2) DEFAULT 0,
    ReceivedMoney DECIMAL(18,2) DEFAULT 0,
    DiscountNote TEXT,
    Operator TEXT,
    OrderDate DATETIME,
    OrderStatus TEXT,
    AttachGUID TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_QuotationDetail (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    Product_ID TEXT,
    Conatct_ID TEXT,
    OrderNo TEXT,
    ProductNo TEXT,
    MaterialCode TEXT,
    BarCode TEXT,
    ProductType TEXT,
    ProductName TEXT,
    PinyinCode TEXT,
    Specification TEXT,
    Model TEXT,
    Unit TEXT,
    Color TEXT,
    ProductSize TEXT,
    Quantity INTEGER DEFAULT 0,
    SalePrice DECIMAL(18,2) DEFAULT 0,
    SubAmout DECIMAL(18,2) DEFAULT 0,
    ExpireDate DATETIME,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Sell (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    Conatct_ID TEXT,
    OrderNo TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Quantity INTEGER DEFAULT 0,
    Amount DECIMAL(18,2) DEFAULT 0,
    DiscountAmount DECIMAL(18,2) DEFAULT 0,
    ReceivedMoney DECIMAL(18,2) DEFAULT 0,
    DiscountNote TEXT,
    PaymentType TEXT,
    Operator TEXT,
    OrderDate DATETIME,
    OrderStatus TEXT,
    IsShipped INTEGER DEFAULT 0,
    RequiredDate DATETIME,
    ShipAddress TEXT,
    ShipTelephone TEXT,
    ReceiveMan TEXT,
    AttachGUID TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Shipping (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    ReceiveAddress TEXT,
    ReceiveZipCode TEXT,
    ReceiveMan TEXT,
    ReceiveMobile TEXT,
    ReceivePhone TEXT,
    Seq TEXT,
    Note TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_SystemTree (
    ID TEXT PRIMARY KEY,
    Category TEXT,
    TreeName TEXT,
    SpecialTag TEXT,
    Visible INTEGER DEFAULT 0,
    PID TEXT,
    Seq TEXT,
    IsSystem INTEGER DEFAULT 0,
    UserID TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_UserTreeSetting (
    ID TEXT PRIMARY KEY,
    Owner_ID TEXT,
    SystemTree_ID TEXT,
    Dept_ID TEXT,
    Company_ID TEXT,
    Category TEXT
);

CREATE TABLE IF NOT EXISTS T_CRM_Visit (
    ID TEXT PRIMARY KEY,
    Customer_ID TEXT,
    HandNo TEXT,
    Category TEXT,
    Title TEXT,
    Content TEXT,
    Note TEXT,
    AttachGUID TEXT,
    StartTime DATETIME,
    EndTime DATETIME,
    Contact TEXT,
    ContactPhone TEXT,
    ContactMobile TEXT,
    Address TEXT,
    Operator TEXT,
    Creator TEXT,
    CreateTime DATETIME,
    Editor TEXT,
    EditTime DATETIME,
    Dept_ID TEXT,
    Company_ID TEXT
);

-- link tables: customer/contact/address group membership
CREATE TABLE IF NOT EXISTS CRM_CustomerGroupDetail (
    CustomerID TEXT NOT NULL,
    GroupID TEXT NOT NULL
);

CREATE TABLE IF NOT EXISTS Contact_Group_Item (
    contact_id TEXT NOT NULL,
    contact_group_id TEXT NOT NULL
);

CREATE TABLE IF NOT EXISTS Address_Group_Ref (
    address_id TEXT NOT NULL,
    group_id TEXT NOT NULL
);

-- seed: the customer screen's tree categories (客户属性, 固定群组) and its per-customer tab pages (TAB70:
-- SpecialTag names the page class in MELNEMEX.CRM.UI.CustomerPage)
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-attr', '客户属性', '客户属性', '', 1, '-1', '1', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-attr-province', '客户属性', '省份', 'Province', 1, 'crm-attr', '1', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-attr-city', '客户属性', '城市', 'City', 1, 'crm-attr', '2', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-attr-type', '客户属性', '客户类型', 'CustomerType', 1, 'crm-attr', '3', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-attr-grade', '客户属性', '客户级别', 'Grade', 1, 'crm-attr', '4', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-attr-industry', '客户属性', '客户行业', 'Industry', 1, 'crm-attr', '5', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-fixed', '固定群组', '固定群组', '', 1, '-1', '2', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-fixed-public', '固定群组', '公开客户', 'IsPublic=1', 1, 'crm-fixed', '1', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('crm-fixed-deleted', '固定群组', '已删除客户', 'Deleted=1', 1, 'crm-fixed', '2', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('tab-contact', 'TAB70', '联系人', 'ContactControl', 1, '-1', '1', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('tab-chance', 'TAB70', '销售机会', 'ChanceControl', 1, '-1', '2', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('tab-follow', 'TAB70', '跟进记录', 'FollowControl', 1, '-1', '3', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('tab-quotation', 'TAB70', '报价单', 'QuotationControl', 1, '-1', '4', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('tab-sell', 'TAB70', '销售订单', 'SellControl', 1, '-1', '5', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('tab-contract', 'TAB70', '合同', 'ContractControl', 1, '-1', '6', 0);
INSERT OR IGNORE INTO T_CRM_SystemTree (ID, Category, TreeName, SpecialTag, Visible, PID, Seq, IsSystem) VALUES ('tab-invoice', 'TAB70', '发票', 'InvoiceControl', 1, '-1', '7', 0);
-- CRM menu rows (ribbon page, group, one row per screen)
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M07', '-1', '客户关系', '7', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0701', 'M07', '客户管理', '1', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070101', 'M0701', '客户信息', '1', '', 1, 'MELNEMEX.CRM.UI.FrmMainCustomer, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070102', 'M0701', '商机管理', '2', '', 1, 'MELNEMEX.CRM.UI.FrmChance, MELNEMEX.CRM', 'Starter');
-- CRM functions (the control IDs its screens check), held by the administrators' role
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07', 'F01', '客户关系', 'CRM', 'Starter', '07');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0701', 'F07', 'Invoice/Add', 'Invoice/Add', 'Starter', '0701');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0701');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0702', 'F07', 'Invoice/Edit', 'Invoice/Edit', 'Starter', '0702');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0702');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0703', 'F07', 'Invoice/View', 'Invoice/View', 'Starter', '0703');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0703');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0704', 'F07', 'Invoice/Delete', 'Invoice/Delete', 'Starter', '0704');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0704');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0705', 'F07', 'Invoice/Import', 'Invoice/Import', 'Starter', '0705');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0705');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0706', 'F07', 'Invoice/Export', 'Invoice/Export', 'Starter', '0706');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0706');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0707', 'F07', 'Add', 'Add', 'Starter', '0707');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0707');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0708', 'F07', 'Edit', 'Edit', 'Starter', '0708');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0708');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0709', 'F07', 'View', 'View', 'Starter', '0709');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0709');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0710', 'F07', 'Delete', 'Delete', 'Starter', '0710');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0710');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0711', 'F07', 'ImportData', 'ImportData', 'Starter', '0711');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0711');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0712', 'F07', 'ExportData', 'ExportData', 'Starter', '0712');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0712');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0713', 'F07', 'AddFollow', 'AddFollow', 'Starter', '0713');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0713');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0714', 'F07', 'EditFollow', 'EditFollow', 'Starter', '0714');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0714');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0715', 'F07', 'ViewFollow', 'ViewFollow', 'Starter', '0715');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0715');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0716', 'F07', 'DeleteFollow', 'DeleteFollow', 'Starter', '0716');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0716');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0717', 'F07', 'AdvancedSearch', 'AdvancedSearch', 'Starter', '0717');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0717');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0718', 'F07', 'ExportFollowExcel', 'ExportFollowExcel', 'Starter', '0718');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0718');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0719', 'F07', 'AddNewFollow', 'AddNewFollow', 'Starter', '0719');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0719');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0720', 'F07', 'ImportFollowExcel', 'ImportFollowExcel', 'Starter', '0720');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0720');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0721', 'F07', 'ExportToExcel', 'ExportToExcel', 'Starter', '0721');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0721');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0722', 'F07', 'FuncChance_AddEdit', 'FuncChance_AddEdit', 'Starter', '0722');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0722');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0723', 'F07', 'FuncChance_AddNew', 'FuncChance_AddNew', 'Starter', '0723');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0723');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0724', 'F07', 'CRM_Follow_Create', 'CRM_Follow_Create', 'Starter', '0724');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0724');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0725', 'F07', 'CRM_Follow_Edit', 'CRM_Follow_Edit', 'Starter', '0725');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0725');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0726', 'F07', 'Activity/Add', 'Activity/Add', 'Starter', '0726');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0726');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0727', 'F07', 'Activity/Edit', 'Activity/Edit', 'Starter', '0727');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0727');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0728', 'F07', 'Upd', 'Upd', 'Starter', '0728');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0728');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0729', 'F07', 'Contract/Add', 'Contract/Add', 'Starter', '0729');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0729');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0730', 'F07', 'Contract/Edit', 'Contract/Edit', 'Starter', '0730');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0730');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0731', 'F07', 'Contract/View', 'Contract/View', 'Starter', '0731');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0731');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0732', 'F07', 'Contract/Delete', 'Contract/Delete', 'Starter', '0732');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0732');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0733', 'F07', 'Contract/Import', 'Contract/Import', 'Starter', '0733');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0733');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0734', 'F07', 'Contract/Export', 'Contract/Export', 'Starter', '0734');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0734');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0735', 'F07', 'Chance/Add', 'Chance/Add', 'Starter', '0735');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0735');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0736', 'F07', 'Chance/Edit', 'Chance/Edit', 'Starter', '0736');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0736');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0737', 'F07', 'Chance/View', 'Chance/View', 'Starter', '0737');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0737');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0738', 'F07', 'Chance/Delete', 'Chance/Delete', 'Starter', '0738');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0738');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0739', 'F07', 'Chance/Import', 'Chance/Import', 'Starter', '0739');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0739');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F0740', 'F07', 'Chance/Export', 'Chance/Export', 'Starter', '0740');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F0740');
-- CRM contacts and customers (menu rows M0702.., functions F07A..)
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0702', 'M07', '联系人管理', '2', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070201', 'M0702', '联系人', '1', '', 1, 'MELNEMEX.CRM.UI.FrmContact, MELNEMEX.CRM', 'Starter');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07A01', 'F07', 'Contact/Add', 'Contact/Add', 'Starter', '07A01');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07A01');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07A02', 'F07', 'Contact/Edit', 'Contact/Edit', 'Starter', '07A02');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07A02');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07A03', 'F07', 'Contact/View', 'Contact/View', 'Starter', '07A03');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07A03');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07A04', 'F07', 'Contact/Delete', 'Contact/Delete', 'Starter', '07A04');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07A04');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07A05', 'F07', 'grid', 'grid', 'Starter', '07A05');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07A05');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07A06', 'F07', 'ButtonCreate', 'ButtonCreate', 'Starter', '07A06');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07A06');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07A07', 'F07', 'btnImportConcat', 'btnImportConcat', 'Starter', '07A07');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07A07');
-- CRM quotations and sales orders (menu rows M0703.., functions F07B..)
-- CRM service: after-sales, maintenance, complaints, visits, activities (menu rows M0704.., functions F07C..)
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0704', 'M07', '客户服务', '4', '', 1, '', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070401', 'M0704', '维护需求', '1', '', 1, 'MELNEMEX.CRM.UI.FrmMaintenace, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070402', 'M0704', '客户往来', '2', '', 1, 'MELNEMEX.CRM.UI.FrmActivity, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070403', 'M0704', '售后服务', '3', '', 1, 'MELNEMEX.CRM.UI.FrmAfterSell, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070404', 'M0704', '拜访记录', '4', '', 1, 'MELNEMEX.CRM.UI.FrmVisit, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070405', 'M0704', '客户投诉', '5', '', 1, 'MELNEMEX.CRM.UI.FrmComplaint, MELNEMEX.CRM', 'Starter');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C08', 'F07', 'txtCustomer', 'txtCustomer', 'Starter', '07C08');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C08');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C09', 'F07', 'CustomerID', 'CustomerID', 'Starter', '07C09');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C09');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C01', 'F07', 'EDIT_FUNCTION_ID_1', 'EDIT_FUNCTION_ID_1', 'Starter', '07C01');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C01');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C02', 'F07', 'EDIT_FUNCTION_ID_2', 'EDIT_FUNCTION_ID_2', 'Starter', '07C02');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C02');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C03', 'F07', 'ADD_FUNCTION_ID', 'ADD_FUNCTION_ID', 'Starter', '07C03');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C03');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C04', 'F07', 'DELETE_FUNCTION_ID', 'DELETE_FUNCTION_ID', 'Starter', '07C04');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C04');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C05', 'F07', 'BUTTON_FUNCTION_ID_1', 'BUTTON_FUNCTION_ID_1', 'Starter', '07C05');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C05');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C06', 'F07', 'BUTTON_FUNCTION_ID_2', 'BUTTON_FUNCTION_ID_2', 'Starter', '07C06');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C06');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07C07', 'F07', 'EXPORT_FUNCTION_ID', 'EXPORT_FUNCTION_ID', 'Starter', '07C07');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07C07');
-- CRM records: follow-ups, contracts, invoices, products, competitors (menu rows M0705.., functions F07D..)
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0705', 'M07', '客户记录', '5', '', 1, '', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070501', 'M0705', '竞争产品', '1', '', 1, 'MELNEMEX.CRM.UI.FrmCompetitiveProduct, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070502', 'M0705', '发票管理', '2', '', 1, 'MELNEMEX.CRM.UI.FrmInvoice, MELNEMEX.CRM', 'Starter');
-- CRM address books (menu rows M0706.., functions F07E..)
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0706', 'M07', '通讯录', '6', '', 1, '', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070601', 'M0706', '个人通讯录', '1', '', 1, 'MELNEMEX.CRM.UI.FrmAddress, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070602', 'M0706', '公司通讯录', '2', '', 1, 'MELNEMEX.CRM.UI.FrmAddressCompany, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E01', 'F07', 'ADDRESS_ADD', 'ADDRESS_ADD', 'Starter', '07E01');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E01');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E02', 'F07', 'ADDRESS_EDIT', 'ADDRESS_EDIT', 'Starter', '07E02');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E02');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E03', 'F07', 'ADDRESS_VIEW', 'ADDRESS_VIEW', 'Starter', '07E03');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E03');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E04', 'F07', 'ADDRESS_DELETE', 'ADDRESS_DELETE', 'Starter', '07E04');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E04');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E05', 'F07', 'ADDRESS_IMPORT', 'ADDRESS_IMPORT', 'Starter', '07E05');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E05');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E06', 'F07', 'ADDRESS_EXPORT', 'ADDRESS_EXPORT', 'Starter', '07E06');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E06');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E07', 'F07', 'Button_Add', 'Button_Add', 'Starter', '07E07');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E07');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E08', 'F07', 'Button_Edit', 'Button_Edit', 'Starter', '07E08');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E08');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E09', 'F07', 'Button_Delete', 'Button_Delete', 'Starter', '07E09');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E09');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E10', 'F07', 'Button_Query', 'Button_Query', 'Starter', '07E10');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E10');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E11', 'F07', 'btnOK', 'btnOK', 'Starter', '07E11');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E11');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07E12', 'F07', 'btnAdd', 'btnAdd', 'Starter', '07E12');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07E12');
-- CRM customer documents and dictionary browser (menu rows M0707.., functions F07F..)
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0707', 'M07', '档案字典', '7', '', 1, '', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070701', 'M0707', '客户档案', '1', '', 1, 'MELNEMEX.CRM.UI.FrmFileData, MELNEMEX.CRM', 'Starter');
INSERT INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070702', 'M0707', '数据字典', '2', '', 1, 'MELNEMEX.CRM.UI.FrmDictManager, MELNEMEX.CRM', 'Starter');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07F1', 'F07', 'FileData/Add', 'FileData/Add', 'Starter', '07F1');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07F1');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07F2', 'F07', 'FileData/Edit', 'FileData/Edit', 'Starter', '07F2');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07F2');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07F3', 'F07', 'FileData/View', 'FileData/View', 'Starter', '07F3');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07F3');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07F4', 'F07', 'FileData/Delete', 'FileData/Delete', 'Starter', '07F4');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07F4');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07F5', 'F07', 'FileData/Import', 'FileData/Import', 'Starter', '07F5');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07F5');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07F6', 'F07', 'FileData/Export', 'FileData/Export', 'Starter', '07F6');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07F6');
INSERT INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07F7', 'F07', 'Update', 'Update', 'Starter', '07F7');
INSERT INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07F7');
-- CRM follow-up and contract lists (menu rows in the records group M0705: M070503.., functions F07G..)
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M070503', 'M0705', '客户跟进', '3', '', 1, 'MELNEMEX.CRM.UI.FrmFollow, MELNEMEX.CRM', 'Starter');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07G01', 'F07', 'AllowAdd', 'AllowAdd', 'Starter', '07G01');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07G01');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07G02', 'F07', 'AllowEdit', 'AllowEdit', 'Starter', '07G02');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07G02');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07G03', 'F07', 'AllowView', 'AllowView', 'Starter', '07G03');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07G03');
INSERT OR IGNORE INTO T_ACL_Function (ID, PID, Name, ControlID, SystemType_ID, SortCode) VALUES ('F07G04', 'F07', 'AllowDelete', 'AllowDelete', 'Starter', '07G04');
INSERT OR IGNORE INTO T_ACL_Role_Function (Role_ID, Function_ID) VALUES (1, 'F07G04');
-- CRM products and manufacturers (menu rows in the records group M0705: M070510.., functions F07H..)
-- end of CRM module

-- EmailPorter and Notify modules (the EmailPorter tables as in 020_MELNEMEX/src/EmailPorter/emailporter.sql, which the timing service runs on its own database)
CREATE TABLE IF NOT EXISTS TB_MailConfig (ID INTEGER PRIMARY KEY AUTOINCREMENT, Company_ID INTEGER DEFAULT 0, User_ID INTEGER DEFAULT 0, Email TEXT, LoginId TEXT, Password TEXT, SmtpServer TEXT, SmtpPort INTEGER DEFAULT 25, Pop3Server TEXT, Pop3Port INTEGER DEFAULT 110, UseSSL INTEGER DEFAULT 0, IsDefault INTEGER DEFAULT 0, CheckOut INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS TB_MailUnifiedConfig (ID INTEGER PRIMARY KEY AUTOINCREMENT, Company_ID INTEGER DEFAULT 0, User_ID INTEGER DEFAULT 0, NofityEmail TEXT, HtmlAlternateText TEXT, EmailTail TEXT, UnifiedReplyTo TEXT, UnifiedDisplayName TEXT);
CREATE TABLE IF NOT EXISTS TB_MailSend (ID INTEGER PRIMARY KEY AUTOINCREMENT, Company_ID INTEGER DEFAULT 0, User_ID INTEGER DEFAULT 0, MailConfig_ID TEXT, Title TEXT, MailBody TEXT, Receivers TEXT, CarbonCopy TEXT, UseMultiSendJob INTEGER DEFAULT 0, Status INTEGER DEFAULT 0, ErrorMessage TEXT, CheckOut INTEGER DEFAULT 0, CreateTime DATETIME, SendTime DATETIME);
CREATE TABLE IF NOT EXISTS TB_MailAttach (ID INTEGER PRIMARY KEY AUTOINCREMENT, MailSend_ID INTEGER, RealFilename TEXT, Filename TEXT);
CREATE TABLE IF NOT EXISTS TB_MailReceive (ID INTEGER PRIMARY KEY AUTOINCREMENT, Company_ID INTEGER DEFAULT 0, User_ID INTEGER DEFAULT 0, MailConfig_ID INTEGER DEFAULT 0, Email TEXT, MailUid TEXT, MailFrom TEXT, Senders TEXT, CarbonCopy TEXT, Title TEXT, MailBody TEXT, SendDate DATETIME, ReceivedDate DATETIME, AttachGUID TEXT, ToDelete INTEGER DEFAULT 0, DeleteStatus INTEGER DEFAULT 0, CheckOut INTEGER DEFAULT 0);
CREATE TABLE IF NOT EXISTS TB_NotifyTemplate (ID TEXT PRIMARY KEY, TemplateType INTEGER DEFAULT 0, Category TEXT, Title TEXT, Content TEXT, Attachments TEXT, IsSystem INTEGER DEFAULT 0, Editor TEXT, AddTime DATETIME, Dept_ID TEXT, Company_ID TEXT);
CREATE TABLE IF NOT EXISTS TB_MailHistory (ID TEXT PRIMARY KEY, Title TEXT, Content TEXT, ToEmail TEXT, BCC TEXT, CC TEXT, Attachments TEXT, IntStatus INTEGER DEFAULT 0, Status TEXT, ErrorMsg TEXT, IsSystem INTEGER DEFAULT 0, Editor TEXT, AddTime DATETIME, Dept_ID TEXT, Company_ID TEXT);
CREATE TABLE IF NOT EXISTS TB_SMSHistory (ID TEXT PRIMARY KEY, SendTime DATETIME, Mobiles TEXT, Content TEXT, IntStatus INTEGER DEFAULT 0, Status TEXT, ErrorMsg TEXT, IsSystem INTEGER DEFAULT 0, Editor TEXT, AddTime DATETIME, Dept_ID TEXT, Company_ID TEXT);
CREATE TABLE IF NOT EXISTS TB_BroadHistory (ID TEXT PRIMARY KEY, Title TEXT, Content TEXT, Category TEXT, ToUser TEXT, FromUser TEXT, Attachments TEXT, IntReadStatus INTEGER DEFAULT 0, ReadStatus TEXT, IsSystem INTEGER DEFAULT 0, Editor TEXT, AddTime DATETIME, Dept_ID TEXT, Company_ID TEXT);
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M08', '-1', '邮件通知', '8', '', 1, '', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M0801', 'M08', '邮件收发', '1', '', 1, '', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M080101', 'M0801', '收件箱', '1', '', 1, 'MELNEMEX.EmailPorter.UI.FrmMailReceive, MELNEMEX.EmailPorter.UI', 'Starter');
INSERT OR IGNORE INTO T_ACL_Menu (ID, PID, Name, Seq, FunctionId, Visible, WinformType, SystemType_ID) VALUES ('M080102', 'M0801', '发送广播', '2', '', 1, 'MELNEMEX.Notify.UI.FrmSendBroad, MELNEMEX.CRM', 'Starter');
-- end of EmailPorter and Notify modules
