/*
 * Version-gated schema and data migrations. Some methods only build ALTER TABLE text and return it
 * for a caller to run. Others open a SQLite connection, run their SQL at once, and return early
 * without touching the database when the supplied IsUpdateExecute delegate returns false for the
 * given version. The grid-layout migrations work on the common database: they attach the static
 * database as "static" and, in one transaction, delete the stored rows for chosen grids and copy
 * those grids' defaults back. UpdateAdServingOptimizationStatus and UpdateClosingReason fill new
 * columns in the database opened for an AccountInfo, so the ALTER text adding those columns must
 * have been run first.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace ElraTra.DBAccess
{
    /// <summary>
    /// データベースのユーティリティクラス。
    /// </summary>
    public static partial class DatabaseUtility
    {
        /// <summary>
        /// Runs its SQL instead of returning it. It resets the CampaignViewEntities and
        /// AdGroupViewEntities grid layouts in the common database to the defaults held in the
        /// static database.
        /// </summary>
        public static void GetReplaceSQLForAppMigration7_5_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            // The delegate alone decides from the stored version; when it returns false, no
            // connection is opened and nothing changes.
            if (!isUpdate(version))
            {
                return;
            }
            using (SQLiteConnection cn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                cn.Open();
                using (var com = cn.CreateCommand())
                {
                    // ATTACH must run before BeginTransaction, because SQLite refuses to attach a
                    // database while a transaction is open. Only the file name part of
                    // staticDatabaseFileName is kept and combined with the data directory, so the
                    // static file is always looked for there.
                    com.CommandText = string.Format("ATTACH \"{0}\" AS static", Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)));
                    com.ExecuteNonQuery();
                }
                // Deleting and re-inserting in one transaction means a failed insert cannot leave
                // a grid with no layout rows. Leaving this block without reaching Commit rolls
                // back both steps.
                using (var tran = cn.BeginTransaction())
                {
                    using (var com = cn.CreateCommand())
                    {
                        // The DELETE also removes user rows for columns that no longer appear in
                        // the defaults. REPLACE INTO then copies every default row, mapping
                        // defaultOrder, defaultWidth and defaultVisible to orderId, width and
                        // visible, and overwrites any row that clashes on a unique key.
                        // System.Data.SQLite runs each statement in the text in turn.
                        com.CommandText = @"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName IN (
		'CampaignViewEntities'
	,	'AdGroupViewEntities'
	)
;

REPLACE INTO
	GridDisplayStyles
(
	gridId
,	gridName
,	colName
,	orderId
,	width
,	visible
,	culture
)
SELECT
    dg.gridId
,	dg.gridName
,	dg.colName
,	dg.defaultOrder
,	dg.defaultWidth
,	dg.defaultVisible
,	dg.culture
FROM
	static.DefaultGridDisplayStyles AS dg
WHERE
	dg.gridName IN (
		'CampaignViewEntities'
	,	'AdGroupViewEntities'
	)
;
";
                        com.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
        }

		/// <summary>
		/// BidMultiplierカラムを追加するSQLを返します。
		/// </summary>
		/// <returns>
		/// BidMultiplierカラムを追加するSQL文
		/// </returns>
		public static string AlterTableAddColumnBidMultiplier()
		{
			string alterTable = string.Empty;

			// Only builds text for a caller to execute. Entity tables get both columns on their
			// base, Redo and Undo tables, while the BidMultiplierBefore tables get them on the
			// base table only. That gives 2×3×2 + 2×2 = 16 column fragments in all.
			alterTable += AlterTableAddColumnBidMultiplier("CampaignEntities");
			alterTable += AlterTableAddColumnBidMultiplier("AdGroupEntities");

			alterTable += AlterTableAddColumnBidMultiplierBefore("CampaignBidMultiplierBeforeEntities");
			alterTable += AlterTableAddColumnBidMultiplierBefore("AdGroupBidMultiplierBeforeEntities");

			return alterTable;
		}

		//普通のテーブルにはUndoとRedoテーブルがあるが、 BidMultiplierBeforeにはない
		private static string AlterTableAddColumnBidMultiplier(string tableName)
		{
			string alterTable = string.Empty;

			// For "CampaignEntities" this visits CampaignEntities, CampaignEntitiesRedo and
			// CampaignEntitiesUndo, so the three copies keep the same column set.
			foreach (string table in new [] { tableName, tableName + "Redo", tableName + "Undo", })
			{
				alterTable += AlterTableAddColumnForOneTableOneColumn(table, "tabletBidMultiplier", "INT");
				alterTable += AlterTableAddColumnForOneTableOneColumn(table, "desktopBidMultiplier", "INT");
			}

			return alterTable;
		}

		/// <summary>
		/// Adds the same two INT columns as the overload above, but to the named table only, with
		/// no Redo or Undo companion.
		/// </summary>
		private static string AlterTableAddColumnBidMultiplierBefore(string tableName)
		{
		    string alterTable = string.Empty;

			alterTable += AlterTableAddColumnForOneTableOneColumn(tableName, "tabletBidMultiplier", "INT");
			alterTable += AlterTableAddColumnForOneTableOneColumn(tableName, "desktopBidMultiplier", "INT");

			return alterTable;
		}

        public static bool IsUpdateAd_7_7_0(Version version)
        {
            return !(version >= new Version(7, 7, 0, 0));
        }

        public static string AlterTableAddColumnForReportsLastOutputInfoToCommonDB()
        {
            string alterTable = string.Empty;
            // The type "INT not null" and the default are passed separately. SQLite accepts an
            // added NOT NULL column only when it has a non-null default, so "default 0" must reach
            // the statement; existing rows then read 0.
            alterTable += AlterTableAddColumnForOneTableOneColumn("ReportsLastOutputInfo", "noImpressions", "INT not null", "default 0");

            return alterTable;
        }
        
        public static bool IsUpdateAd_8_2_0(Version version)
        {
            return !(version >= new Version(8, 2, 0, 0));
        }

        /// <summary>
        /// Same attach, delete and copy steps as the 7.5.0 migration, applied to the campaign and
        /// retargeting grids.
        /// </summary>
        public static void GetReplaceSQLForAppMigration8_2_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }
            using (SQLiteConnection cn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                cn.Open();
                using (var com = cn.CreateCommand())
                {
                    com.CommandText = string.Format("ATTACH \"{0}\" AS static", Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)));
                    com.ExecuteNonQuery();
                }
                using (var tran = cn.BeginTransaction())
                {
                    using (var com = cn.CreateCommand())
                    {
                        // Each name in these lists must match gridName in DefaultGridDisplayStyles
                        // exactly, or no default rows are copied for that grid.
                        com.CommandText = @"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName IN (
		'CampaignViewEntities'
	,	'RetargetingListView'
    ,   'RetargetingListAssociationsView'
	)
;

REPLACE INTO
	GridDisplayStyles
(
	gridId
,	gridName
,	colName
,	orderId
,	width
,	visible
,	culture
)
SELECT
    dg.gridId
,	dg.gridName
,	dg.colName
,	dg.defaultOrder
,	dg.defaultWidth
,	dg.defaultVisible
,	dg.culture
FROM
	static.DefaultGridDisplayStyles AS dg
WHERE
	dg.gridName IN (
		'CampaignViewEntities'
	,	'RetargetingListView'
    ,   'RetargetingListAssociationsView'
    ,   'RetargetingListSharedView'
	)
;
";
                        com.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// カラムを追加するSQL
        /// </summary>
        public static string AlterTableAddColumnOwnerAndTargetAll()
        {
            // Which column each table gets is decided in the private overload from the base table
            // name. Each call covers the base, Redo and Undo tables.
            string alterTable = string.Empty;
            // C WHERE targetAll;
            alterTable += AlterTableAddColumnOwnerAndTargetAll("CampaignEntities");
            // R WITH owner;
            alterTable += AlterTableAddColumnOwnerAndTargetAll("RetargetingListEntities");
            // A WITH owner;
            alterTable += AlterTableAddColumnOwnerAndTargetAll("RetargetingListAssociations");
            return alterTable;
        }

        private static string AlterTableAddColumnOwnerAndTargetAll(string tableName)
        {
            string alterTable = string.Empty;
            foreach (string table in new[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                // The switch tests tableName, not the loop variable, so all three variants of one
                // base table get the same column. A name outside the three cases adds nothing and
                // the result is an empty string.
                switch (tableName)
                {
                    case "CampaignEntities":
                        alterTable += AlterTableAddColumnForOneTableOneColumn(table, "targetAll", "INT");
                        break;
                    case "RetargetingListEntities":
                        // Because of default 0, existing retargeting list rows read owner 0. The
                        // association tables below get no default, so their existing rows hold
                        // NULL.
                        alterTable += AlterTableAddColumnForOneTableOneColumn(table, "owner", "INT default 0");
                        break;
                    case "RetargetingListAssociations":
                        alterTable += AlterTableAddColumnForOneTableOneColumn(table, "owner", "INT");
                        break;
                }
            }
            return alterTable;
        }

        public static bool IsUpdateAd_8_3_0(Version version)
        {
            return !(version >= new Version(8, 3, 0, 0));
        }

        /// <summary>
        /// Resets sixteen grid layouts in the common database to their static defaults, then hides
        /// certain columns.
        /// </summary>
        public static void GetReplaceSQLForAppMigration8_3_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }
            
            using (SQLiteConnection cn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                cn.Open();
                using (var com = cn.CreateCommand())
                {
                    com.CommandText = string.Format("ATTACH \"{0}\" AS static", Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)));
                    com.ExecuteNonQuery();
                }
                using (var tran = cn.BeginTransaction())
                {
                    using (var com = cn.CreateCommand())
                    {
                        // The DELETE and the REPLACE name the same sixteen grids. The closing
                        // UPDATE has no grid filter, so it hides every column whose name ends in
                        // TrackId or starts with review across the whole table, not just in the
                        // sixteen grids. It runs after the REPLACE so the restored defaults cannot
                        // show those columns again. SQLite LIKE ignores ASCII case by default, so
                        // ReviewUrl matches as well.
                        com.CommandText = @"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName IN (
		'CampaignViewEntities'
	,	'AdGroupViewEntities'
	,	'AdGroupAdEntities'
	,	'AdGroupViewCriterion'
	,	'FeedItemLinkViewEntities'
	,	'FeedItemTelViewEntities'
	,	'FeedItemCalloutTextViewEntities'
	,	'QuickLinkTabView'
	,	'PhoneTabView'
	,	'CalloutTextTabView'
	,	'TargetGeoViewEntities'
	,	'TargetDayOfWeekAndTimeZoneViewEntities'
	,	'RetargetingListAssociationsView'
	,	'RetargetingListView'
	,	'RetargetingListSharedView'
	,	'DynamicAdsView'
	)
;

REPLACE INTO
	GridDisplayStyles
(
	gridId
,	gridName
,	colName
,	orderId
,	width
,	visible
,	culture
)
SELECT
    dg.gridId
,	dg.gridName
,	dg.colName
,	dg.defaultOrder
,	dg.defaultWidth
,	dg.defaultVisible
,	dg.culture
FROM
	static.DefaultGridDisplayStyles AS dg
WHERE
	dg.gridName IN (
		'CampaignViewEntities'
	,	'AdGroupViewEntities'
	,	'AdGroupAdEntities'
	,	'AdGroupViewCriterion'
	,	'FeedItemLinkViewEntities'
	,	'FeedItemTelViewEntities'
	,	'FeedItemCalloutTextViewEntities'
	,	'QuickLinkTabView'
	,	'PhoneTabView'
	,	'CalloutTextTabView'
	,	'TargetGeoViewEntities'
	,	'TargetDayOfWeekAndTimeZoneViewEntities'
	,	'RetargetingListAssociationsView'
	,	'RetargetingListView'
	,	'RetargetingListSharedView'
	,	'DynamicAdsView'
	)
;

UPDATE
	GridDisplayStyles
SET
	visible = 0
WHERE
	colName Like '%TrackId'
OR
	colName Like 'review%'
;
";
                        com.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
        }

        public static string AlterTableAddColumnReportDetails()
        {
            string alterTable = string.Empty;

            // ReportDetails gets switchItem4 and switchItem5 on its base table alone; no Redo or
            // Undo tables are touched.
            alterTable += AlterTableAddColumnForOneTableOneColumn("ReportDetails", "switchItem4", "INT");
            alterTable += AlterTableAddColumnForOneTableOneColumn("ReportDetails", "switchItem5", "INT");

            return alterTable;
        }


        public static string AlterTableAddColumnRetargetingTrackId()
        {
            string alterTable = string.Empty;

            // The private overload chooses the column and the set of tables from this name.
            alterTable += AlterTableAddColumnRetargetingTrackId("FeedItemAdCustomizer");
            alterTable += AlterTableAddColumnRetargetingTrackId("RetargetingListAssociations");

            return alterTable;
        }
            
        private static string AlterTableAddColumnRetargetingTrackId(string tableName)
        {
            string alterTable = string.Empty;

            // FeedItemAdCustomizer gets feedItemTrackId on its base table only.
            // RetargetingListAssociations and its Redo and Undo tables get retargetingTrackId. Any
            // other name returns an empty string.
            switch (tableName)
            {
                case "FeedItemAdCustomizer":
                    alterTable += AlterTableAddColumnForOneTableOneColumn(tableName, "feedItemTrackId", "LONG");
                    break;
                case "RetargetingListAssociations":
                    foreach (string table in new[] { tableName, tableName + "Redo", tableName + "Undo" })
                    {
                        alterTable += AlterTableAddColumnForOneTableOneColumn(table, "retargetingTrackId", "LONG");
                    }

                    break;
            }

            return alterTable;
        }


        public static bool IsUpdateAd_8_5_0(Version version)
        {
            // True only below 8.5.0.0.
            return !(version >= new Version(8, 5, 0, 0));
        }

        public static string AlterTableAddColumnAccountsExecuteTime()
        {
            string alterTable = string.Empty;

            // Accounts is altered as a single table, with no Redo or Undo copies.
            alterTable += AlterTableAddColumnForOneTableOneColumn("Accounts", "executeTime", "TEXT");

            return alterTable;
        }

        public static bool IsUpdateAd_8_6_0(Version version)
        {
            // True only below 8.6.0.0.
            return !(version >= new Version(8, 6, 0, 0));
        }

        /// <summary>
        /// Resets only the DynamicAdsView layout, using the same attach, delete and copy steps as
        /// the other grid migrations.
        /// </summary>
        public static void GetReplaceSQLForAppMigration8_6_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            using (SQLiteConnection cn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                cn.Open();
                using (var com = cn.CreateCommand())
                {
                    com.CommandText = string.Format("ATTACH \"{0}\" AS static", Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)));
                    com.ExecuteNonQuery();
                }
                using (var tran = cn.BeginTransaction())
                {
                    using (var com = cn.CreateCommand())
                    {
                        com.CommandText = @"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName IN (
		'DynamicAdsView'
	)
;

REPLACE INTO
	GridDisplayStyles
(
	gridId
,	gridName
,	colName
,	orderId
,	width
,	visible
,	culture
)
SELECT
    dg.gridId
,	dg.gridName
,	dg.colName
,	dg.defaultOrder
,	dg.defaultWidth
,	dg.defaultVisible
,	dg.culture
FROM
	static.DefaultGridDisplayStyles AS dg
WHERE
	dg.gridName IN (
		'DynamicAdsView'
	)
;
";
                        com.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
        }

        public static string AlterTableAddColumnFeedItemAdCustomizerPhase3()
        {
            string alterTable = string.Empty;

            // Both columns go on the FeedItemAdCustomizer base table only.
            alterTable += AlterTableAddColumnForOneTableOneColumn("FeedItemAdCustomizer", "provinceCode", "TEXT");
            alterTable += AlterTableAddColumnForOneTableOneColumn("FeedItemAdCustomizer", "geoTargetingRestriction", "INT");

            return alterTable;
        }

        public static bool IsUpdateAd_8_8_0(Version version)
        {
            // True only below 8.8.0.0.
            return !(version >= new Version(8, 8, 0, 0));
        }


        /// <summary>
        /// 新しいデータベースファイルの為のCREATEのSQLを返します。
        /// </summary>
        private static string GetCreateTableSQLForDefaultAdGroup_ErrorInfomation()
        {

            // テーブルのCREATE文


            string defaultAdGroup = string.Empty;

            // Using IF NOT EXISTS on the table and on each index lets this text run again on a
            // database that already has them, without an error. The unique index on adGroupId
            // rejects a second DefaultAdGroup row with the same adGroupId. The last index is on
            // ErrorInfomation, which this text does not create, so that table must exist when the
            // text runs.
            defaultAdGroup += @"
CREATE TABLE IF NOT EXISTS DefaultAdGroup (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , accountId LONG not null
  , campaignId LONG not null
  , adGroupId LONG not null
  , adGroupName TEXT
  , userStatus INT
  , biddingStrategyType INT
  , keywordMaxCpc LONG
  , dlDate TEXT
  , reflectedDate TEXT
  , platformType INT
  , bidMultiplier REAL
  , type INT
  , adGroupTrackId LONG
  , trackingUrl TEXT
  , customParameters TEXT
  , urlApprovalStatus INT
  , disapprovalReasonCodes TEXT
  , biddingStrategyId LONG
  , dlBiddingStrategyType INT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , targetAll INT
  , tabletBidMultiplier INT
  , desktopBidMultiplier INT
  , adServingOptimizationStatus INT
) ;
";

            // indexのCREATE文
            string resultStr = defaultAdGroup +
@"
CREATE UNIQUE INDEX IF NOT EXISTS DefaultAdGroup_IX1
  on DefaultAdGroup(adGroupId);

CREATE INDEX IF NOT EXISTS DefaultAdGroup_IX2
  on DefaultAdGroup(campaignId);

CREATE INDEX IF NOT EXISTS ErrorInfomation_IX3
  on ErrorInfomation(component,errorText,colName);
";
            return resultStr;
        }


        /// <summary>
        /// Resets only the AdGroupViewEntities layout. The ATTACH text is built by concatenation,
        /// which gives the same statement as the string.Format form above.
        /// </summary>
        public static void GetReplaceSQLForAppMigration8_8_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            using (SQLiteConnection cn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                cn.Open();
                using (var com = cn.CreateCommand())
                {
                    com.CommandText = "ATTACH \"" + Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)) + "\" AS static";
                    com.ExecuteNonQuery();
                }
                using (var tran = cn.BeginTransaction())
                {
                    using (var com = cn.CreateCommand())
                    {
                        com.CommandText = @"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName = 'AdGroupViewEntities'
;

REPLACE INTO
	GridDisplayStyles
(
	gridId
,	gridName
,	colName
,	orderId
,	width
,	visible
,	culture
)
SELECT
    dg.gridId
,	dg.gridName
,	dg.colName
,	dg.defaultOrder
,	dg.defaultWidth
,	dg.defaultVisible
,	dg.culture
FROM
	static.DefaultGridDisplayStyles AS dg
WHERE
	dg.gridName = 'AdGroupViewEntities'
;
";
                        com.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
        }

        public static string AlterTableAddColumnAdServingOptimizationStatus()
        {
            // Applies the overload below to AdGroupEntities, which covers its Redo and Undo tables
            // too.
            return AlterTableAddColumnAdServingOptimizationStatus("AdGroupEntities");
        }

        public static string AlterTableAddColumnAdServingOptimizationStatus(string tableName)
        {
            string alterTable = string.Empty;

            // Every variant gets the INT column. It starts out NULL until
            // UpdateAdServingOptimizationStatus fills it.
            foreach (string table in new[] { tableName, tableName + "Redo", tableName + "Undo" })
            {
                alterTable += AlterTableAddColumnForOneTableOneColumn(table, "adServingOptimizationStatus", "INT");
            }

            return alterTable;
        }

        /// <summary>
        /// Works on the database opened for the given AccountInfo. The column must already exist,
        /// or SQLite fails with "no such column" and the transaction is never committed.
        /// </summary>
        public static void UpdateAdServingOptimizationStatus(Version version, AccountInfo accounts, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            using (SQLiteConnection cn = CreateDatabaseConnection(accounts))
            {
                cn.Open();
                using (SQLiteTransaction tran = cn.BeginTransaction())
                {
                    using (SQLiteCommand com = cn.CreateCommand())
                    {
                        // 元々の設計通りにUPDATE
                        string sql = string.Empty;
                        foreach (string tableName in new[] { "AdGroupEntities", "AdGroupEntities" + "Redo", "AdGroupEntities" + "Undo" })
                        {
                            // Rows with a negative adGroupId get 0 and all others get 4. For
                            // example, adGroupId -5 becomes 0, while 0 and 1234 become 4. The
                            // three UPDATEs are joined with CRLF and run as one command inside the
                            // transaction, so all three tables change or none do.
                            sql +=
                            "\r\n" +
@"UPDATE
    " + tableName + @"
SET
    adServingOptimizationStatus = CASE WHEN adGroupId < 0 THEN 0 ELSE 4 END
;";
                        }
                        com.CommandText = sql.ToString();
                        com.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }

        }

        public static bool IsUpdateAd_8_8_1(Version version)
        {
            return !(version >= new Version(8, 8, 1, 0));
        }

        public static void CreateIndexForDefaultAdGroup_ErrorInfomation(Version version, AccountInfo accounts, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            using (SQLiteConnection cn = CreateDatabaseConnection(accounts))
            {
                cn.Open();
                using (var com = cn.CreateCommand())
                {
                    // Drops and recreates both indexes with their original columns. DROP INDEX has
                    // no IF EXISTS here, so SQLite stops with an error if either index is missing,
                    // and the later statements do not run. No transaction is opened, so a failure
                    // after the first DROP leaves that index dropped.
                    com.CommandText = @"
DROP INDEX DefaultAdGroup_IX2;

DROP INDEX ErrorInfomation_IX3;

CREATE INDEX DefaultAdGroup_IX2
  on DefaultAdGroup(campaignId);

CREATE INDEX ErrorInfomation_IX3
  on ErrorInfomation(component,errorText,colName);
";
                    com.ExecuteNonQuery();
                }
            }
        }

        // IsUpdateAd_9_1_0
        public static bool IsUpdateAd_9_1_0(Version version)
        {
            // True only below 9.1.0.0.
            return !(version >= new Version(9, 1, 0, 0));
        }

        /// <summary>
        /// Resets six structured-snippet, link and retargeting grid layouts, then hides a fixed set
        /// of rows picked by gridId.
        /// </summary>
        public static void GetReplaceSQLForAppMigration9_1_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }
            using (SQLiteConnection cn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                cn.Open();
                using (var com = cn.CreateCommand())
                {
                    com.CommandText = "ATTACH \"" + Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)) + "\" AS static";
                    com.ExecuteNonQuery();
                }

                using (var tran = cn.BeginTransaction())
                {
                    using (var com = cn.CreateCommand())
                    {
                        // The final UPDATE matches on gridId rather than grid name, so it relies
                        // on the IDs the REPLACE has just copied from the static defaults. Rows
                        // with other IDs keep the visibility they were given.
                        com.CommandText = @"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName IN (
		'FeedItemStructuredSnippetViewEntities'
	,	'StructuredSnippetTabView'
    ,   'SetFormQuickLinkTelView'
    ,   'RetargetingListView'
    ,   'RetargetingListSharedView'
    ,   'RetargetingListAssociationsView'
	)
;
REPLACE INTO
	GridDisplayStyles
(
	gridId
,	gridName
,	colName
,	orderId
,	width
,	visible
,	culture
)
SELECT
    dg.gridId
,	dg.gridName
,	dg.colName
,	dg.defaultOrder
,	dg.defaultWidth
,	dg.defaultVisible
,	dg.culture
FROM
	static.DefaultGridDisplayStyles AS dg
WHERE
	dg.gridName IN (
		'FeedItemStructuredSnippetViewEntities'
    ,   'StructuredSnippetTabView'
    ,   'SetFormQuickLinkTelView'
    ,   'RetargetingListView'
    ,   'RetargetingListSharedView'
    ,   'RetargetingListAssociationsView'
	)
;

UPDATE 
    GridDisplayStyles
SET 
    visible = 0
WHERE 
    gridId IN 
(
      778
    , 960
    , 970
    , 971
    , 972
    , 994
    , 997
    , 998
    , 1022
    , 1023
    , 1032
    , 1033
    , 1034
)
;";
                        com.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
        }

        public static string AlterTableAddColumn_9_1_0()
        {
            string alterTable = string.Empty;

            // The structured-snippet part alone gives 12 ALTER statements, plus three
            // closingReason fragments for the retargeting tables.
            alterTable += AlterTableAddColumnStructuredSnippet("FeedItemEntities");
            alterTable += AlterTableAddColumnClosingReason("RetargetingListEntities");

            return alterTable;
        }

        public static string AlterTableAddColumnStructuredSnippet(string tableName)
        {
            string alterTable = string.Empty;
            // This writes the ALTER TABLE text directly instead of going through
            // AlterTableAddColumnForOneTableOneColumn. Aggregate starts from the empty seed and
            // appends four statements per table, so "FeedItemEntities" gives 12 statements across
            // its base, Redo and Undo tables.
            return new[] { tableName, tableName + "Redo", tableName + "Undo" }
                .Aggregate(alterTable, (current, table) => current + 
@"
ALTER TABLE " + table + @" ADD COLUMN feedAttributeStructuredSnippetHeader TEXT;
ALTER TABLE " + table + @" ADD COLUMN feedAttributeStructuredSnippetValues TEXT;
ALTER TABLE " + table + @" ADD COLUMN reviewFeedAttributeStructuredSnippetHeader TEXT;
ALTER TABLE " + table + @" ADD COLUMN reviewFeedAttributeStructuredSnippetValues TEXT;
");
        }

        public static string AlterTableAddColumnClosingReason(string tableName)
        {
            string alterTable = string.Empty;
            // Appends one INT closingReason fragment for each of the base, Redo and Undo tables,
            // starting from the empty seed.
            return new[] { tableName, tableName + "Redo", tableName + "Undo" }
                .Aggregate(alterTable, (current, table) => current + AlterTableAddColumnForOneTableOneColumn(table, "closingReason", "INT"));
        }

        public static void UpdateClosingReason(Version version, AccountInfo accounts, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            // The closingReason ALTER must already have run on this account database, because the
            // UPDATEs below set that column.
            using (SQLiteConnection cn = CreateDatabaseConnection(accounts))
            {
                cn.Open();
                using (SQLiteTransaction tran = cn.BeginTransaction())
                {
                    using (SQLiteCommand com = cn.CreateCommand())
                    {
                        string sql = string.Empty;
                        string tableName = "RetargetingListEntities";
                        // Sets closingReason to 0 on every row of all three tables. Since current
                        // is a string, current + '\r' + '\n' appends both characters as text. If
                        // the chars were added first, they would sum as numbers: 13 + 10 = 23.
                        sql = new[] { tableName, tableName + "Redo", tableName + "Undo" }
                            .Aggregate(sql, (current, table) => current + '\r' + '\n' + 
@"UPDATE
    " + table + @"
SET
    closingReason = 0
;");
                        com.CommandText = sql;
                        com.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
        }

        public static bool IsUpdateAd_9_2_0(Version version)
        {
            return !(version >= new Version(9, 2, 0, 0));
        }
    }
}
