/*
 * Upgrades the application's SQLite databases from releases before major version 7. Some methods
 * take the version being upgraded from, return early when it is already new enough, and otherwise
 * open a connection and run one SQL script inside a transaction. The rest only build and return
 * SQL text, which a caller must run against the right database. The IsUpdate methods give the
 * version checks that decide whether to do so. The grid-style methods attach the static database
 * under the schema name static before their transaction, and GetReplaceSQLForAppMigration's script
 * needs that same attachment.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using ElraTra.DBAccess;
namespace ElraTra.DBAccess
{
    public static partial class DatabaseUtility
    {
        /// <summary>
        /// Copies the separate campaign and ad group feed tables into FeedAssociations and repoints
        /// error rows at the new ids, only when upgrading from a major version below 6. All three
        /// statements run through one ExecuteNonQuery inside the transaction. If any of them
        /// throws, Commit is never reached and disposing the uncommitted transaction rolls the work
        /// back.
        /// </summary>
        public static void UnionFeedRelation(Version version, AccountInfo accounts)
        {
            // Version 5.x still runs the merge; 6.0 and anything later skip it.
            if (version.Major >= 6)
            {
                return;
            }

            using (var conn = CreateDatabaseConnection(accounts))
            {
                conn.Open();

                using (var tran = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // Campaign-level rows go in with a null adGroupId and componentType 1, and
                        // ad group rows go in with componentType 2. The UPDATE then maps component
                        // 10 or 13 to 19, and 11 or 14 to 20. For example, an error row with
                        // component 13, campaignId 5, a null adGroupId and feedItemId 9 becomes
                        // component 19 and takes the id of the FeedAssociations row for campaign
                        // 5, no ad group and feed item 9. ifnull(...,0) on both sides lets a null
                        // ad group match a null. If no row matches, componentRowId becomes null.
                        var strSql = @"
INSERT 
INTO FeedAssociations( 
  accountId
  , campaignId
  , adGroupId
  , feedItemId
  , componentType
  , placeholderType
  , dlDate
  , shape
  , status
  , reflectedDate
  , errorColumnInfo
  , devicePlatform
  , errorBit
) 
SELECT
  accountId
  , campaignId
  , null
  , feedItemId
  , 1 as componentType
  , placeholderType
  , dlDate
  , shape
  , status
  , reflectedDate
  , errorColumnInfo
  , devicePlatform
  , errorBit 
FROM
  CampaignFeed; 

INSERT 
INTO FeedAssociations( 
  accountId
  , campaignId
  , adGroupId
  , feedItemId
  , componentType
  , placeholderType
  , dlDate
  , shape
  , status
  , reflectedDate
  , errorColumnInfo
  , devicePlatform
  , errorBit
) 
SELECT
  accountId
  , campaignId
  , adGroupId
  , feedItemId
  , 2 as componentType
  , placeholderType
  , dlDate
  , shape
  , status
  , reflectedDate
  , errorColumnInfo
  , devicePlatform
  , errorBit 
FROM
  AdGroupFeed; 

UPDATE ErrorInfomation
SET 
    component  = CASE WHEN component  = 10 OR component  = 13 THEN 19 WHEN component = 11 OR component = 14 THEN 20 ELSE null END,
    componentRowId = (SELECT fa.id FROM FeedAssociations fa WHERE fa.campaignId = ErrorInfomation.campaignId AND ifnull(fa.adGroupId,0) = ifnull(ErrorInfomation.adGroupId,0) AND fa.feedItemId = ErrorInfomation.feedItemId)
WHERE 
    component IN(10,11,13,14)
;
";
                        // strSql is already a string, so ToString returns the same text.
                        command.CommandText = strSql.ToString();
                        command.ExecuteNonQuery();
                    }
                    tran.Commit();
                }        

            }
        }


        /// <summary>
        /// Empties the SearchHistories table in the common database when upgrading from a major
        /// version below 5. Every row is deleted, not just matching ones.
        /// </summary>
        public static void DeleteSearchHistory(Version version)
        {
            if (version.Major >= 5)
            {
                return;
            }

            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {

                conn.Open();

                using (var tran = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        var strSql = new StringBuilder();

                        strSql.Append(@"
DELETE
FROM SearchHistories 
;");

                        command.CommandText = strSql.ToString();
                        command.ExecuteNonQuery();
                    }
                    tran.Commit();
                }

            }
        }

        /// <summary>
        ///     レポート用テーブル（ReportsLastOutputInfo, ReportDetails）を作成する
        /// </summary>
        /// <param name="version"> 現在表示している変更後のバージョン番号 </param>
        public static void CreateReportTable(Version version)
        {
            // Returns before touching the database for major version 6 and above. CREATE TABLE IF
            // NOT EXISTS leaves existing tables and their data alone, so running this twice is
            // harmless. ReportsLastOutputInfo holds at most one row per reportGroupId, accountId
            // and reportCode triple, and ReportDetails holds one row per reportCode.
            if (version.Major >= 6)
            {
                return;
            }

            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {

                conn.Open();

                using (var tran = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        var strSql = new StringBuilder();

                        strSql.Append(@"
CREATE TABLE IF NOT EXISTS ReportsLastOutputInfo (
  reportGroupId INT not null
  , accountId INT not null
  , reportCode INT not null
  , reportDateRangeType INT not null
  , dateRangeFrom TEXT
  , dateRangeTo TEXT
  , fileOutputType INT not null
  , filePath TEXT
  , constraint ReportsLastOutputInfo_PKC primary key (reportGroupId,accountId,reportCode)
) ;

CREATE TABLE IF NOT EXISTS ReportDetails (
  reportCode INT not null
  , switchItem1 INT
  , switchItem2 INT
  , switchItem3 INT
  , comColSelect TEXT
  , optColSelect TEXT
  , constraint ReportDetails_PKC primary key (reportCode)
) ;


");

                        command.CommandText = strSql.ToString();
                        command.ExecuteNonQuery();
                    }
                    tran.Commit();
                }

            }
        }

        /// <summary>
        ///     グリッドの表示スタイル（GridDisplayStyles）が想定しているものだった場合に更新する
        /// </summary>
        /// <param name="version"> 現在表示している変更後のバージョン番号 </param>
        public static void UpdateGridDisplayStyle(Version version)
        {
            // Only upgrades from a major version below 6 change grid styles here.
            if (version.Major >= 6)
            {
                return;
            }

            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {

                conn.Open();

                // SQLite refuses ATTACH inside an open transaction, so the static database is
                // attached on its own command before BeginTransaction. Path.GetFileName keeps only
                // the file name of staticDatabaseFileName and places it in the data directory.
                using (var command = conn.CreateCommand())
                {
                    command.CommandText = string.Format("ATTACH \"{0}\" AS static",
                        Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)));
                    command.ExecuteNonQuery();
                }

                using (var tran = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {

                        // REPLACE INTO deletes any row that clashes on a unique key and inserts
                        // the default. Any stored width, order or visibility for the four listed
                        // grids is therefore reset to the values in
                        // static.DefaultGridDisplayStyles. The UPDATE runs after the REPLACE so
                        // that the hidden state of gridId 12 and 75 is not overwritten by the
                        // copied defaults.
                        command.CommandText = @"
REPLACE INTO GridDisplayStyles
(
    gridId
  , gridName
  , colName
  , orderId
  , width
  , visible
  , culture
)
SELECT
    dg.gridId
  , dg.gridName
  , dg.colName
  , dg.defaultOrder
  , dg.defaultWidth
  , dg.defaultVisible
  , dg.culture
FROM
    static.DefaultGridDisplayStyles dg
WHERE
    dg.gridname IN (
    'QuickLinkTabView'
  , 'PhoneTabView'
  , 'FeedItemLinkViewEntities'
  , 'FeedItemTelViewEntities'
    )
;

UPDATE GridDisplayStyles
SET 
    visible = 0
WHERE
    gridId IN (12, 75)
;
";
                        command.ExecuteNonQuery();
                    }
                    tran.Commit();
                }

            }
        }

        /// <summary>
        ///     CampaignEntities,CampaignEntitiesRedo,CampaignEntitiesUndo
        ///     にアプリ移行関して、カラムを追加する
        /// </summary>
        public static string AlterTableAddColumnForAppMigration()
        {
            // Only builds text and runs nothing. It adds campaignType, appStore and appId to the
            // base, Undo and Redo tables, nine ALTER statements in total. SQLite rejects ADD
            // COLUMN for a column that already exists, so the script fails if it is run a second
            // time.
            var strSql = string.Empty;
            strSql +=
                AlterTableAddColumnForAppMigration("CampaignEntities") +
                AlterTableAddColumnForAppMigration("CampaignEntitiesUndo") +
                AlterTableAddColumnForAppMigration("CampaignEntitiesRedo");
            return strSql;
        }

        /// <summary>
        /// tableName is pasted into the SQL unquoted, so it must be a plain table name.
        /// </summary>
        private static string AlterTableAddColumnForAppMigration(string tableName)
        {
            var strSql = string.Empty;

            strSql += @"
ALTER TABLE " + tableName + @"
ADD COLUMN
campaignType INT;

ALTER TABLE " + tableName + @"
ADD COLUMN
appStore INT;

ALTER TABLE " + tableName + @"
ADD COLUMN
appId TEXT;
";
            return strSql;
        }

        /// <summary>
        ///     アプリ移行関して、テーブル改変やビューの作成
        /// </summary>
        public static string AlterAccountDBForAppMigration()
        {
            // The pieces are concatenated in the order they must run. Null campaignType values
            // become 0 first, so the views' campaignType = 0 filters see those campaigns. The
            // index comes next, then the base view followed by the two views that select from it.
            var strSql = string.Empty;
            strSql +=
                    UpdateCampaignEntitiesByStandardCampaignType() +
                    CreateIndexForAppMigration() +
                    CreateViewForAppMigration();
            return strSql;
        }

        /// <summary>
        /// AppCampaignMigrationAppView comes first because the other two views read from it.
        /// </summary>
        private static string CreateViewForAppMigration()
        {
            var strSql = string.Empty;
            strSql +=
                    GetCreateViewSQLForAppCampaignMigrationAppView() +
                    GetCreateViewSQLForAppCampaignMigrationAppAdsListView() +
                    GetCreateViewSQLForAppCampaignMigrationCampaignListView();
            return strSql;
        }

        /// <summary>
        /// Builds one row per campaign, ad group and app, counting only ads with type 8 and
        /// approvalStatus below 8. Campaigns of type 0 or null report the ad's appStore and appId,
        /// while type 1 campaigns report the campaign's own pair. kwCnt comes from a per-ad-group
        /// count of AdGroupCriterionEntities. The LEFT JOIN leaves it null for ad groups without
        /// criteria, which COALESCE turns into 0. MIN(ad.id) gives each grouped row a deterministic
        /// id.
        /// </summary>
        private static string GetCreateViewSQLForAppCampaignMigrationAppView()
        {
            var strSql = string.Empty + @"
CREATE VIEW IF NOT EXISTS AppCampaignMigrationAppView as 
SELECT MIN(ad.id) id, 0 AS campaignType, ca.campaignId, adg.adGroupId, ad.appStore, ad.appId, COUNT(*) AdCount, MIN(COALESCE(kwCnt, 0)) kwCnt
FROM CampaignEntities ca
  INNER JOIN AdGroupEntities adg ON ca.campaignId = adg.campaignId 
  INNER JOIN AdGroupAdEntities ad ON ca.campaignId = ad.campaignId AND ad.adGroupId= adg.adGroupId
  LEFT JOIN (SELECT campaignId, adGroupId, COUNT(*) kwCnt FROM AdGroupCriterionEntities GROUP BY campaignId, adGroupId ) kw 
      ON ca.campaignId = kw.campaignId AND adg.adGroupId= kw.adGroupId
WHERE (ca.campaignType = 0 OR ca.campaignType IS NULL) AND ad.type = 8 AND ad.approvalStatus < 8
GROUP BY ca.campaignType, ca.campaignId, adg.adGroupId, ad.appStore, ad.appId
UNION ALL
SELECT MIN(ad.id) id, 1 AS campaignType, ca.campaignId, adg.adGroupId, ca.appStore, ca.appId, COUNT(*) AdCount, MIN(COALESCE(kwCnt, 0)) kwCnt
FROM CampaignEntities ca
  INNER JOIN AdGroupEntities adg ON ca.campaignId = adg.campaignId
  INNER JOIN AdGroupAdEntities ad ON ca.campaignId = ad.campaignId AND ad.adGroupId= adg.adGroupId
  LEFT JOIN (SELECT campaignId, adGroupId, COUNT(*) kwCnt  FROM AdGroupCriterionEntities GROUP BY campaignId, adGroupId ) kw 
      ON ca.campaignId = kw.campaignId AND adg.adGroupId= kw.adGroupId
WHERE ca.campaignType = 1 AND ad.type = 8 AND ad.approvalStatus < 8
GROUP BY ca.campaignType, ca.campaignId, adg.adGroupId, ad.appStore, ad.appId;
";
            return strSql;
        }

        /// <summary>
        /// Rolls the base view up to one row per campaignType, appStore and appId. For example,
        /// three base rows for one app, spread over two campaigns and three ad groups with 2, 1 and
        /// 4 ads, give campaignCnt 2, adGroupCnt 3 and adCnt 7. keywordCnt sums the per-ad-group
        /// keyword counts the same way.
        /// </summary>
        private static string GetCreateViewSQLForAppCampaignMigrationAppAdsListView()
        {
            var strSql = string.Empty + @"
CREATE VIEW IF NOT EXISTS AppCampaignMigrationAppAdsListView as 
SELECT
  MIN(app.id) id
, app.campaignType
, app.appStore
, app.appId
, COUNT(DISTINCT app.campaignId) campaignCnt
, COUNT(DISTINCT app.adGroupId) adGroupCnt
, SUM(app.AdCount) adCnt
, SUM(app.kwCnt) keywordCnt
FROM 
  AppCampaignMigrationAppView app
GROUP BY 
  app.campaignType, app.appStore, app.appId;
";
            return strSql;
        }

        /// <summary>
        /// Counts only campaignType 0 rows, turning appStore 0 and 1 into two columns. Each inner
        /// branch fills one column and puts 0 in the other, and the outer SUM merges them per
        /// campaign. For example, a campaign with two distinct appIds in store 0 and one in store 1
        /// yields iOSCnt 2 and androidCnt 1. Campaigns with only other appStore values do not
        /// appear.
        /// </summary>
        private static string GetCreateViewSQLForAppCampaignMigrationCampaignListView()
        {
            var strSql = string.Empty + @"
CREATE VIEW IF NOT EXISTS AppCampaignMigrationCampaignListView as 
SELECT campaignId , SUM(iOSCnt) iOSCnt , SUM(androidCnt) androidCnt
FROM(
	SELECT campaignId , COUNT(DISTINCT appId) iOSCnt , 0 androidCnt
	FROM AppCampaignMigrationAppView 
	WHERE campaignType = 0 AND appStore = 0
	GROUP BY campaignId , appStore 
	UNION ALL
	SELECT campaignId , 0 iOSCnt , COUNT(DISTINCT appId) androidCnt
	FROM AppCampaignMigrationAppView 
	WHERE campaignType = 0 AND appStore = 1
	GROUP BY campaignId , appStore 
) A
GROUP BY campaignId;
";
            return strSql;
        }

        /// <summary>
        /// Indexes the same two columns that AppCampaignMigrationAppView filters ads on.
        /// </summary>
        private static string CreateIndexForAppMigration()
        {
            var strSql = string.Empty + @"
CREATE INDEX IF NOT EXISTS AdGroupAdEntities_IX5
  on AdGroupAdEntities(type,approvalStatus);
";
            return strSql;
        }

        /// <summary>
        /// Must run before the views are used, since rows left null would be counted only through
        /// the view's IS NULL branch.
        /// </summary>
        private static string UpdateCampaignEntitiesByStandardCampaignType()
        {
            var strSql = string.Empty + @"
UPDATE CampaignEntities SET campaignType = 0 WHERE campaignType IS NULL;
";
            return strSql;
        }

        /// <summary>
        ///     [移行対象]
        ///     移行の項目切り替え中DBの場合 -> true
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static bool IsUpdateAppMigration(Version version)
        {
            if (version >= new Version(6, 2, 0, 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     [返却値]
        ///     アプリ移行に対応したSQLをreplaceするステートメント
        /// </summary>
        public static string GetReplaceSQLForAppMigration()
        {
            // Reads from the static schema, so the caller must have attached the static database
            // under that name first, as the grid-style methods here do. The listed grids lose
            // their stored settings and get the defaults back.
            var strSql = string.Empty + @"
REPLACE INTO GridDisplayStyles
(
    gridId
  , gridName
  , colName
  , orderId
  , width
  , visible
  , culture
)
SELECT
    dg.gridId
  , dg.gridName
  , dg.colName
  , dg.defaultOrder
  , dg.defaultWidth
  , dg.defaultVisible
  , dg.culture
FROM
    static.DefaultGridDisplayStyles dg
WHERE
    dg.gridname IN (
        'CampaignViewEntities'
    , 'AppCampaignMaigrationAccountView'
    , 'AppCampaignMaigrationCampaignView'
    , 'AppCampaignMigrationAppAdsView'
)
;";
            return strSql;
        }

        /// <summary>
        ///     サービス終了仕様対応
        ///     共通DBのAccountsテーブルに新規のカラムを追加する
        /// </summary>
        /// <returns></returns>
        public static string AlterTableAddColumnForServiceEndedToCommonDB()
        {
            // Returns a single statement for the common database. Like any ADD COLUMN, it errors
            // if accountStatus already exists.
            var strSql = string.Empty + @"
ALTER TABLE Accounts ADD COLUMN accountStatus INT;";
            return strSql;
        }

        /// <summary>
        ///     サービス終了仕様対応
        ///     共通DBのビューの変更
        /// </summary>
        /// <returns></returns>
        public static string AlterCommonDBForServiceEnded()
        {
            // The DROP must come first because the CREATE below has no IF NOT EXISTS and would
            // fail while the old view still exists.
            var strSql = string.Empty;
            strSql +=
                    DropViewForServiceEnded() +
                    CreateViewForServiceEnded();
            return strSql;
        }

        private static string DropViewForServiceEnded()
        {
            var strSql = string.Empty + @"
DROP VIEW IF EXISTS AllAccountView;
";
            return strSql;
        }

        /// <summary>
        /// The left outer joins keep accounts that have no campaigns, and campaigns that have no ad
        /// groups, with nulls in the missing columns. Campaigns are matched on accountId and bizId,
        /// and ad groups on those plus campaignId. accountStatus comes from the column that
        /// AlterTableAddColumnForServiceEndedToCommonDB adds, so that column must exist before this
        /// script runs.
        /// </summary>
        private static string CreateViewForServiceEnded()
        {
            var strSql = string.Empty + @"
CREATE VIEW AllAccountView as 
SELECT
  act.accountId
  , act.bizId
  , act.accountName
  , act.isValid
  , act.status
  , act.dbName
  , cmp.campaignId
  , cmp.campaignName
  , adg.adGroupId
  , adg.adGroupName
  , act.accountStatus
FROM
  Accounts act 
  LEFT OUTER JOIN Campaigns cmp 
    ON act.accountId = cmp.accountId 
    AND act.bizId = cmp.bizId 
  LEFT OUTER JOIN AdGroups adg 
    ON cmp.accountId = adg.accountId 
    AND cmp.bizId = adg.bizId 
    AND cmp.campaignId = adg.campaignId;
";
            return strSql;
        }

        /// <summary>
        ///     アドバンスドURL対応
        ///     [対象] V7 未満
        ///     移行の項目切り替え中DBの場合 -> true
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static bool IsUpdateForAdvancedURL(Version version)
        {
            // Version.Minor is never negative, so this returns false exactly when the major part
            // is 7 or more, for example true for 6.9 and false for 7.0.
            if (version.Major >= 7 && version.Minor >= 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     アカウントリスト変更対応
        ///     共通DBのAccountsテーブルに新規のカラムを追加する
        /// </summary>
        /// <returns></returns>
        public static string AlterTableAddColumnForAccountListToCommonDB()
        {
            // SQLite gives a declared type of LONG numeric affinity, because the name contains
            // none of the INT, TEXT, CHAR, BLOB or REAL keywords.
            var strSql = string.Empty + @"
ALTER TABLE Accounts ADD COLUMN accountAmount LONG;
ALTER TABLE Accounts ADD COLUMN deliveryStatus INT;
";
            return strSql;
        }

        /// <summary>
        ///     グリッドの表示スタイル（GridDisplayStyles）が想定しているものだった場合に更新する
        /// </summary>
        /// <param name="version"> 現在表示している変更後のバージョン番号 </param>
        public static void UpdateAllGridDisplayStyle(Version version)
        {
            // Runs for upgrades from major version 6 and below, and resets every grid rather than
            // a chosen few.
            if (version.Major >= 7)
            {
                return;
            }

            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {

                conn.Open();

                // ATTACH has to happen before the transaction opens, as in UpdateGridDisplayStyle.
                using (var command = conn.CreateCommand())
                {
                    command.CommandText = string.Format("ATTACH \"{0}\" AS static",
                        Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)));
                    command.ExecuteNonQuery();
                }

                using (var tran = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {

                        // The REPLACE has no WHERE clause, so every default row overwrites the
                        // user's stored settings for the same key. The UPDATE that follows hides
                        // gridId 783 through 812 inclusive, which is 30 ids. Reversing the two
                        // statements would let the defaults undo the hiding.
                        command.CommandText = @"
REPLACE INTO GridDisplayStyles
(
    gridId
  , gridName
  , colName
  , orderId
  , width
  , visible
  , culture
)
SELECT
    dg.gridId
  , dg.gridName
  , dg.colName
  , dg.defaultOrder
  , dg.defaultWidth
  , dg.defaultVisible
  , dg.culture
FROM
    static.DefaultGridDisplayStyles dg
;

UPDATE GridDisplayStyles
SET visible = 0
WHERE gridId >= 783 AND gridId <= 812
;
";
                        command.ExecuteNonQuery();
                    }
                    tran.Commit();
                }

            }
        }

        /// <summary>
        ///     アドバンスドURL対応
        ///     各テーブルにアカウント編集で追加されるカラムを追加する
        /// </summary>
        /// <returns></returns>
        public static string AlterTableAddColumnForAdvancedUrlAccountDB()
        {
            // Produces 145 ALTER statements in total. Each helper covers its table and that
            // table's Redo and Undo copies (27, 27, 15, 33, 39 and 3 statements), and
            // AccountEntities adds one. The statements are simply concatenated, so each helper's
            // text must end with a semicolon to stay separate from the next. All the named tables
            // must exist, and none may already have these columns.
            var strSql = string.Empty;
            strSql +=
                    AlterTableAddColumnForCampaignEntities("CampaignEntities") +
                    AlterTableAddColumnForAdGroupEntities("AdGroupEntities") +
                    AlterTableAddColumnForAdGroupAdEntities("AdGroupAdEntities") +
                    AlterTableAddColumnForAdGroupCriterionEntities("AdGroupCriterionEntities") +
                    AlterTableAddColumnForFeedItemEntities("FeedItemEntities") +
                    AlterTableAddColumnForRetargetingListEntities("RetargetingListEntities") +
                    AlterTableAddColumnForAccountEntities("AccountEntities");
            return strSql;
        }

        /// <summary>
        /// Appends the same nine columns to the base table, then its Redo and Undo copies, in that
        /// order.
        /// </summary>
        private static string AlterTableAddColumnForCampaignEntities(string tableName)
        {
            var strSql = string.Empty;

            foreach (var tn in new string[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                strSql += @"
ALTER TABLE " + tn + @" ADD COLUMN campaignTrackId LONG;
ALTER TABLE " + tn + @" ADD COLUMN trackingUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN customParameters TEXT;
ALTER TABLE " + tn + @" ADD COLUMN urlApprovalStatus INT;
ALTER TABLE " + tn + @" ADD COLUMN disapprovalReasonCodes TEXT;
ALTER TABLE " + tn + @" ADD COLUMN biddingStrategyId LONG;
ALTER TABLE " + tn + @" ADD COLUMN dlBiddingStrategyType INT;
ALTER TABLE " + tn + @" ADD COLUMN reviewTrackingUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewCustomParameters TEXT;
";
            }
            return strSql;
        }

        /// <summary>
        /// Same pattern as the campaign helper, with adGroupTrackId in place of campaignTrackId.
        /// </summary>
        private static string AlterTableAddColumnForAdGroupEntities(string tableName)
        {
            var strSql = string.Empty;

            foreach (var tn in new string[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                strSql += @"
ALTER TABLE " + tn + @" ADD COLUMN adGroupTrackId LONG;
ALTER TABLE " + tn + @" ADD COLUMN trackingUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN customParameters TEXT;
ALTER TABLE " + tn + @" ADD COLUMN urlApprovalStatus INT;
ALTER TABLE " + tn + @" ADD COLUMN disapprovalReasonCodes TEXT;
ALTER TABLE " + tn + @" ADD COLUMN biddingStrategyId LONG;
ALTER TABLE " + tn + @" ADD COLUMN dlBiddingStrategyType INT;
ALTER TABLE " + tn + @" ADD COLUMN reviewTrackingUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewCustomParameters TEXT;
";
            }
            return strSql;
        }

        /// <summary>
        /// Five URL-related columns for each of the three ad tables.
        /// </summary>
        private static string AlterTableAddColumnForAdGroupAdEntities(string tableName)
        {
            var strSql = string.Empty;

            foreach (var tn in new string[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                strSql += @"
ALTER TABLE " + tn + @" ADD COLUMN advancedUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN advancedMobileUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN trackingUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN customParameters TEXT;
ALTER TABLE " + tn + @" ADD COLUMN advanced INT;
";
            }
            return strSql;
        }

        /// <summary>
        /// Eleven columns each, including the review copies of the URL fields.
        /// </summary>
        private static string AlterTableAddColumnForAdGroupCriterionEntities(string tableName)
        {
            var strSql = string.Empty;

            foreach (var tn in new string[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                strSql += @"
ALTER TABLE " + tn + @" ADD COLUMN criterionTrackId LONG;
ALTER TABLE " + tn + @" ADD COLUMN advancedUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN advancedMobileUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN trackingUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN customParameters TEXT;
ALTER TABLE " + tn + @" ADD COLUMN advanced INT;
ALTER TABLE " + tn + @" ADD COLUMN reviewDestinationUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewAdvancedUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewAdvancedMobileUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewTrackingUrl TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewCustomParameters TEXT;
";
            }
            return strSql;
        }

        /// <summary>
        /// Thirteen columns for each feed item table.
        /// </summary>
        private static string AlterTableAddColumnForFeedItemEntities(string tableName)
        {
            var strSql = string.Empty;

            foreach (var tn in new string[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                strSql += @"
ALTER TABLE " + tn + @" ADD COLUMN feedItemTrackId LONG;
ALTER TABLE " + tn + @" ADD COLUMN feedAttributeAdvancedUrlValue TEXT;
ALTER TABLE " + tn + @" ADD COLUMN feedAttributeAdvancedMobileUrlValue TEXT;
ALTER TABLE " + tn + @" ADD COLUMN feedAttributeTrackingUrlValue TEXT;
ALTER TABLE " + tn + @" ADD COLUMN customParameters TEXT;
ALTER TABLE " + tn + @" ADD COLUMN advanced INT;
ALTER TABLE " + tn + @" ADD COLUMN reviewFeedAttributeTextValue TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewFeedAttributeUrlValue TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewFeedAttributeAdvancedUrlValue TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewFeedAttributeAdvancedMobileUrlValue TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewFeedAttributeTrackingUrlValue TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewCustomParameters TEXT;
ALTER TABLE " + tn + @" ADD COLUMN reviewFeedAttributePhoneValue TEXT;
";
            }
            return strSql;
        }

        /// <summary>
        /// Each statement ends with a semicolon and no newline. That is enough to keep it separate
        /// from the AccountEntities statement appended next.
        /// </summary>
        private static string AlterTableAddColumnForRetargetingListEntities(string tableName)
        {
            var strSql = string.Empty;

            foreach (var tn in new string[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                strSql += @"
ALTER TABLE " + tn + @" ADD COLUMN targetListTrackId LONG;";
            }
            return strSql;
        }

        /// <summary>
        /// AccountEntities gets only its base table, with no Redo or Undo copy.
        /// </summary>
        private static string AlterTableAddColumnForAccountEntities(string tableName)
        {
            var strSql = string.Empty + @"ALTER TABLE " + tableName + @" ADD COLUMN trackingURL TEXT;";
            return strSql;
        }

        /// <summary>
        /// Builds one ADD COLUMN statement from the three parts, all unquoted. For example, ("Foo",
        /// "bar", "INT") gives ALTER TABLE Foo ADD COLUMN bar INT; with line breaks between the
        /// keywords.
        /// </summary>
        private static string AlterTableAddColumnForOneTableOneColumn(string tableName, string columnName, string type)
        {
            var strSql = string.Empty;
            strSql += @"
ALTER TABLE
	" + tableName + @"
ADD COLUMN
	" + columnName + " " + type + ";";
            return strSql;
        }
        /// <summary>
        /// Same as the three-argument overload, with def appended after the type and a space. For
        /// example, "DEFAULT 0" gives ... ADD COLUMN bar INT DEFAULT 0;.
        /// </summary>
        private static string AlterTableAddColumnForOneTableOneColumn(string tableName, string columnName, string type, string def)
        {
            var strSql = string.Empty;
            strSql += @"
ALTER TABLE
	" + tableName + @"
ADD COLUMN
	" + columnName + " " + type + " " + def + ";";
            return strSql;
        }

        /// <summary>
        ///     アドバンスドURL対応
        ///     インデックスの作成とトリガーの再作成
        /// </summary>
        public static string AlterAccountDBForAdvancedUrl()
        {
            // The indexes come first and the trigger rebuild second. The indexes use IF NOT EXISTS
            // and the trigger is dropped before it is recreated, so this part does not fail on a
            // repeat run.
            var strSql = string.Empty;
            strSql +=
                    CreateIndexForCampaignTargetEntities() +
                    ReCreateTriggerForAdGroupEntities();
            return strSql;
        }

        /// <summary>
        /// The column lists cover campaign targets looked up by province and by day-and-time range.
        /// </summary>
        private static string CreateIndexForCampaignTargetEntities()
        {
            var strSql = string.Empty + @"
CREATE INDEX IF NOT EXISTS CampaignTargetEntities_IX3
  on CampaignTargetEntities(campaignId,targetType,provinceCode);
CREATE INDEX IF NOT EXISTS CampaignTargetEntities_IX4
  on CampaignTargetEntities(campaignId,targetType,dayOfWeek,startHour,startMinute,endHour,endMinute);
";
            return strSql;
        }

        /// <summary>
        /// Dropping first is required because CREATE TRIGGER has no IF NOT EXISTS here. The trigger
        /// fires only when an ad group's campaignId actually changes. If either value is null, the
        /// &lt;&gt; test is not true and nothing happens. It then moves every child row matching
        /// the old campaignId and the ad group's id across 16 tables, including each Redo and Undo
        /// copy. For example, moving ad group 42 from campaign 1 to 2 rewrites rows with campaignId
        /// 1 and adGroupId 42 to campaignId 2. Rows whose adGroupId is null never match.
        /// </summary>
        private static string ReCreateTriggerForAdGroupEntities()
        {
            var strSql = string.Empty + @"
DROP TRIGGER IF EXISTS TRG_AdGroupEntities;

CREATE TRIGGER TRG_AdGroupEntities
	AFTER UPDATE OF campaignId
	ON AdGroupEntities
	FOR EACH ROW
	WHEN OLD.campaignId <> NEW.campaignId
BEGIN

	UPDATE 
		AdGroupAdEntities
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		AdGroupAdEntitiesRedo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		AdGroupAdEntitiesUndo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		AdGroupCriterionEntities
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		AdGroupCriterionEntitiesRedo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		AdGroupCriterionEntitiesUndo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		CampaignCriterionEntities
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		CampaignCriterionEntitiesRedo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE
		CampaignCriterionEntitiesUndo
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		FeedAssociations 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		FeedAssociationsRedo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		FeedAssociationsUndo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		RetargetingListAssociations 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		RetargetingListAssociationsRedo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		RetargetingListAssociationsUndo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

	UPDATE 
		ErrorInfomation 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;

END;
";
            return strSql;
        }

        /// <summary>
        ///     [移行対象]
        ///     移行の項目切り替え中DBの場合 -> true
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static bool IsUpdateForUnder7_0_0(Version version)
        {
            // Returns true for any major version below 7, regardless of minor, build or revision.
            if (version.Major >= 7)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     設定情報テーブル（SettingInformations）のキーが"CSV_EXPORT_COMPONENT"の情報をDELETEするSQLを
        /// 取得する
        /// </summary>
        /// <returns></returns>
        public static string Delete_SettingInformations_CSV_EXPORT_COMPONENT()
        {
            // Only returns the statement text. Running it deletes every SettingInformations row
            // with that key, and affects zero rows if the key is absent.
            StringBuilder stb = new StringBuilder();
            stb.Append("DELETE FROM SettingInformations WHERE keyString = \"CSV_EXPORT_COMPONENT\";");

            return stb.ToString();
        }
    }
}
