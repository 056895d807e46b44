-- The code generator's own data: aliases of table and column names, used in the generated class and property names.
CREATE TABLE IF NOT EXISTS TableNameAlias (
    ID TEXT PRIMARY KEY,
    TableName TEXT,
    TableAlias TEXT
);
CREATE TABLE IF NOT EXISTS ColumnNameAlias (
    ID TEXT PRIMARY KEY,
    TableName TEXT,
    ColumnName TEXT,
    ColumnAlias TEXT,
    UIControlType TEXT,
    Description TEXT
);
