-- StaticDB: schema of the StaticDB database at version 9.13.0; the program builds StaticDB.sqlite from this script
-- (DatabaseTemplates), and DatabaseUpdater brings databases of older versions up to date.

CREATE TABLE Version (
    version TEXT NOT NULL
);
INSERT INTO Version (version) VALUES ('9.13.0');
CREATE TABLE CodeMaster (
    groupCd TEXT NOT NULL
  , codeId TEXT NOT NULL
  , culture TEXT NOT NULL
  , displayValue TEXT
  , sortOrder INT
  , PRIMARY KEY (groupCd, codeId, culture)
);

CREATE TABLE DefaultGridDisplayStyles (
    gridId INT NOT NULL
  , gridName TEXT
  , colName TEXT NOT NULL
  , indispensable INT
  , defaultOrder INT
  , defaultWidth INT
  , defaultVisible INT
  , replaceCol INT
  , colClass INT
  , culture TEXT NOT NULL
  , PRIMARY KEY (gridId, colName, culture)
);

CREATE TABLE DisapprovalReasons (
    disapprovalReasonCode TEXT NOT NULL
  , culture TEXT NOT NULL
  , title TEXT
  , description TEXT
  , recommendation TEXT
  , sortOrder INT
  , updateUser TEXT
  , updateDate TEXT
  , PRIMARY KEY (disapprovalReasonCode, culture)
);

CREATE TABLE GeographicLocation (
    code TEXT NOT NULL
  , culture TEXT NOT NULL
  , parent TEXT
  , name TEXT
  , fullName TEXT
  , sortOrder INT
  , status INT
  , PRIMARY KEY (code, culture)
);

CREATE TABLE TreeIconDisplay (
    status INT NOT NULL
  , level INT NOT NULL
  , iconFileName TEXT
  , PRIMARY KEY (status, level)
);
-- The account tree's status icons (CoreLogic.MakeTreeIconHT reads them from the program's Resources folder): 1 edited,
-- 2 before upload, 3 error, 4 invalid, 5 synchronizing (ComponentStatus; 5 as the tree draws a running sync).
-- File names and levels inferred (推定); the images are blank placeholders.
INSERT INTO TreeIconDisplay (status, level, iconFileName) VALUES (1, 1, 'TreeIconEdited.png');
INSERT INTO TreeIconDisplay (status, level, iconFileName) VALUES (2, 2, 'TreeIconPreUpload.png');
INSERT INTO TreeIconDisplay (status, level, iconFileName) VALUES (3, 3, 'TreeIconError.png');
INSERT INTO TreeIconDisplay (status, level, iconFileName) VALUES (4, 4, 'TreeIconInvalid.png');
INSERT INTO TreeIconDisplay (status, level, iconFileName) VALUES (5, 5, 'TreeIconSync.png');
CREATE TABLE ReportDisplayItemMaster (
    reportCode INT NOT NULL
  , columnCode INT NOT NULL
  , LynksName TEXT
  , required INT
  , dimmedFlg INT
  , sortOrder INT
  , value INT
);

CREATE TABLE ReportDisplaySwitchMaster (
    reportCode INT NOT NULL
  , switchItem INT NOT NULL
  , LynksName TEXT
  , required INT
  , dimmedFlg INT
  , sortOrder INT
);

CREATE TABLE CsvImportEnumMapping (
    groupCd TEXT NOT NULL
  , codeId TEXT NOT NULL
  , searchValue TEXT
  , replace_en TEXT
  , replace_jp TEXT
);
