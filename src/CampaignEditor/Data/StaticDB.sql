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

-- 画面の種類一覧 (ReportTypeItem) の 16 種類 (reportCode = LocalReportType) の列: 行を示す ID・名前 (必須)、実績 IMPS・CLICKS・COST
-- (共通列 value 0、列コード 1～100) とコンバージョン CONVERSIONS (オプション列 value 1、列コード 101～)。列コードは全種類で同じ項目。
-- 27 は詳細設定 (ReportDetails) が並び替え列として必須にする列 (CNST_SORT_NORMAL、並び替えは COST)、187 はコンバージョン項目の
-- 切替で代わりに必須になる列 (CNST_SORT_CONVERSION、並び替えは CONVERSIONS)。項目名は API のレポート項目 (推定)
INSERT INTO ReportDisplayItemMaster (reportCode, columnCode, LynksName, required, dimmedFlg, sortOrder, value) VALUES
  (0, 1, 'ACCOUNT_ID', 1, 0, 1, 0), (0, 2, 'ACCOUNT_NAME', 1, 0, 2, 0), (0, 25, 'IMPS', 0, 0, 3, 0), (0, 26, 'CLICKS', 0, 0, 4, 0), (0, 27, 'COST', 0, 0, 5, 0), (0, 187, 'CONVERSIONS', 0, 0, 6, 1),
  (1, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (1, 4, 'CAMPAIGN_NAME', 1, 0, 2, 0), (1, 25, 'IMPS', 0, 0, 3, 0), (1, 26, 'CLICKS', 0, 0, 4, 0), (1, 27, 'COST', 0, 0, 5, 0), (1, 187, 'CONVERSIONS', 0, 0, 6, 1),
  (2, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (2, 5, 'ADGROUP_ID', 1, 0, 2, 0), (2, 6, 'ADGROUP_NAME', 1, 0, 3, 0), (2, 25, 'IMPS', 0, 0, 4, 0), (2, 26, 'CLICKS', 0, 0, 5, 0), (2, 27, 'COST', 0, 0, 6, 0), (2, 187, 'CONVERSIONS', 0, 0, 7, 1),
  (3, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (3, 5, 'ADGROUP_ID', 1, 0, 2, 0), (3, 7, 'AD_ID', 1, 0, 3, 0), (3, 8, 'AD_NAME', 1, 0, 4, 0), (3, 25, 'IMPS', 0, 0, 5, 0), (3, 26, 'CLICKS', 0, 0, 6, 0), (3, 27, 'COST', 0, 0, 7, 0), (3, 187, 'CONVERSIONS', 0, 0, 8, 1),
  (4, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (4, 5, 'ADGROUP_ID', 1, 0, 2, 0), (4, 9, 'KEYWORD_ID', 1, 0, 3, 0), (4, 10, 'KEYWORD', 1, 0, 4, 0), (4, 25, 'IMPS', 0, 0, 5, 0), (4, 26, 'CLICKS', 0, 0, 6, 0), (4, 27, 'COST', 0, 0, 7, 0), (4, 187, 'CONVERSIONS', 0, 0, 8, 1),
  (5, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (5, 5, 'ADGROUP_ID', 1, 0, 2, 0), (5, 11, 'SEARCH_QUERY', 1, 0, 3, 0), (5, 25, 'IMPS', 0, 0, 4, 0), (5, 26, 'CLICKS', 0, 0, 5, 0), (5, 27, 'COST', 0, 0, 6, 0), (5, 187, 'CONVERSIONS', 0, 0, 7, 1),
  (7, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (7, 12, 'PREFECTURE', 1, 0, 2, 0), (7, 25, 'IMPS', 0, 0, 3, 0), (7, 26, 'CLICKS', 0, 0, 4, 0), (7, 27, 'COST', 0, 0, 5, 0), (7, 187, 'CONVERSIONS', 0, 0, 6, 1),
  (8, 13, 'FEED_ITEM_ID', 1, 0, 1, 0), (8, 14, 'PLACEHOLDER_TYPE', 1, 0, 2, 0), (8, 25, 'IMPS', 0, 0, 3, 0), (8, 26, 'CLICKS', 0, 0, 4, 0), (8, 27, 'COST', 0, 0, 5, 0), (8, 187, 'CONVERSIONS', 0, 0, 6, 1),
  (9, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (9, 15, 'TARGET_ID', 1, 0, 2, 0), (9, 16, 'LOCATION_NAME', 1, 0, 3, 0), (9, 25, 'IMPS', 0, 0, 4, 0), (9, 26, 'CLICKS', 0, 0, 5, 0), (9, 27, 'COST', 0, 0, 6, 0), (9, 187, 'CONVERSIONS', 0, 0, 7, 1),
  (10, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (10, 15, 'TARGET_ID', 1, 0, 2, 0), (10, 18, 'DAY_OF_WEEK', 1, 0, 3, 0), (10, 25, 'IMPS', 0, 0, 4, 0), (10, 26, 'CLICKS', 0, 0, 5, 0), (10, 27, 'COST', 0, 0, 6, 0), (10, 187, 'CONVERSIONS', 0, 0, 7, 1),
  (12, 19, 'BIDDING_STRATEGY_ID', 1, 0, 1, 0), (12, 20, 'BIDDING_STRATEGY_NAME', 1, 0, 2, 0), (12, 25, 'IMPS', 0, 0, 3, 0), (12, 26, 'CLICKS', 0, 0, 4, 0), (12, 27, 'COST', 0, 0, 5, 0), (12, 187, 'CONVERSIONS', 0, 0, 6, 1),
  (13, 21, 'TARGET_LIST_ID', 1, 0, 1, 0), (13, 22, 'TARGET_LIST_NAME', 1, 0, 2, 0), (13, 25, 'IMPS', 0, 0, 3, 0), (13, 26, 'CLICKS', 0, 0, 4, 0), (13, 27, 'COST', 0, 0, 5, 0), (13, 187, 'CONVERSIONS', 0, 0, 6, 1),
  (14, 23, 'FEED_FOLDER_ID', 1, 0, 1, 0), (14, 13, 'FEED_ITEM_ID', 1, 0, 2, 0), (14, 25, 'IMPS', 0, 0, 3, 0), (14, 26, 'CLICKS', 0, 0, 4, 0), (14, 27, 'COST', 0, 0, 5, 0), (14, 187, 'CONVERSIONS', 0, 0, 6, 1),
  (15, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (15, 5, 'ADGROUP_ID', 1, 0, 2, 0), (15, 24, 'FINAL_URL', 1, 0, 3, 0), (15, 25, 'IMPS', 0, 0, 4, 0), (15, 26, 'CLICKS', 0, 0, 5, 0), (15, 27, 'COST', 0, 0, 6, 0), (15, 187, 'CONVERSIONS', 0, 0, 7, 1),
  (16, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (16, 5, 'ADGROUP_ID', 1, 0, 2, 0), (16, 11, 'SEARCH_QUERY', 1, 0, 3, 0), (16, 25, 'IMPS', 0, 0, 4, 0), (16, 26, 'CLICKS', 0, 0, 5, 0), (16, 27, 'COST', 0, 0, 6, 0), (16, 187, 'CONVERSIONS', 0, 0, 7, 1),
  (17, 3, 'CAMPAIGN_ID', 1, 0, 1, 0), (17, 5, 'ADGROUP_ID', 1, 0, 2, 0), (17, 28, 'CRITERION_ID', 1, 0, 3, 0), (17, 25, 'IMPS', 0, 0, 4, 0), (17, 26, 'CLICKS', 0, 0, 5, 0), (17, 27, 'COST', 0, 0, 6, 0), (17, 187, 'CONVERSIONS', 0, 0, 7, 1);

-- 詳細設定の絞り込み (ReportFilterManager) で選べる列: 列コード・API の項目名・単位 (コードマスタ ReportFilterUnit、0 超は数値)・
-- 使えるオペレータ (ReportSync.ReportFilterMapping のコード、,区切り: 0 =, 1 ≠, 2 >, 3 ≧, 4 <)。列は DbConnectForReportFilter の読み出しから (推定)
CREATE TABLE ReportFilterMaster (
    columnCode INT NOT NULL
  , lynksName TEXT
  , unitCode INT
  , reportOperator TEXT
  , filterable INT
);
INSERT INTO ReportFilterMaster (columnCode, lynksName, unitCode, reportOperator, filterable) VALUES
  (25, 'IMPS', 1, '0,1,2,3,4', 1), (26, 'CLICKS', 1, '0,1,2,3,4', 1), (27, 'COST', 2, '0,1,2,3,4', 1), (187, 'CONVERSIONS', 1, '0,1,2,3,4', 1);

CREATE TABLE ReportDisplaySwitchMaster (
    reportCode INT NOT NULL
  , switchItem INT NOT NULL
  , LynksName TEXT
  , required INT
  , dimmedFlg INT
  , sortOrder INT
);
-- 詳細設定の表示切替 (行を分ける項目): 日・デバイス、同時に選べないクリック種別 (10) と自己アクション (11)。dimmedFlg は選んだとき
-- 使えなくなる列の印 (ReportDimmedItemFlag: 4 クリック種別、1 コンバージョン: 並び替えが CONVERSIONS になる)。項目・コード・印は推定
INSERT INTO ReportDisplaySwitchMaster (reportCode, switchItem, LynksName, required, dimmedFlg, sortOrder) VALUES
  (0, 1, 'DAY', 0, 0, 1), (0, 2, 'DEVICE', 0, 0, 2), (0, 10, 'CLICK_TYPE', 0, 4, 3), (0, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (1, 1, 'DAY', 0, 0, 1), (1, 2, 'DEVICE', 0, 0, 2), (1, 10, 'CLICK_TYPE', 0, 4, 3), (1, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (2, 1, 'DAY', 0, 0, 1), (2, 2, 'DEVICE', 0, 0, 2), (2, 10, 'CLICK_TYPE', 0, 4, 3), (2, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (3, 1, 'DAY', 0, 0, 1), (3, 2, 'DEVICE', 0, 0, 2), (3, 10, 'CLICK_TYPE', 0, 4, 3), (3, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (4, 1, 'DAY', 0, 0, 1), (4, 2, 'DEVICE', 0, 0, 2), (4, 10, 'CLICK_TYPE', 0, 4, 3), (4, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (5, 1, 'DAY', 0, 0, 1), (5, 2, 'DEVICE', 0, 0, 2), (5, 10, 'CLICK_TYPE', 0, 4, 3), (5, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (7, 1, 'DAY', 0, 0, 1), (7, 2, 'DEVICE', 0, 0, 2), (7, 10, 'CLICK_TYPE', 0, 4, 3), (7, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (8, 1, 'DAY', 0, 0, 1), (8, 2, 'DEVICE', 0, 0, 2), (8, 10, 'CLICK_TYPE', 0, 4, 3), (8, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (9, 1, 'DAY', 0, 0, 1), (9, 2, 'DEVICE', 0, 0, 2), (9, 10, 'CLICK_TYPE', 0, 4, 3), (9, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (10, 1, 'DAY', 0, 0, 1), (10, 2, 'DEVICE', 0, 0, 2), (10, 10, 'CLICK_TYPE', 0, 4, 3), (10, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (12, 1, 'DAY', 0, 0, 1), (12, 2, 'DEVICE', 0, 0, 2), (12, 10, 'CLICK_TYPE', 0, 4, 3), (12, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (13, 1, 'DAY', 0, 0, 1), (13, 2, 'DEVICE', 0, 0, 2), (13, 10, 'CLICK_TYPE', 0, 4, 3), (13, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (14, 1, 'DAY', 0, 0, 1), (14, 2, 'DEVICE', 0, 0, 2), (14, 10, 'CLICK_TYPE', 0, 4, 3), (14, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (15, 1, 'DAY', 0, 0, 1), (15, 2, 'DEVICE', 0, 0, 2), (15, 10, 'CLICK_TYPE', 0, 4, 3), (15, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (16, 1, 'DAY', 0, 0, 1), (16, 2, 'DEVICE', 0, 0, 2), (16, 10, 'CLICK_TYPE', 0, 4, 3), (16, 11, 'IS_SELF_ACTION', 0, 1, 4),
  (17, 1, 'DAY', 0, 0, 1), (17, 2, 'DEVICE', 0, 0, 2), (17, 10, 'CLICK_TYPE', 0, 4, 3), (17, 11, 'IS_SELF_ACTION', 0, 1, 4);

CREATE TABLE CsvImportEnumMapping (
    groupCd TEXT NOT NULL
  , codeId TEXT NOT NULL
  , searchValue TEXT
  , replace_en TEXT
  , replace_jp TEXT
);
