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
