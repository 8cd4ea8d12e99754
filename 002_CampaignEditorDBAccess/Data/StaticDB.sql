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

-- The geographic locations that targets pick from (SS10_3 and the geo target checks): the 47 prefectures, code as the
-- location target's id (JIS prefecture number, as the API sample's Tokyo 13), status 0 (valid). Plainest form; inferred (推定).
INSERT INTO GeographicLocation (code, culture, parent, name, fullName, sortOrder, status) VALUES
    ('1', 'ja-JP', NULL, '北海道', '北海道', 1, 0),
    ('1', 'en-US', NULL, 'Hokkaido', 'Hokkaido', 1, 0),
    ('2', 'ja-JP', NULL, '青森県', '青森県', 2, 0),
    ('2', 'en-US', NULL, 'Aomori', 'Aomori', 2, 0),
    ('3', 'ja-JP', NULL, '岩手県', '岩手県', 3, 0),
    ('3', 'en-US', NULL, 'Iwate', 'Iwate', 3, 0),
    ('4', 'ja-JP', NULL, '宮城県', '宮城県', 4, 0),
    ('4', 'en-US', NULL, 'Miyagi', 'Miyagi', 4, 0),
    ('5', 'ja-JP', NULL, '秋田県', '秋田県', 5, 0),
    ('5', 'en-US', NULL, 'Akita', 'Akita', 5, 0),
    ('6', 'ja-JP', NULL, '山形県', '山形県', 6, 0),
    ('6', 'en-US', NULL, 'Yamagata', 'Yamagata', 6, 0),
    ('7', 'ja-JP', NULL, '福島県', '福島県', 7, 0),
    ('7', 'en-US', NULL, 'Fukushima', 'Fukushima', 7, 0),
    ('8', 'ja-JP', NULL, '茨城県', '茨城県', 8, 0),
    ('8', 'en-US', NULL, 'Ibaraki', 'Ibaraki', 8, 0),
    ('9', 'ja-JP', NULL, '栃木県', '栃木県', 9, 0),
    ('9', 'en-US', NULL, 'Tochigi', 'Tochigi', 9, 0),
    ('10', 'ja-JP', NULL, '群馬県', '群馬県', 10, 0),
    ('10', 'en-US', NULL, 'Gunma', 'Gunma', 10, 0),
    ('11', 'ja-JP', NULL, '埼玉県', '埼玉県', 11, 0),
    ('11', 'en-US', NULL, 'Saitama', 'Saitama', 11, 0),
    ('12', 'ja-JP', NULL, '千葉県', '千葉県', 12, 0),
    ('12', 'en-US', NULL, 'Chiba', 'Chiba', 12, 0),
    ('13', 'ja-JP', NULL, '東京都', '東京都', 13, 0),
    ('13', 'en-US', NULL, 'Tokyo', 'Tokyo', 13, 0),
    ('14', 'ja-JP', NULL, '神奈川県', '神奈川県', 14, 0),
    ('14', 'en-US', NULL, 'Kanagawa', 'Kanagawa', 14, 0),
    ('15', 'ja-JP', NULL, '新潟県', '新潟県', 15, 0),
    ('15', 'en-US', NULL, 'Niigata', 'Niigata', 15, 0),
    ('16', 'ja-JP', NULL, '富山県', '富山県', 16, 0),
    ('16', 'en-US', NULL, 'Toyama', 'Toyama', 16, 0),
    ('17', 'ja-JP', NULL, '石川県', '石川県', 17, 0),
    ('17', 'en-US', NULL, 'Ishikawa', 'Ishikawa', 17, 0),
    ('18', 'ja-JP', NULL, '福井県', '福井県', 18, 0),
    ('18', 'en-US', NULL, 'Fukui', 'Fukui', 18, 0),
    ('19', 'ja-JP', NULL, '山梨県', '山梨県', 19, 0),
    ('19', 'en-US', NULL, 'Yamanashi', 'Yamanashi', 19, 0),
    ('20', 'ja-JP', NULL, '長野県', '長野県', 20, 0),
    ('20', 'en-US', NULL, 'Nagano', 'Nagano', 20, 0),
    ('21', 'ja-JP', NULL, '岐阜県', '岐阜県', 21, 0),
    ('21', 'en-US', NULL, 'Gifu', 'Gifu', 21, 0),
    ('22', 'ja-JP', NULL, '静岡県', '静岡県', 22, 0),
    ('22', 'en-US', NULL, 'Shizuoka', 'Shizuoka', 22, 0),
    ('23', 'ja-JP', NULL, '愛知県', '愛知県', 23, 0),
    ('23', 'en-US', NULL, 'Aichi', 'Aichi', 23, 0),
    ('24', 'ja-JP', NULL, '三重県', '三重県', 24, 0),
    ('24', 'en-US', NULL, 'Mie', 'Mie', 24, 0),
    ('25', 'ja-JP', NULL, '滋賀県', '滋賀県', 25, 0),
    ('25', 'en-US', NULL, 'Shiga', 'Shiga', 25, 0),
    ('26', 'ja-JP', NULL, '京都府', '京都府', 26, 0),
    ('26', 'en-US', NULL, 'Kyoto', 'Kyoto', 26, 0),
    ('27', 'ja-JP', NULL, '大阪府', '大阪府', 27, 0),
    ('27', 'en-US', NULL, 'Osaka', 'Osaka', 27, 0),
    ('28', 'ja-JP', NULL, '兵庫県', '兵庫県', 28, 0),
    ('28', 'en-US', NULL, 'Hyogo', 'Hyogo', 28, 0),
    ('29', 'ja-JP', NULL, '奈良県', '奈良県', 29, 0),
    ('29', 'en-US', NULL, 'Nara', 'Nara', 29, 0),
    ('30', 'ja-JP', NULL, '和歌山県', '和歌山県', 30, 0),
    ('30', 'en-US', NULL, 'Wakayama', 'Wakayama', 30, 0),
    ('31', 'ja-JP', NULL, '鳥取県', '鳥取県', 31, 0),
    ('31', 'en-US', NULL, 'Tottori', 'Tottori', 31, 0),
    ('32', 'ja-JP', NULL, '島根県', '島根県', 32, 0),
    ('32', 'en-US', NULL, 'Shimane', 'Shimane', 32, 0),
    ('33', 'ja-JP', NULL, '岡山県', '岡山県', 33, 0),
    ('33', 'en-US', NULL, 'Okayama', 'Okayama', 33, 0),
    ('34', 'ja-JP', NULL, '広島県', '広島県', 34, 0),
    ('34', 'en-US', NULL, 'Hiroshima', 'Hiroshima', 34, 0),
    ('35', 'ja-JP', NULL, '山口県', '山口県', 35, 0),
    ('35', 'en-US', NULL, 'Yamaguchi', 'Yamaguchi', 35, 0),
    ('36', 'ja-JP', NULL, '徳島県', '徳島県', 36, 0),
    ('36', 'en-US', NULL, 'Tokushima', 'Tokushima', 36, 0),
    ('37', 'ja-JP', NULL, '香川県', '香川県', 37, 0),
    ('37', 'en-US', NULL, 'Kagawa', 'Kagawa', 37, 0),
    ('38', 'ja-JP', NULL, '愛媛県', '愛媛県', 38, 0),
    ('38', 'en-US', NULL, 'Ehime', 'Ehime', 38, 0),
    ('39', 'ja-JP', NULL, '高知県', '高知県', 39, 0),
    ('39', 'en-US', NULL, 'Kochi', 'Kochi', 39, 0),
    ('40', 'ja-JP', NULL, '福岡県', '福岡県', 40, 0),
    ('40', 'en-US', NULL, 'Fukuoka', 'Fukuoka', 40, 0),
    ('41', 'ja-JP', NULL, '佐賀県', '佐賀県', 41, 0),
    ('41', 'en-US', NULL, 'Saga', 'Saga', 41, 0),
    ('42', 'ja-JP', NULL, '長崎県', '長崎県', 42, 0),
    ('42', 'en-US', NULL, 'Nagasaki', 'Nagasaki', 42, 0),
    ('43', 'ja-JP', NULL, '熊本県', '熊本県', 43, 0),
    ('43', 'en-US', NULL, 'Kumamoto', 'Kumamoto', 43, 0),
    ('44', 'ja-JP', NULL, '大分県', '大分県', 44, 0),
    ('44', 'en-US', NULL, 'Oita', 'Oita', 44, 0),
    ('45', 'ja-JP', NULL, '宮崎県', '宮崎県', 45, 0),
    ('45', 'en-US', NULL, 'Miyazaki', 'Miyazaki', 45, 0),
    ('46', 'ja-JP', NULL, '鹿児島県', '鹿児島県', 46, 0),
    ('46', 'en-US', NULL, 'Kagoshima', 'Kagoshima', 46, 0),
    ('47', 'ja-JP', NULL, '沖縄県', '沖縄県', 47, 0),
    ('47', 'en-US', NULL, 'Okinawa', 'Okinawa', 47, 0);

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

