-- TempDB: schema of the TempDB database at version 9.13.0; the program builds TempDB.sqlite from this script
-- (DatabaseTemplates), and DatabaseUpdater brings databases of older versions up to date.

-- Other work tables are created by the operations that use a temporary copy.
CREATE TABLE Version (
    version TEXT NOT NULL
);
INSERT INTO Version (version) VALUES ('9.13.0');

-- The day's report work copy (ReportsWork_yyyyMMdd) keeps the report groups' output information here.
CREATE TABLE ReportsOutputInfo (
    reportGroupId INT NOT NULL
  , accountId LONG NOT NULL
  , reportCode INT NOT NULL
  , jobDefine TEXT
  , reportDefine TEXT
  , reportsStatus INT
  , PRIMARY KEY (reportGroupId, accountId, reportCode)
);
