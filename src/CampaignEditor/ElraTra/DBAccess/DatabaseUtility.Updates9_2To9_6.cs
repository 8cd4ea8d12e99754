/*
 * Schema and settings migrations for the 9.2 to 9.6 upgrade steps, applied either to the shared
 * common database or to one account's database. Each method that takes an IsUpdateExecute delegate
 * first asks it whether the given version needs the step and returns at once if not. Otherwise it
 * opens its own connection, runs one multi-statement SQL text and logs the version. The two
 * grid-layout methods attach the static database under the alias "static" and, inside a
 * transaction, reset chosen grids from its default styles before hiding some columns. The
 * remaining methods only build SQL text or compare versions and execute nothing themselves.
 */
using System;
using System.Linq;
using System.Windows;
using DorvaNor.Logging;
using System.Data.SQLite;
using System.Data.Common;
using System.IO;
using static ElraTra.DBAccess.DatabaseUpdater;

namespace ElraTra.DBAccess
{
	public static partial class DatabaseUtility
	{
		#region Update_9_2_0

		/// <summary>
		/// システム初期化
		/// </summary>
		/// <param name="version">バージョン情報</param>
		/// <param name="isUpdate">DB処理有無</param>
		public static void GetReplaceSQLForAppMigration9_2_0(Version version, IsUpdateExecute isUpdate)
		{
			// The delegate decides whether this step applies to the stored version; a false result
			// skips everything below, including the log line.
			if (!isUpdate(version))
			{
				// Nothing has been opened yet at this point, so an early return leaves no
				// connection to clean up.
				return;
			}

			//トランザクションの開始
			using (SQLiteConnection db = DatabaseUtility.CreateDatabaseConnection(DatabaseType.CommonDb))
			{
				// The connection goes to the common database; the using block closes it even when
				// a statement below throws.
				db.Open();

				//ストラクチャDBへのアタッチ
				using (SQLiteCommand cmd = db.CreateCommand())
				{
					// ATTACH runs before BeginTransaction because SQLite refuses to attach a
					// database inside an open transaction; the alias "static" is what the
					// static.DefaultGridDisplayStyles reference below resolves against.
					cmd.CommandText = @"ATTACH @staticPath AS static";
					// Path.GetFileName drops any directory part of staticDatabaseFileName, so the
					// file is always looked up in DataDirectoryPath.
					cmd.Parameters.AddWithValue("@staticPath",
							Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(DatabaseUtility.staticDatabaseFileName)));
					// If the file does not exist, SQLite creates an empty database for it and the
					// later SELECT fails because DefaultGridDisplayStyles is missing.
					cmd.ExecuteNonQuery();
				}


				// The DELETE, REPLACE and UPDATE commit together; if any of them throws, Commit is
				// skipped and disposing the transaction rolls back all three.
				using (SQLiteTransaction transaction = db.BeginTransaction())
				{
					// All three statements are sent as one command text and run in order.
					using (SQLiteCommand cmd = db.CreateCommand())
					{
						// The user's rows for five grids are first deleted so that columns absent
						// from the defaults do not linger, then refilled from the static defaults,
						// mapping defaultOrder, defaultWidth and defaultVisible onto orderId,
						// width and visible. The visible = 0 UPDATE has to come after the REPLACE,
						// or the copied defaultVisible would overwrite it. The UPDATE filters only
						// on gridId, so it applies to any row with a listed id, not just the five
						// grids.
						cmd.CommandText =
						@"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName IN (
		'CampaignViewEntities'
	,	'AdGroupViewEntities'
    ,   'PageFeedAssociationsView'
    ,   'PageFeedViewEntities'
    ,   'SetFormQuickLinkTelView'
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
    ,   'PageFeedAssociationsView'
    ,   'PageFeedViewEntities'
    ,   'SetFormQuickLinkTelView'
	)
;

UPDATE 
    GridDisplayStyles
SET 
    visible = 0
WHERE 
    gridId IN 
(
      710 
    , 716
    , 779  
    , 780  
    , 781  
    , 782
    , 802
    , 803
    , 804
    , 805
    , 806
    , 807
    , 808
    , 809 
    , 810 
    , 811
    , 812
    , 913
    , 965
    , 1044
    , 1046
    , 1069
    , 1095
)
;";
						// One call runs every statement in the text; an error in a later statement
						// still leaves the earlier ones inside the uncommitted transaction.
						cmd.ExecuteNonQuery();
					}
					// The changes only become permanent here, so the log line below is written
					// only after a successful commit.
					transaction.Commit();
				}
                // FormatInvariant fills {0} with the version that was passed in, which is not
                // necessarily the version being upgraded to.
                Loggers.Shared.Information("バージョンアップに伴うデータ定義変更が行われました。- バージョン【{0}】".FormatInvariant(version));
			}
		}
		#endregion


        #region CreateTableAndIndexSqlForPageFeed
        /// <summary>
        /// テーブル作成、インデックス作成
        /// </summary>
        /// <param name="version">バージョン情報</param>
        /// <param name="accounts">アカウント情報</param>
        /// <param name="isUpdate">DB処理有無</param>
        public static void CreateTableAndIndexSqlForPageFeed(Version version, AccountInfo accounts, IsUpdateExecute isUpdate)
        {
            // Same version gate as the common-database steps, but this method runs against one
            // account at a time.
            if (!isUpdate(version))
            {
                // Returning here leaves this account's schema untouched.
                return;
            }

            // The connection comes from the account info, so each account's database is migrated
            // separately.
            using (SQLiteConnection db = CreateDatabaseConnection(accounts))
            {
                // No transaction is opened here, so if a statement fails, the statements before it
                // stay applied.
                db.Open();

                //テーブル作成
                using (SQLiteCommand cmd = db.CreateCommand())
                {
                    //アカウントデータDBにテーブルを作成する
                    cmd.CommandText +=
                        @"
CREATE TABLE IF NOT EXISTS PageFeedEntitiesUndo (
	saveId	INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,
	id	INT NOT NULL,
	accountId	LONG,
	pageFeedId	LONG,
	pageFeedName	TEXT,
	representativeUrl	TEXT,
	approvalStatus	INT,
	disapprovalReasonCodes	TEXT,
	entityCount	INT,
	approvedCount	INT,
	approvedWithReviewCount	INT,
	reviewCount	INT,
	preDisapprovedCount	INT,
	postDisapprovedCount	INT,
	pageFeedTrackId	LONG,
	dlDate	TEXT,
	shape	INT,
	status	INT,
	reflectedDate	TEXT,
	errorBit	INT DEFAULT 0,
	errorColumnInfo	INT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS PageFeedEntitiesRedo (
	saveId	INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,
	id	INT NOT NULL,
	accountId	LONG,
	pageFeedId	LONG,
	pageFeedName	TEXT,
	representativeUrl	TEXT,
	approvalStatus	INT,
	disapprovalReasonCodes	TEXT,
	entityCount	INT,
	approvedCount	INT,
	approvedWithReviewCount	INT,
	reviewCount	INT,
	preDisapprovedCount	INT,
	postDisapprovedCount	INT,
	pageFeedTrackId	LONG,
	dlDate	TEXT,
	shape	INT,
	status	INT,
	reflectedDate	TEXT,
	errorBit	INT DEFAULT 0,
	errorColumnInfo	INT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS PageFeedEntities (
	id	INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,
	accountId	LONG NOT NULL,
	pageFeedId	LONG NOT NULL,
	pageFeedName	TEXT,
	representativeUrl	TEXT,
	approvalStatus	INT,
	disapprovalReasonCodes	TEXT,
	entityCount	INT,
	approvedCount	INT,
	approvedWithReviewCount	INT,
	reviewCount	INT,
	preDisapprovedCount	INT,
	postDisapprovedCount	INT,
	pageFeedTrackId	LONG,
	dlDate	TEXT,
	shape	INT,
	status	INT,
	reflectedDate	TEXT,
	errorBit	INT DEFAULT 0,
	errorColumnInfo	INT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS PageFeedAssociationsUndo (
	saveId	INTEGER PRIMARY KEY AUTOINCREMENT,
	id	INT NOT NULL,
	accountId	LONG NOT NULL,
	campaignId	LONG,
	adGroupId	LONG,
	criterionId	LONG,
	componentType	INT NOT NULL,
	excluded	INT,
	userStatus	INT,
	maxCpc	LONG DEFAULT 0,
	operand1	INT,
	argument1	TEXT,
	operand2	INT,
	argument2	TEXT,
	operand3	INT,
	argument3	TEXT,
	criterionTrackId	LONG,
	shape	INT,
	status	INT,
	errorBit	INT,
	dlDate	TEXT,
	reflectedDate	TEXT,
	errorColumnInfo	INT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS PageFeedAssociationsRedo (
	saveId	INTEGER PRIMARY KEY AUTOINCREMENT,
	id	INT NOT NULL,
	accountId	LONG NOT NULL,
	campaignId	LONG,
	adGroupId	LONG,
	criterionId	LONG,
	componentType	INT NOT NULL,
	excluded	INT,
	userStatus	INT,
	maxCpc	LONG DEFAULT 0,
	operand1	INT,
	argument1	TEXT,
	operand2	INT,
	argument2	TEXT,
	operand3	INT,
	argument3	TEXT,
	criterionTrackId	LONG,
	shape	INT,
	status	INT,
	errorBit	INT,
	dlDate	TEXT,
	reflectedDate	TEXT,
	errorColumnInfo	INT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS PageFeedAssociations (
	id	INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,
	accountId	LONG NOT NULL,
	campaignId	LONG,
	adGroupId	LONG,
	criterionId	LONG,
	componentType	INT NOT NULL,
	excluded	INT,
	userStatus	INT,
	maxCpc	LONG DEFAULT 0,
	operand1	INT,
	argument1	TEXT,
	operand2	INT,
	argument2	TEXT,
	operand3	INT,
	argument3	TEXT,
	criterionTrackId	LONG,
	shape	INT,
	status	INT,
	errorBit	INT DEFAULT 0,
	dlDate	TEXT,
	reflectedDate	TEXT,
	errorColumnInfo	INT DEFAULT 0
);";

                    //インデックス作成
                    //指定したデータ集合に、インデックスを作成する
                    cmd.CommandText +=
                        @"
CREATE INDEX IF NOT EXISTS PageFeedEntities_IX2 
    ON PageFeedEntities (pageFeedName);

CREATE UNIQUE INDEX IF NOT EXISTS PageFeedEntities_IX1
    ON PageFeedEntities (pageFeedId);

CREATE INDEX IF NOT EXISTS PageFeedEntitiesUndo_IX2
    ON PageFeedEntitiesUndo (id);

CREATE INDEX IF NOT EXISTS PageFeedEntitiesUndo_IX1
    ON PageFeedEntitiesUndo (pageFeedId);

CREATE INDEX IF NOT EXISTS PageFeedEntitiesRedo_IX2 
    ON PageFeedEntitiesRedo (id);

CREATE INDEX IF NOT EXISTS PageFeedEntitiesRedo_IX1
    ON PageFeedEntitiesRedo (pageFeedId);

CREATE INDEX IF NOT EXISTS PageFeedAssociations_IX3
    ON PageFeedAssociations (criterionId, componentType);

CREATE INDEX IF NOT EXISTS PageFeedAssociations_IX2
    ON PageFeedAssociations (adGroupId, status);

CREATE INDEX IF NOT EXISTS PageFeedAssociations_IX1
    ON PageFeedAssociations (campaignId, componentType, adGroupId, criterionId, status);

CREATE INDEX IF NOT EXISTS PageFeedAssociationsUndo_IX1
    ON PageFeedAssociationsUndo (id);

CREATE INDEX IF NOT EXISTS PageFeedAssociationsRedo_IX1
    ON PageFeedAssociationsRedo (id);";

                    //トリガ定義の変更
                    //AdGroupEntitiesのcampaignIdにUpdateトリガをはる
                    cmd.CommandText +=
                        @"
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
		PageFeedAssociations 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;
	
	UPDATE 
		PageFeedAssociationsRedo 
	SET
		campaignId = NEW.campaignId
	WHERE
		campaignId = OLD.campaignId
		AND adGroupId = OLD.adGroupId;
	
	UPDATE 
		PageFeedAssociationsUndo 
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
                    // Tables, then indexes, then the trigger run in that order within one text;
                    // the indexes need the tables, and the trigger body updates the new
                    // PageFeedAssociations tables. CREATE ... IF NOT EXISTS makes table and index
                    // creation repeatable, while the trigger is dropped and recreated so its newer
                    // body always replaces an older one. For example, moving an ad group's
                    // campaignId from 100 to 200 rewrites campaignId 100 to 200 in every listed
                    // table for that adGroupId; an UPDATE that keeps the same campaignId is
                    // skipped by the WHEN clause.
                    cmd.ExecuteNonQuery();
                }
                // The account id is added to the log so that each account's migration shows up as
                // its own entry.
                Loggers.Shared.Information("バージョンアップに伴うデータ定義変更が行われました。- バージョン【{0}】- アカウントID【{1}】".FormatInvariant(version, accounts.Id));
            }
        }
        #endregion

        #region AlterTableAddColumnPageFeedIds

        /// <summary>
        /// AlterTable-Add Column処理文
        /// </summary>
        /// <returns>AlterTable-Add Column処理文</returns>
        public static string AlterTableAddColumn_9_2_0()
        {
            // Only CampaignEntities and its Redo/Undo copies receive the pageFeedIds column; the
            // text is returned and not executed here.
            return AlterTableAddColumnPageFeedIds("CampaignEntities");
        }

        /// <summary>
        /// AlterTable-Add Column [pageFeedIds] as TEXT
        /// </summary>
        /// <param name="tableName">対象テーブル名</param>
        public static string AlterTableAddColumnPageFeedIds(string tableName)
        {
            // Starting from an empty string means the result is just the concatenation of the
            // three per-table statements.
            string sql = string.Empty;
            // A base name of "CampaignEntities" yields CampaignEntities, CampaignEntitiesRedo and
            // CampaignEntitiesUndo, in that order.
            string[] tableNames = { tableName, tableName + "Redo", tableName + "Undo" };
            // Aggregate appends the statement text for each table in array order, each adding a
            // TEXT column named pageFeedIds.
            sql = tableNames.Aggregate(sql, (current, table) => current +
                    AlterTableAddColumnForOneTableOneColumn(table, "pageFeedIds", "TEXT"));

            // The same column is added to the live table and both history tables, which keeps
            // their layouts matching.
            return sql;
        }
        #endregion

        #region Update_9_5_0

        /// <summary>
        /// システム初期化
        /// </summary>
        /// <returns>システム初期化</returns>
        public static bool IsUpdateAd_9_5_0(Version version)
        {
            if (version >= new Version(9, 5, 0, 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ReportDetailsのcomColSelect更新
        /// </summary>
        /// <returns>カラム選択肢文字列</returns>
        public static string UpdateComColSelectForReportDetailsToCommonDb()
        {
            // For report code 17, the characters at positions 36 and 37 of comColSelect are
            // replaced with "01". SQLite counts from 1, and a start of 0 with length 36 yields
            // only the first 35 characters; the tail starts at position 38. For a 40-character
            // value, this gives 35 characters, then "01", then characters 38 to 40, so the total
            // is still 40. The statement is only returned, not executed.
            return @"
UPDATE ReportDetails
SET comColSelect = SUBSTR(comColSelect, 0, 36) || '01' || SUBSTR(comColSelect, 38, LENGTH(comColSelect)-36)
WHERE reportCode = 17
;";
        }
        #endregion

        #region CreateTableReportFilter
        /// <summary>
        /// テーブル作成
        /// </summary>
        /// <param name="version">バージョン情報</param>
        /// <param name="isUpdate">DB処理有無</param>
        public static void CreateTableSqlForReportFilter(Version version, IsUpdateExecute isUpdate)
        {
            // The version gate is the same as in the other steps; the report filter table lives in
            // the common database, not in account databases.
            if (!isUpdate(version))
            {
                // Skipping here leaves any existing ReportFilter table as it is.
                return;
            }

            // A common-database connection, as in the grid-layout methods, but no static database
            // is attached because nothing is read from it.
            using (SQLiteConnection db = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                // There is no transaction, since the text holds a single CREATE TABLE statement.
                db.Open();

                //テーブル作成
                using (SQLiteCommand cmd = db.CreateCommand())
                {
                    // Unlike the page-feed and label tables, this statement has no IF NOT EXISTS,
                    // so SQLite raises an error if ReportFilter already exists. Every column is
                    // NOT NULL, so a row needs all five values.
                    cmd.CommandText +=
                        @"
CREATE TABLE ReportFilter (
    reportCode INT not null
  , columnCode INT not null
  , sortOrder INT not null
  , value TEXT not null
  , reportOperator INT not null
) ;
";
                    // No log line follows this statement, unlike the other execute-style steps.
                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion


        #region Update_9_6_0
        /// <summary>
        /// システム初期化
        /// </summary>
        /// <returns>システム初期化</returns>
        public static bool IsUpdateAd_9_6_0(Version version)
        {
            if (version >= new Version(9, 6, 0, 0))
            {
                return false;
            }
            // Anything earlier, including every 9.5 build, gets the update.
            return true;
        }

		/// <summary>
		/// システム初期化
		/// </summary>
		/// <param name="version">バージョン情報</param>
		/// <param name="isUpdate">DB処理有無</param>
		public static void GetReplaceSQLForAppMigration9_6_0(Version version, IsUpdateExecute isUpdate)
		{
			// If the delegate reports that the step is not needed, no connection is opened.
			if (!isUpdate(version))
			{
				// An early exit skips the attach, the transaction and the log line alike.
				return;
			}

			//トランザクションの開始
			using (SQLiteConnection db = DatabaseUtility.CreateDatabaseConnection(DatabaseType.CommonDb))
			{
				// The grid display styles changed below live in the common database.
				db.Open();

				//ストラクチャDBへのアタッチ
				using (SQLiteCommand cmd = db.CreateCommand())
				{
					// Again the attach happens before the transaction starts; the alias must be
					// "static" to match the FROM clause in the reset statement.
					cmd.CommandText = @"ATTACH @staticPath AS static";
					// The path is built the same way as in the 9.2 step: the file name of the
					// static database joined to the data directory.
					cmd.Parameters.AddWithValue("@staticPath",
							Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(DatabaseUtility.staticDatabaseFileName)));
					// Once executed, the attachment lasts for the rest of this connection, which
					// covers the transaction below.
					cmd.ExecuteNonQuery();
				}


				// Deleting, copying and hiding commit as one unit, so a failure leaves the grid
				// settings as they were before.
				using (SQLiteTransaction transaction = db.BeginTransaction())
				{
					// A fresh command is used because the attach command has already been
					// disposed.
					using (SQLiteCommand cmd = db.CreateCommand())
					{
						// The pattern matches the 9.2 step but covers a different set of five
						// grids. Their rows are deleted, refilled from
						// static.DefaultGridDisplayStyles, and then the listed gridIds are set
						// invisible. Both CampaignViewEntities and AdGroupViewEntities are reset
						// again here, so anything a user changed in them since 9.2 returns to the
						// defaults.
						cmd.CommandText =
						@"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName IN (
		'CampaignViewEntities'
	,	'AdGroupViewEntities'
    ,   'AdGroupAdEntities'
    ,   'AdGroupViewCriterion'
    ,   'LabelViewEntities'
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
    ,   'AdGroupAdEntities'
    ,   'AdGroupViewCriterion'
    ,   'LabelViewEntities'
	)
;

UPDATE 
    GridDisplayStyles
SET 
    visible = 0
WHERE 
    gridId IN 
(
      85
    , 710
    , 716
    , 722  
    , 783  
    , 784
    , 785  
    , 786
    , 787
    , 809 
    , 810 
    , 811
    , 812
    , 965
    , 966
    , 967
    , 968
    , 969
)
;";
						// Every statement in the text runs through this single call inside the
						// open transaction.
						cmd.ExecuteNonQuery();
					}
					// Without this Commit, disposing the transaction would roll back the delete,
					// copy and hide steps.
					transaction.Commit();
				}
                // The log line is reached only after a successful commit.
                Loggers.Shared.Information("バージョンアップに伴うデータ定義変更が行われました。- バージョン【{0}】".FormatInvariant(version));
			}
		}
        #endregion

        #region CreateTableAndIndexSqlForLabel
        /// <summary>
        /// テーブル作成、インデックス作成
        /// </summary>
        /// <param name="version">バージョン情報</param>
        /// <param name="accounts">アカウント情報</param>
        /// <param name="isUpdate">DB処理有無</param>
        public static void CreateTableAndIndexSqlForLabel(Version version, AccountInfo accounts, IsUpdateExecute isUpdate)
        {
            // Per-account step, gated on the version just like the page-feed tables.
            if (!isUpdate(version))
            {
                // Returning here leaves this account's database unchanged.
                return;
            }

            // The account info selects which database receives the label tables.
            using (SQLiteConnection db = CreateDatabaseConnection(accounts))
            {
                // As with the page-feed step, the statements run without a transaction.
                db.Open();

                //テーブル作成
                using (SQLiteCommand cmd = db.CreateCommand())
                {
                    //アカウントデータDBにテーブルを作成する
                    cmd.CommandText +=
                        @"
CREATE TABLE IF NOT EXISTS LabelEntitiesUndo (
	saveId	INTEGER PRIMARY KEY AUTOINCREMENT,
	id	INT NOT NULL,
	accountId	LONG NOT NULL,
	labelId	LONG,
	labelName	TEXT NOT NULL,
	labelColor	TEXT,
	labelDescription	TEXT NOT NULL,
	shape	INT,
	status	INT,
	errorBit	INT DEFAULT 0,
	dlDate	TEXT,
	reflectedDate	TEXT
);
CREATE TABLE IF NOT EXISTS LabelEntitiesRedo (
	saveId	INTEGER PRIMARY KEY AUTOINCREMENT,
	id	INT NOT NULL,
	accountId	LONG NOT NULL,
	labelId	LONG,
	labelName	TEXT NOT NULL,
	labelColor	TEXT,
	labelDescription	TEXT NOT NULL,
	shape	INT,
	status	INT,
	errorBit	INT DEFAULT 0,
	dlDate	TEXT,
	reflectedDate	TEXT
);
CREATE TABLE IF NOT EXISTS LabelEntities (
	id	INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,
	accountId	LONG NOT NULL,
	labelId	LONG NOT NULL,
	labelName	TEXT NOT NULL,
	labelColor	TEXT,
	labelDescription	TEXT NOT NULL,
	labeledCampaign	LONG,
	labeledAdGroup	LONG,
	labeledAdGroupAd	LONG,
	labeledAdGroupCriterion	LONG,
	shape	INT,
	status	INT,
	errorBit	INT DEFAULT 0,
	dlDate	TEXT,
	reflectedDate	TEXT
);
CREATE TABLE IF NOT EXISTS LabelAssociationsUndo (
	saveId	INT NOT NULL,
	id	INT NOT NULL,
	componentType	INT NOT NULL,
	entityId	LONG NOT NULL,
	labelId	LONG NOT NULL,
	shape	INT,
	status	INT,
	errorBit	INT DEFAULT 0,
	dlDate	TEXT,
	reflectedDate	TEXT
);
CREATE TABLE IF NOT EXISTS LabelAssociationsRedo (
	saveId	INT NOT NULL,
	id	INT NOT NULL,
	componentType	INT NOT NULL,
	entityId	LONG NOT NULL,
	labelId	LONG NOT NULL,
	shape	INT,
	status	INT,
	errorBit	INT DEFAULT 0,
	dlDate	TEXT,
	reflectedDate	TEXT
);
CREATE TABLE IF NOT EXISTS LabelAssociations (
	id	INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,
	componentType	INT NOT NULL,
	entityId	LONG NOT NULL,
	labelId	LONG NOT NULL,
	shape	INT,
	status	INT,
	errorBit	INT DEFAULT 0,
	dlDate	TEXT,
	reflectedDate	TEXT
);
";

                    //インデックス作成
                    //指定したデータ集合に、インデックスを作成する
                    cmd.CommandText +=
                        @"
CREATE INDEX IF NOT EXISTS LabelEntities_IX3 ON LabelEntities (
	status
);
CREATE INDEX IF NOT EXISTS LabelEntities_IX2 ON LabelEntities (
	labelName
);
CREATE UNIQUE INDEX IF NOT EXISTS LabelEntities_IX1 ON LabelEntities (
	labelId
);
CREATE INDEX IF NOT EXISTS LabelEntitiesUndo_IX1 ON LabelEntitiesUndo (
	id
);
CREATE INDEX IF NOT EXISTS LabelEntitiesRedo_IX1 ON LabelEntitiesRedo (
	id
);
CREATE INDEX IF NOT EXISTS LabelAssociations_IX4 ON LabelAssociations (
	labelId
);
CREATE INDEX IF NOT EXISTS LabelAssociations_IX3 ON LabelAssociations (
	status
);
CREATE INDEX IF NOT EXISTS LabelAssociations_IX2 ON LabelAssociations (
	componentType,
	entityId
);
CREATE INDEX IF NOT EXISTS LabelAssociations_IX1 ON LabelAssociations (
	componentType,
	labelId,
	shape
);
CREATE INDEX IF NOT EXISTS LabelAssociationsUndo_IX4 ON LabelAssociationsUndo (
	saveId,
	componentType
);
CREATE INDEX IF NOT EXISTS LabelAssociationsUndo_IX3 ON LabelAssociationsUndo (
	componentType,
	entityId
);
CREATE INDEX IF NOT EXISTS LabelAssociationsUndo_IX2 ON LabelAssociationsUndo (
	id
);
CREATE INDEX IF NOT EXISTS LabelAssociationsUndo_IX1 ON LabelAssociationsUndo (
	saveId
);
CREATE INDEX IF NOT EXISTS LabelAssociationsRedo_IX4 ON LabelAssociationsRedo (
	saveId,
	componentType
);
CREATE INDEX IF NOT EXISTS LabelAssociationsRedo_IX3 ON LabelAssociationsRedo (
	componentType,
	entityId
);
CREATE INDEX IF NOT EXISTS LabelAssociationsRedo_IX2 ON LabelAssociationsRedo (
	id
);
CREATE INDEX IF NOT EXISTS LabelAssociationsRedo_IX1 ON LabelAssociationsRedo (
	saveId
);
";
                    // Creating tables before indexes in the same text lets each index find its
                    // table. IF NOT EXISTS makes a rerun harmless. In the label association
                    // Undo/Redo tables, saveId is a plain NOT NULL column rather than an
                    // autoincrement key, so whoever inserts rows has to supply it; the indexes on
                    // saveId there support lookups by it.
                    cmd.ExecuteNonQuery();
                }
                // Logs the account id alongside the version so that each account's migration can
                // be told apart.
                Loggers.Shared.Information("バージョンアップに伴うデータ定義変更が行われました。- バージョン【{0}】- アカウントID【{1}】".FormatInvariant(version, accounts.Id));
            }
        }
        #endregion


        #region AlterTableAddColumnLabelId

        /// <summary>
        /// AlterTable-Add Column処理文
        /// </summary>
        /// <returns>AlterTable-Add Column処理文</returns>
        public static string AlterTableAddColumn_9_6_0()
        {
            // The text is built by AlterTableAddColumnLabelId for the ErrorInfomation table and
            // returned without being executed.
            return AlterTableAddColumnLabelId("ErrorInfomation");
        }
        #endregion
    }
}
