-- CommonDB: schema of the CommonDB database at version 9.13.0; the program builds CommonDB.sqlite from this script
-- (DatabaseTemplates), and DatabaseUpdater brings databases of older versions up to date.

CREATE TABLE Version (
    version TEXT NOT NULL
);
INSERT INTO Version (version) VALUES ('9.13.0');
CREATE TABLE Versions (
    dbName TEXT NOT NULL PRIMARY KEY
  , version TEXT NOT NULL
);
INSERT INTO Versions (dbName, version) VALUES ('CommonDB.sqlite', '9.13.0');
INSERT INTO Versions (dbName, version) VALUES ('StaticDB.sqlite', '9.13.0');
INSERT INTO Versions (dbName, version) VALUES ('AccountDB.sqlite', '9.13.0');
INSERT INTO Versions (dbName, version) VALUES ('TempDB.sqlite', '9.13.0');
CREATE TABLE Accounts (
    accountId LONG NOT NULL
  , bizId TEXT
  , accountName TEXT
  , isValid INT
  , status INT
  , dbName TEXT
  , accountStatus INT
  , accountAmount LONG
  , id LONG
  , deliveryStatus INT
  , rank INT
  , executeTime TEXT
  , PRIMARY KEY (accountId)
);

CREATE TABLE Campaigns (
    bizId TEXT NOT NULL
  , accountId LONG NOT NULL
  , campaignId LONG NOT NULL
  , campaignName TEXT
  , PRIMARY KEY (bizId, accountId, campaignId)
);

CREATE TABLE GridDisplayStyles (
    gridId INT NOT NULL
  , gridName TEXT
  , colName TEXT NOT NULL
  , orderId INT
  , width INT
  , visible INT
  , culture TEXT NOT NULL
  , PRIMARY KEY (gridId, colName, culture)
);

CREATE TABLE Locations (
    accountId LONG NOT NULL
  , locationURL TEXT NOT NULL
  , isValid TEXT
  , entryDate TEXT
  , PRIMARY KEY (accountId, locationURL)
);

CREATE TABLE SearchHistories (
    searchHistryId LONG NOT NULL
  , searchHistryName TEXT
  , searchText BLOB
  , lastSerchDate TEXT
  , updateUser TEXT
  , updateDate TEXT
  , PRIMARY KEY (searchHistryId)
);

CREATE TABLE ServiceUpdateHistory (
    processHistoryId INT NOT NULL
  , processId TEXT
  , accessType TEXT
  , accessServiceName TEXT
  , accountId LONG NOT NULL
  , updatecount INT
  , errorCount INT
  , status INT NOT NULL
  , StartDateTime TEXT
  , EndDateTime TEXT
  , updateUser TEXT
  , PRIMARY KEY (processHistoryId)
);
CREATE TABLE SettingInformations (
    keyString TEXT NOT NULL PRIMARY KEY
  , keyValue TEXT
);

CREATE TABLE AccountEntitiesStatus (
    accountId LONG NOT NULL
  , id LONG
  , maxStatus INT DEFAULT 0 NOT NULL
  , belongsCampaignStatus INT DEFAULT 0 NOT NULL
  , lowerCampaignCount INT DEFAULT 0 NOT NULL
  , belongsCampaignCriterionStatus INT DEFAULT 0 NOT NULL
  , belongsCampaignTargetStatus INT DEFAULT 0 NOT NULL
  , belongsCampaignAdOptionStatus INT DEFAULT 0 NOT NULL
  , belongsAdOptionStatus INT DEFAULT 0 NOT NULL
  , lowerAdOptionCount INT DEFAULT 0 NOT NULL
  , belongsFeedItemStatus INT DEFAULT 0 NOT NULL
  , lowerFeedItemCount INT DEFAULT 0 NOT NULL
  , PRIMARY KEY (accountId)
);

CREATE TABLE ReportsOutputInfo (
    reportGroupId INT NOT NULL
  , accountId LONG NOT NULL
  , reportCode INT NOT NULL
  , jobDefine TEXT
  , reportDefine TEXT
  , reportsStatus INT
  , PRIMARY KEY (reportGroupId, accountId, reportCode)
);

CREATE TABLE ReportsLastOutputInfo (
  reportGroupId INT not null
  , accountId INT not null
  , reportCode INT not null
  , reportDateRangeType INT not null
  , dateRangeFrom TEXT
  , dateRangeTo TEXT
  , fileOutputType INT not null
  , filePath TEXT
  , noImpressions INT
  , constraint ReportsLastOutputInfo_PKC primary key (reportGroupId,accountId,reportCode)
);

-- 詳細設定で保存した絞り込み条件 (DbConnectForReportFilter が書き、読む)。列はその SQL から (推定)
CREATE TABLE ReportFilter (
  reportCode INT not null
  , columnCode INT
  , sortOrder INT
  , value TEXT
  , reportOperator INT
);

CREATE TABLE ReportDetails (
  reportCode INT not null
  , switchItem1 INT
  , switchItem2 INT
  , switchItem3 INT
  , comColSelect TEXT
  , optColSelect TEXT
  , switchItem4 INT
  , switchItem5 INT
  , constraint ReportDetails_PKC primary key (reportCode)
);
