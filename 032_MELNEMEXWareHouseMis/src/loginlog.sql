-- WareHouseMis log-in log (SQLite)
CREATE TABLE TB_LoginLog (ID INTEGER PRIMARY KEY, User_ID TEXT, LoginName TEXT, RealName TEXT, Note TEXT, LastUpdated DATETIME);