-- キャンペーン (1)・広告グループ (2) レポートの共通列 (value 0)。項目名は API のレポート項目 (推定)。列コード 27 は
-- 詳細設定 (ReportDetails) が必須の並び替え列として探す列 (CNST_SORT_NORMAL) で、キャンペーンIDに当てた (推定)
INSERT INTO ReportDisplayItemMaster (reportCode, columnCode, LynksName, required, dimmedFlg, sortOrder, value) VALUES
  (1, 27, 'CAMPAIGN_ID', 1, 0, 1, 0), (1, 2, 'CAMPAIGN_NAME', 1, 0, 2, 0), (1, 3, 'IMPS', 0, 0, 3, 0), (1, 4, 'CLICKS', 0, 0, 4, 0), (1, 5, 'COST', 0, 0, 5, 0),
  (2, 27, 'CAMPAIGN_ID', 1, 0, 1, 0), (2, 2, 'ADGROUP_ID', 1, 0, 2, 0), (2, 3, 'ADGROUP_NAME', 1, 0, 3, 0), (2, 4, 'IMPS', 0, 0, 4, 0), (2, 5, 'CLICKS', 0, 0, 5, 0), (2, 6, 'COST', 0, 0, 6, 0);

-- 詳細設定の絞り込み (ReportFilterManager) で選べる列: 列コード・API の項目名・単位・使えるオペレータ (|区切り)。
-- 列は DbConnectForReportFilter の読み出しから (推定)。行は無い (絞り込みできる列なし)
CREATE TABLE ReportFilterMaster (
    columnCode INT NOT NULL
  , lynksName TEXT
  , unitCode INT
  , reportOperator TEXT
  , filterable INT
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
