/*
 * Holds the migration steps for the 7.1 to 7.5 releases, each guarded by a version predicate.
 * Steps on the common database attach the static database as "static" before starting a
 * transaction, then copy rows from static.DefaultGridDisplayStyles into GridDisplayStyles for
 * selected grids. Steps on an account database take an AccountInfo and create tables, indexes and
 * views or rewrite rows. Methods that return a string only build ALTER or UPDATE SQL for the
 * caller to run, and some of that SQL must run before a step that reads the new columns. Every
 * executing step returns without opening anything when its predicate is false, and commits only
 * after all of its SQL has run.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Text;

using ElraTra.DBAccess;

namespace ElraTra.DBAccess
{
    /// <summary>
    /// データベースのユーティリティメソッド
    /// </summary>
    public static partial class DatabaseUtility
    {
        #region メソッド
        #region Update_CampaignsEditor_7.1.0_GridColStyle
        /// <summary>
        /// DefaultGridDisplayStylesをGridDisplayStylesに反映する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        public static void UpdateGridDisplayStyle_AddFormCampaignViewEntities(Version version)
        {
            // 適用対象外であれば何もしない
            if (version.Major > 7)
            {
                // Any 8.x or later version is already past 7.1, whatever its minor number. Without
                // this check, 8.0 would pass the minor test below and run the step.
                return;
            }
            if (version.Major == 7 && version.Minor >= 1)
            {
                return;
            }

            // ATTACH must run before BeginTransaction, because SQLite does not allow ATTACH inside
            // a transaction. The static schema is then visible to the REPLACE below for the rest
            // of this connection.
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                // The connection must be open before the ATTACH command can run on it.
                conn.Open();

                // Only the file-name part of staticDatabaseFileName is used, combined with the
                // data directory. So the static database is always looked for in the data folder,
                // even if the field holds a folder.
                using (var command = conn.CreateCommand())
                {
                    // static DBをアタッチ
                    command.CommandText = string.Format(
                        "ATTACH \"{0}\" AS static",
                        Path.Combine(
                            DatabaseFilePathProperties.Instance.DataDirectoryPath,
                            Path.GetFileName(staticDatabaseFileName)));

                    command.ExecuteNonQuery();
                }

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // REPLACE overwrites the user's stored width, order and visibility for
                        // this grid with the defaults. Rows with a key that is not among the
                        // defaults stay as they were.
                        command.CommandText =
@"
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
WHERE gridName = 'AddFormCampaignViewEntities'
;
";
                        // This single REPLACE is the whole step, so the commit below writes either
                        // all default rows for this grid or none of them.
                        command.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
            }
        }
        #endregion
        #region Update_CampaignsEditor_7.1.1_AdAssetItemPin
        /// <summary>
        /// 特殊文言（Ad.CampaignType.OS）対応するマイグレーション対象か判定する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <returns>マイグレーション対象の場合：true　/　Falseの場合：false</returns>
        public static bool IsUpdateAd_CampaignType_OS(Version version)
        {
            if (version >= new Version(7, 1, 1, 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// DefaultGridDisplayStylesをGridDisplayStylesに反映する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        public static void UpdateGridDisplayStyle_CampaignType_OS(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            // The caller supplies the predicate, and this method only applies it to version. When
            // it returns false, the common database is not even opened.
            if (!isUpdate(version))
            {
                return;
            }

            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                using (var command = conn.CreateCommand())
                {
                    // static DBをアタッチ
                    command.CommandText = string.Format(
                        "ATTACH \"{0}\" AS static",
                        Path.Combine(
                            DatabaseFilePathProperties.Instance.DataDirectoryPath,
                            Path.GetFileName(staticDatabaseFileName)));

                    command.ExecuteNonQuery();
                }

                // Follows the same attach-then-transaction order as the 7.1.0 step. Here only the
                // rows of SetFormAdGroupOptionView are overwritten with their defaults.
                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText =
@"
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
WHERE dg.gridName = 'SetFormAdGroupOptionView'
;
";
                        command.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// テーブル・ビューの作成とインデックスを作成する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        /// <param name="accounts">連携するアカウント情報</param>
        public static void CreateViewTableAndIndex7_1_1(Version version, DatabaseUpdater.IsUpdateExecute isUpdate, AccountInfo accounts)
        {
            // Works on one account database per call, so the caller repeats it for each account
            // whose data needs the update.
            if (!isUpdate(version))
            {
                return;
            }

            using (var conn = CreateDatabaseConnection(accounts))
            {
                conn.Open();

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // The indexes are on (text, matchtype), but the views group by text alone,
                        // so the same text with different match types still counts as a duplicate.
                        // Example: a text in three rows, whatever their match types, gives one
                        // view row with cnt 3. A text in only one row gives no view row.
                        var builder = new StringBuilder();

                        // The CREATE statements have no IF NOT EXISTS, so running this twice on
                        // the same account database throws. The transaction then rolls back
                        // without committing.
                        builder.Append(
                            @"
-- インデックス追加
create index AdGroupCriterionEntities_IX5
  on AdGroupCriterionEntities(text,matchtype);

create index CampaignCriterionEntities_IX7
  on CampaignCriterionEntities(text,matchtype);

-- 重複対象外キーワードビュー
create view DuplicationNegativeKeywordView as 
SELECT
  text as DuplicationKeyword, 
  COUNT(*) cnt
FROM CampaignCriterionEntities
GROUP BY text
HAVING cnt > 1
;

-- 重複キーワードビュー
create view DuplicationKeywordView as 
SELECT
  text as DuplicationKeyword, 
  COUNT(*) cnt
FROM AdGroupCriterionEntities
GROUP BY text
HAVING cnt > 1
;
");

                        command.CommandText = builder.ToString();
                        // All five statements run through one ExecuteNonQuery, so they share the
                        // transaction below.
                        command.ExecuteNonQuery();
                    }

                    // Until this commit, other connections cannot see the new indexes and views.
                    // If an exception is thrown above, the commit is skipped and none of them
                    // remain.
                    transaction.Commit();
                }
            }
        }
        #endregion
        #region Update_CampaignsEditor_7.2.0_GridColStyle
        /// <summary>
        /// 7.2.0のCE本体用のアプリケーションバージョンの情報を取得する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <returns>マイグレーションを行う場合：true　/　マイグレーションを行わない場合：false</returns>
        public static bool IsUpdateAd_7_2_0(Version version)
        {
            if (version >= new Version(7, 2, 0, 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// DefaultGridDisplayStylesをGridDisplayStylesに反映する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        public static void GetReplaceSQLForAppMigration7_2_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            // One builder collects both statements of this step, so they run as one command inside
            // one transaction.
            StringBuilder builder = new StringBuilder();
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                using (var command = conn.CreateCommand())
                {
                    // static DBをアタッチ
                    command.CommandText = string.Format(
                        "ATTACH \"{0}\" AS static",
                        Path.Combine(
                            DatabaseFilePathProperties.Instance.DataDirectoryPath,
                            Path.GetFileName(staticDatabaseFileName)));

                    command.ExecuteNonQuery();
                }

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // DefaultGridDisplayStylesをGridDisplayStylesに反映する
                        builder.Append(
@"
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
	dg.gridname IN (
		'AccountSharedViewEntities'
	,	'SharedCriterionViewEntities'
	,	'CampaignSharedSetViewEntities'
	,	'AddShareListViewEntities'
	)
;
");
                        // Accountsテーブルにrankカラムを追加する
                        builder.Append(@"ALTER TABLE Accounts
ADD COLUMN
rank INT  default 0 not null;");
                        // The REPLACE and the ALTER run in one transaction, so a failing ALTER,
                        // such as when Accounts already has rank, also rolls back the grid
                        // defaults. SQLite needs a non-null default to add a NOT NULL column, and
                        // it fills every existing account row with that 0.
                        command.CommandText = builder.ToString();
                        command.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// 各テーブル情報を作成する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        /// <param name="accounts">連携するアカウント情報</param>
        public static void CreateTableViewTableIndex7_2_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate, AccountInfo accounts)
        {
            if (!isUpdate(version))
            {
                return;
            }

            // Opens the account database named by accounts. Every table, index and view below is
            // created there, not in the common database.
            using (var conn = CreateDatabaseConnection(accounts))
            {
                conn.Open();

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        var builder = new StringBuilder();

                        // In the Redo and Undo tables saveId is the key and id is an ordinary
                        // column, so one id can appear many times. In the main tables id is the
                        // key.
                        builder.Append(
@"
-- 共有対象外キーワード関連付け情報Redo
create table CampaignSharedSetEntitiesRedo (
  saveId INTEGER PRIMARY KEY AUTOINCREMENT not null
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , campaignId LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create index CampaignSharedSetEntitiesRedo_IX1
  on CampaignSharedSetEntitiesRedo(campaignId,sharedListId);

create index CampaignSharedSetEntitiesRedo_IX2
  on CampaignSharedSetEntitiesRedo(id);

create index CampaignSharedSetEntitiesRedo_IX3
  on CampaignSharedSetEntitiesRedo(sharedListId);

-- 共有対象外キーワード関連付け情報Undo
create table CampaignSharedSetEntitiesUndo (
  saveId INTEGER PRIMARY KEY AUTOINCREMENT not null
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , campaignId LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create index CampaignSharedSetEntitiesUndo_IX1
  on CampaignSharedSetEntitiesUndo(campaignId,sharedListId);

create index CampaignSharedSetEntitiesUndo_IX2
  on CampaignSharedSetEntitiesUndo(id);

create index CampaignSharedSetEntitiesUndo_IX3
  on CampaignSharedSetEntitiesUndo(sharedListId);

-- 共有対象外キーワード情報Redo
create table SharedCriterionEntitiesRedo (
  saveId INTEGER PRIMARY KEY AUTOINCREMENT not null
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , criterionId LONG
  , text TEXT
  , matchtype INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create index SharedCriterionEntitiesRedo_IX1
  on SharedCriterionEntitiesRedo(sharedListId);

create index SharedCriterionEntitiesRedo_IX2
  on SharedCriterionEntitiesRedo(id);

-- 共有対象外キーワード情報Undo
create table SharedCriterionEntitiesUndo (
  saveId INTEGER PRIMARY KEY AUTOINCREMENT not null
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , criterionId LONG
  , text TEXT
  , matchtype INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create index SharedCriterionEntitiesUndo_IX1
  on SharedCriterionEntitiesUndo(sharedListId);

create index SharedCriterionEntitiesUndo_IX2
  on SharedCriterionEntitiesUndo(id);

-- 対象外キーワード共有リスト情報Redo
create table AccountSharedEntitiesRedo (
  saveId INTEGER PRIMARY KEY AUTOINCREMENT not null
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , sharedListName TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create index AccountSharedEntitiesRedo_IX1
  on AccountSharedEntitiesRedo(sharedListId);

create index AccountSharedEntitiesRedo_IX2
  on AccountSharedEntitiesRedo(id);

-- 対象外キーワード共有リスト情報Undo
create table AccountSharedEntitiesUndo (
  saveId INTEGER PRIMARY KEY AUTOINCREMENT not null
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , sharedListName TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create index AccountSharedEntitiesUndo_IX1
  on AccountSharedEntitiesUndo(sharedListId);

create index AccountSharedEntitiesUndo_IX2
  on AccountSharedEntitiesUndo(id);

-- 共有対象外キーワード関連付け情報
create table CampaignSharedSetEntities (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , accountId LONG not null
  , sharedListId LONG not null
  , campaignId LONG not null
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create index CampaignSharedSetEntities_IX1
  on CampaignSharedSetEntities(campaignId,sharedListId);

create index CampaignSharedSetEntities_IX2
  on CampaignSharedSetEntities(sharedListId);

-- 共有対象外キーワード情報
create table SharedCriterionEntities (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , accountId LONG not null
  , sharedListId LONG not null
  , criterionId LONG not null
  , text TEXT
  , matchtype INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create index SharedCriterionEntities_IX1
  on SharedCriterionEntities(sharedListId,text,matchtype);

create unique index SharedCriterionEntities_IX2
  on SharedCriterionEntities(criterionId);

-- 対象外キーワード共有リスト情報
create table AccountSharedEntities (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , accountId LONG not null
  , sharedListId LONG not null
  , sharedListName TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
) ;

create unique index AccountSharedEntities_IX1
  on AccountSharedEntities(sharedListId);

create index AccountSharedEntities_IX2
  on AccountSharedEntities(sharedListName);

-- 共有対象外キーワード明細数
create view SharedCriterionCountView as 
SELECT COUNT(*) listingKeywordCount ,sharedListId
FROM SharedCriterionEntities
GROUP BY sharedListId;
");

                        // SharedCriterionEntities_IX2 and AccountSharedEntities_IX1 are unique, so
                        // inserting a second row with the same criterionId, or the same
                        // sharedListId, fails. SharedCriterionCountView gives one row per list: a
                        // list with three keyword rows yields listingKeywordCount 3 for its
                        // sharedListId, and a list with no keyword rows has no view row at all.
                        command.CommandText = builder.ToString();
                        command.ExecuteNonQuery();
                    }

                    // SQLite schema changes are part of the transaction, so all of these tables
                    // appear at this commit. If any CREATE failed, none of them exist afterwards.
                    transaction.Commit();
                }
            }
        }
        #endregion
        #region Update_CampaignsEditor_7.2.0_ErrorInfomation（追加カラムが1つだけの場合）
        /// <summary>
        /// テーブルに1カラムだけ追加したい場合、必要として使う
        /// </summary>
        /// <returns>sql</returns>
        public static string AlterTableAddColumnForSharedListIdAccountDB()
        {
            // Returns the SQL without running it; prefixing string.Empty leaves the text
            // unchanged. The caller decides where and when it runs.
            return string.Empty +
                    AlterTableAddColumnForOneTableOneColumn("ErrorInfomation", "sharedListId", "LONG");
        }
        #endregion
        #region Update_CampaignsEditor_7.2.0_GridColStyle(拡張機能の画面を使用できるように)
        /// <summary>
        /// DefaultGridDisplayStylesをGridDisplayStylesに反映する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        public static void GetReplaceSQLForAppMigration7_2_0_CalloutExtensions(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            // As in the other grid steps, the static database must be attached before the
            // transaction starts.
            StringBuilder builder = new StringBuilder();
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                using (var command = conn.CreateCommand())
                {
                    // static DBをアタッチ
                    command.CommandText = string.Format(
                        "ATTACH \"{0}\" AS static",
                        Path.Combine(
                            DatabaseFilePathProperties.Instance.DataDirectoryPath,
                            Path.GetFileName(staticDatabaseFileName)));

                    command.ExecuteNonQuery();
                }

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // DefaultGridDisplayStylesをGridDisplayStylesに反映する
                        builder.Append(
@"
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
	dg.gridname IN (
		'SetFormQuickLinkTelView'
	,	'BiddingStrategyViewEntities'
	,	'FeedItemCalloutTextViewEntities'
	,	'CalloutTextTabView'
	)
;

UPDATE
    GridDisplayStyles
SET
    visible = 0
WHERE
    gridId IN (872, 895, 913)
;
");
                        // The UPDATE runs after the REPLACE in the same batch, so rows with those
                        // three gridIds end up hidden even when their defaults say visible. If the
                        // order were reversed, the defaults would make them visible again.
                        command.CommandText = builder.ToString();
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }
        #endregion
        #region Update_CampaignsEditor_7.2.0_BiddingStrategy
        /// <summary>
        /// テーブルに1カラムだけ追加したい場合、必要として使う
        /// </summary>
        /// <returns>sql</returns>
        public static string AlterTableAddColumnSpendTargetAccountDB()
        {
            // Builds one ALTER that adds spendTarget as LONG to BiddingStrategy; nothing runs
            // here.
            return string.Empty +
                    AlterTableAddColumnForOneTableOneColumn("BiddingStrategy", "spendTarget", "LONG");
        }
        #endregion
        #region Update_CampaignsEditor_7.2.0_キーワード広告文_高度なマッチタイプ対応DL
        /// <summary>
        /// 「キーワード広告文：高度なマッチタイプ対応DL」対応するSQLを作る
        /// </summary>
        /// <returns>sql</returns>
        public static string AlterTableAddColumnDlAdvancedAccountDB()
        {
            // The main table, Undo and Redo each get dlAdvanced as INT, so all three keep the same
            // columns. The SQL is returned, not run.
            var builder = new StringBuilder();

            builder.Append(string.Empty + AlterTableAddColumnForOneTableOneColumn("AdGroupCriterionEntities", "dlAdvanced", "INT"));
            builder.Append(AlterTableAddColumnForOneTableOneColumn("AdGroupCriterionEntitiesUndo", "dlAdvanced", "INT"));
            builder.Append(AlterTableAddColumnForOneTableOneColumn("AdGroupCriterionEntitiesRedo", "dlAdvanced", "INT"));

            return builder.ToString();
        }

        /// <summary>
        /// This must run after the columns from AlterTableAddColumnDlAdvancedAccountDB exist, or
        /// the UPDATE fails. It copies advanced into dlAdvanced for every row.
        /// </summary>
        public static string InitializeValue_dlAdvanced()
        {
            var builder = new StringBuilder();

            // カラムを新設した際に、元の値(advanced)を、DL値(dlAdvanced)にセット
            builder.Append(string.Empty + @"
UPDATE
    AdGroupCriterionEntities
SET
    dlAdvanced = advanced
;
");
            builder.Append(@"
UPDATE
    AdGroupCriterionEntitiesUndo
SET
    dlAdvanced = advanced
;
");
            builder.Append(@"
UPDATE
    AdGroupCriterionEntitiesRedo
SET
    dlAdvanced = advanced
;
");
            // The three UPDATEs have no WHERE clause, so every row gets its advanced value, null
            // included. Running the text again writes the same values.
            return builder.ToString();
        }
        #endregion
        #region Update_CampaignsEditor_7.2.0_ConversionTrackerテーブル作成
        /// <summary>
        /// ConversionTrackerテーブルを作成する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        /// <param name="accounts">連携するアカウント情報</param>
        public static void CreateTableConversionTrackerAccountDB(Version version, DatabaseUpdater.IsUpdateExecute isUpdate, AccountInfo accounts)
        {
            if (!isUpdate(version))
            {
                return;
            }

            using (var conn = CreateDatabaseConnection(accounts))
            {
                conn.Open();

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // The CREATE has no IF NOT EXISTS. An account database that already holds
                        // ConversionTracker makes ExecuteNonQuery throw, and nothing is committed.
                        var builder = new StringBuilder();

                        builder.Append(
@"
create table ConversionTracker (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , totalNumConvertedClicks LONG
  , totalNumConversionEvents LONG
  , totalConversionValue LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT default 0
  , errorBit INT default 0
) ;
");

                        command.CommandText = builder.ToString();
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }
        #endregion
        #region Update_CampaignsEditor_7.3.0_インプレッションのシェア_GridColStyle
        /// <summary>
        /// 7.3.0のCE本体用のアプリケーションバージョンの情報を取得する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <returns>マイグレーションを行う場合：true　/　マイグレーションを行わない場合：false</returns>
        public static bool IsUpdateAd_7_3_0(Version version)
        {
            if (version >= new Version(7, 3, 0, 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// DefaultGridDisplayStylesをGridDisplayStylesに反映する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        public static void GetReplaceSQLForAppMigration7_3_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            StringBuilder builder = new StringBuilder();
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                using (var command = conn.CreateCommand())
                {
                    // static DBをアタッチ
                    command.CommandText = string.Format(
                        "ATTACH \"{0}\" AS static",
                        Path.Combine(
                            DatabaseFilePathProperties.Instance.DataDirectoryPath,
                            Path.GetFileName(staticDatabaseFileName)));

                    command.ExecuteNonQuery();
                }

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // DefaultGridDisplayStylesをGridDisplayStylesに反映する
                        builder.Append(
@"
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
		'AdGroupViewEntities'
	)
AND
    dg.colName IN (
		'targetAllDisp'
	,	'targetAll'
    )
;

UPDATE
    GridDisplayStyles
SET
    visible = 0
WHERE
    gridId IN (591)
;
");
                        // The REPLACE is limited to two columns of AdGroupViewEntities, so the
                        // settings for that grid's other columns are kept. The UPDATE then hides
                        // gridId 591 whatever its default says.
                        command.CommandText = builder.ToString();
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }
        #endregion
        #region Update_CampaignsEditor_7.3.0_インプレッションのシェア_テーブル拡張
        /// <summary>
        /// 引数で渡されたテーブルに対応するカラムを生成する
        /// </summary>
        /// <returns>sql</returns>
        public static string AlterTableAddColumnTtargetAllAccountDB()
        {
            // Starts empty and grows by one ALTER per table. AdGroupEntities, AdGroupEntitiesRedo
            // and AdGroupEntitiesUndo each get targetAll as INT, giving three statements in that
            // order.
            var sql = string.Empty;
            // そのままデフォルト
            string radix = "AdGroupEntities";
            string[] table = { radix, radix + "Redo", radix + "Undo" };

            foreach (string tableName in table)
            {
                sql += AlterTableAddColumnForOneTableOneColumn(tableName, "targetAll", "INT");
            }
            // This SQL must have run before ReplaceIntoAllAccountDB. That REPLACE lists no
            // columns, so AdGroupEntities must have exactly the 28 selected columns in the same
            // order, with targetAll last.
            return sql;
        }

        /// <summary>
        /// テーブルにデフォルトとなる値を入れる
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="accounts">連携するアカウント情報</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        public static void ReplaceIntoAllAccountDB(Version version, AccountInfo accounts, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            // Works on one account database. Only ad groups with a matching association are
            // rewritten; all other rows stay untouched.
            using (var conn = CreateDatabaseConnection(accounts))
            {
                conn.Open();

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        var builder = new StringBuilder();

                        // The row matched in RetargetingListAssociations must have the smallest id
                        // of all that ad group's associations, whatever their componentType, so
                        // each ad group is rewritten at most once. If that first association is
                        // not componentType 2, not excluded = 0, or has a null targetAll, the ad
                        // group is left unchanged.
                        builder.Append(
@"
REPLACE INTO
    AdGroupEntities
SELECT 
    ADG.id
  , ADG.accountId
  , ADG.campaignId
  , ADG.adGroupId
  , ADG.adGroupName
  , ADG.userStatus
  , ADG.biddingStrategyType
  , ADG.keywordMaxCpc
  , ADG.dlDate
  , ADG.shape
  , ADG.status
  , ADG.reflectedDate
  , ADG.platformType
  , ADG.bidMultiplier
  , ADG.type
  , ADG.deleteFlag
  , ADG.errorColumnInfo
  , ADG.errorBit
  , ADG.adGroupTrackId
  , ADG.trackingUrl
  , ADG.customParameters
  , ADG.urlApprovalStatus
  , ADG.disapprovalReasonCodes
  , ADG.biddingStrategyId
  , ADG.dlBiddingStrategyType
  , ADG.reviewTrackingUrl
  , ADG.reviewCustomParameters
  , RLA.targetAll
FROM AdGroupEntities ADG 
INNER JOIN RetargetingListAssociations RLA 
ON ADG.adGroupId = RLA.adGroupId 
AND RLA.componentType = 2 
AND RLA.excluded = 0 
AND RLA.targetAll IS NOT NULL
WHERE NOT EXISTS  (
	SELECT  *
	FROM RetargetingListAssociations
	WHERE adGroupId = RLA.adGroupId
	AND id < RLA.id
)
;
");

                        // Example: ad group 10 has associations id 3 (componentType 2, excluded 0,
                        // targetAll 1) and id 7, so it gets targetAll 1. If id 3 had componentType
                        // 1 instead, id 7 would fail the NOT EXISTS test because 3 is lower, and
                        // ad group 10 would stay as it was. The rewritten row keeps the same
                        // ADG.id.
                        command.CommandText = builder.ToString();
                        command.ExecuteNonQuery();
                    }

                    // One commit covers the whole REPLACE, so either every qualifying ad group
                    // gets its targetAll or none does.
                    transaction.Commit();
                }
            }
        }
        #endregion
        #region Update_CampaignsEditor_7.4.0_レスポンシブ広告_GridColStyle
        /// <summary>
        /// 7.4.0のCE本体用のアプリケーションバージョンの情報を取得する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <returns>マイグレーションを行う場合：true　/　マイグレーションを行わない場合：false</returns>
        public static bool IsUpdateAd_7_4_0(Version version)
        {
            if (version >= new Version(7, 4, 0, 0))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// DefaultGridDisplayStylesをGridDisplayStylesに反映する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <param name="isUpdate">マイグレーション対象かを判定する関数</param>
        public static void GetReplaceSQLForAppMigration7_4_0(Version version, DatabaseUpdater.IsUpdateExecute isUpdate)
        {
            if (!isUpdate(version))
            {
                return;
            }

            StringBuilder builder = new StringBuilder();
            using (var conn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                conn.Open();

                using (var command = conn.CreateCommand())
                {
                    // static DBをアタッチ
                    command.CommandText = string.Format(
                        "ATTACH \"{0}\" AS static",
                        Path.Combine(
                            DatabaseFilePathProperties.Instance.DataDirectoryPath,
                            Path.GetFileName(staticDatabaseFileName)));

                    command.ExecuteNonQuery();
                }

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        // GridStyleから既存値の削除
                        builder.Append(
@"
DELETE
  FROM
    GridDisplayStyles
WHERE
    gridName IN (
		'AdGroupAdEntities'
	)
;
");

                        // DefaultGridDisplayStylesをGridDisplayStylesに反映する
                        builder.Append(
@"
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
		'AdGroupAdEntities'
	)
;
");
                        // Unlike the other grid steps, this one first deletes every stored row of
                        // AdGroupAdEntities. Settings for columns missing from the defaults are
                        // therefore removed rather than left behind, and the REPLACE restores only
                        // the default columns, all within one transaction.
                        command.CommandText = builder.ToString();
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }
        #endregion
        #region Update_CampaignsEditor_7.4.0_レスポンシブ広告_テーブル拡張
        /// <summary>
        /// 引数で渡されたテーブルに対応するカラムを生成する
        /// </summary>
        /// <returns>sql</returns>
        public static string AlterTableAddColumnETAAccountDB()
        {
            // AdGroupAdEntities, AdGroupAdEntitiesRedo and AdGroupAdEntitiesUndo each get
            // headline1, headline2, description, path1 and path2 as TEXT. That makes fifteen ALTER
            // statements, with all five for one table before the next table.
            var sql = string.Empty;
            // そのままデフォルト
            string radix = "AdGroupAdEntities";
            string[] table = { radix, radix + "Redo", radix + "Undo" };

            foreach (string tableName in table)
            {
                sql += AlterTableAddColumnForOneTableOneColumn(tableName, "headline1", "TEXT");
                sql += AlterTableAddColumnForOneTableOneColumn(tableName, "headline2", "TEXT");
                sql += AlterTableAddColumnForOneTableOneColumn(tableName, "description", "TEXT");
                sql += AlterTableAddColumnForOneTableOneColumn(tableName, "path1", "TEXT");
                sql += AlterTableAddColumnForOneTableOneColumn(tableName, "path2", "TEXT");
            }
            return sql;
        }
        #endregion
#region Update_CampaignsEditor_7.5.0_公開コードを整備
/// <summary>
        /// 7.5.0のCE本体用のアプリケーションバージョンの情報を取得する
        /// </summary>
        /// <param name="version">比較するCE本体のバージョン</param>
        /// <returns>マイグレーションを行う場合：true　/　マイグレーションを行わない場合：false</returns>
        public static bool IsUpdateAd_7_5_0(Version version)
        {
            if (version >= new Version(7, 5, 0, 0))
            {
                return false;
            }
            return true;
        }
        #endregion

        #endregion
    }
}
