using CommonLibrary;
using Dapper;
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using ElraTra.DBAccess;

namespace ElraTra.DBAccess
{
    public static partial class DatabaseUtility
    {
#region * VIEWのSQL文の作成

        /// <summary>
        /// View作成のためのSQL文を返す
        /// ※一見のみListViewの作成
        /// </summary>
        /// <returns>view作成SQL</returns>
        private static string GetCreateViewSQLForDynamicAdsListView()
        {
            // MAIN_FF groups FeedFolder rows by folder id and name, taking the smallest id and the
            // largest shape, status, dates and errorBit, so a folder whose rows have status 1 and
            // 3 shows 3; one folder id stored under two names gives two view rows.
            String createViewSQL = String.Empty;
            // The view turns FeedFolder's one-row-per-column layout into one row per folder, with
            // up to twenty attribute names as ColName01 to ColName20. Example: a folder with
            // columnNo 1, 2 and 3 gets ColName01 to ColName03 filled and ColName04 to ColName20
            // NULL. LEFT JOIN keeps a folder even when a column number is absent. A columnNo above
            // 20 never appears in the view.
            createViewSQL +=
            "\r\n" +
            "CREATE VIEW IF NOT EXISTS DynamicAdsListView as \r\n" +
            "SELECT \r\n" +
            "  MAIN_FF.[id],\r\n" +
            "  MAIN_FF.[feedFolderId],\r\n" +
            "  MAIN_FF.[feedFolderName],\r\n" +
            "  MAIN_FF.[shape],\r\n" +
            "  MAIN_FF.[status],\r\n" +
            "  MAIN_FF.[dlDate],\r\n" +
            "  MAIN_FF.[reflectedDate],\r\n" +
            "  MAIN_FF.[errorBit],\r\n" +
            "  F01.[ColName] AS ColName01,\r\n" +
            "  F02.[ColName] AS ColName02,\r\n" +
            "  F03.[ColName] AS ColName03,\r\n" +
            "  F04.[ColName] AS ColName04,\r\n" +
            "  F05.[ColName] AS ColName05,\r\n" +
            "  F06.[ColName] AS ColName06,\r\n" +
            "  F07.[ColName] AS ColName07,\r\n" +
            "  F08.[ColName] AS ColName08,\r\n" +
            "  F09.[ColName] AS ColName09,\r\n" +
            "  F10.[ColName] AS ColName10,\r\n" +
            "  F11.[ColName] AS ColName11,\r\n" +
            "  F12.[ColName] AS ColName12,\r\n" +
            "  F13.[ColName] AS ColName13,\r\n" +
            "  F14.[ColName] AS ColName14,\r\n" +
            "  F15.[ColName] AS ColName15,\r\n" +
            "  F16.[ColName] AS ColName16,\r\n" +
            "  F17.[ColName] AS ColName17,\r\n" +
            "  F18.[ColName] AS ColName18,\r\n" +
            "  F19.[ColName] AS ColName19,\r\n" +
            "  F20.[ColName] AS ColName20\r\n" +
            "FROM\r\n" +
            "(\tSELECT \r\n" +
            "\tMIN([FeedFolder].[id]) AS [id],\r\n" +
            "\t[FeedFolder].[feedFolderId] AS [feedFolderId],\r\n" +
            "\t[FeedFolder].[feedFolderName] AS [feedFolderName],\r\n" +
            "\tMAX([FeedFolder].[shape]) AS [shape],\r\n" +
            "\tMAX([FeedFolder].[status]) AS [status],\r\n" +
            "\tMAX([FeedFolder].[dlDate]) AS [dlDate],\r\n" +
            "\tMAX([FeedFolder].[reflectedDate]) AS [reflectedDate],\r\n" +
            "\tMAX([FeedFolder].[errorBit]) AS [errorBit]\r\n" +
            "\tFROM [FeedFolder]\r\n" +
            "\tGROUP BY \r\n" +
            "\t[FeedFolder].[feedFolderId],\r\n" +
            "\t[FeedFolder].[feedFolderName]\r\n" +
            ") MAIN_FF \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 1  GROUP BY [feedFolderId]) F01 ON MAIN_FF.[feedFolderId] = F01.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 2  GROUP BY [feedFolderId]) F02 ON MAIN_FF.[feedFolderId] = F02.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 3  GROUP BY [feedFolderId]) F03 ON MAIN_FF.[feedFolderId] = F03.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 4  GROUP BY [feedFolderId]) F04 ON MAIN_FF.[feedFolderId] = F04.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 5  GROUP BY [feedFolderId]) F05 ON MAIN_FF.[feedFolderId] = F05.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 6  GROUP BY [feedFolderId]) F06 ON MAIN_FF.[feedFolderId] = F06.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 7  GROUP BY [feedFolderId]) F07 ON MAIN_FF.[feedFolderId] = F07.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 8  GROUP BY [feedFolderId]) F08 ON MAIN_FF.[feedFolderId] = F08.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 9  GROUP BY [feedFolderId]) F09 ON MAIN_FF.[feedFolderId] = F09.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 10 GROUP BY [feedFolderId]) F10 ON MAIN_FF.[feedFolderId] = F10.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 11 GROUP BY [feedFolderId]) F11 ON MAIN_FF.[feedFolderId] = F11.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 12 GROUP BY [feedFolderId]) F12 ON MAIN_FF.[feedFolderId] = F12.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 13 GROUP BY [feedFolderId]) F13 ON MAIN_FF.[feedFolderId] = F13.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 14 GROUP BY [feedFolderId]) F14 ON MAIN_FF.[feedFolderId] = F14.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 15 GROUP BY [feedFolderId]) F15 ON MAIN_FF.[feedFolderId] = F15.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 16 GROUP BY [feedFolderId]) F16 ON MAIN_FF.[feedFolderId] = F16.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 17 GROUP BY [feedFolderId]) F17 ON MAIN_FF.[feedFolderId] = F17.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 18 GROUP BY [feedFolderId]) F18 ON MAIN_FF.[feedFolderId] = F18.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 19 GROUP BY [feedFolderId]) F19 ON MAIN_FF.[feedFolderId] = F19.[feedFolderId] \r\n" +
            "\tLEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 20 GROUP BY [feedFolderId]) F20 ON MAIN_FF.[feedFolderId] = F20.[feedFolderId]\r\n" +
            ";";

            // Each Fnn subquery keeps one row per folder for its column number, and where several
            // rows share that number SQLite takes the name from one of them. Because the statement
            // is IF NOT EXISTS, a database that already holds DynamicAdsListView keeps its old
            // definition when this text changes.
            return createViewSQL;
        }
#endregion * VIEWのSQL文の作成

#region * テーブルの作成

        /// <summary>
        /// テーブル作成のためのSQLを返す（CommonDbファイル）
        /// </summary>
        /// <returns>テーブル作成SQL（CommonDbファイル）</returns>
        private static String CreateTableForRetargetingList()
        {
            // The scripts are joined into one string, so each piece must end its statements with a
            // semicolon. Every statement uses IF NOT EXISTS, so running the whole script again on
            // an existing database leaves current tables and indexes in place.
            String createTableSQL = String.Empty;
            // Only text is built here, and no database is touched until a caller runs the script.
            // Since each CREATE is IF NOT EXISTS, a column added to one of these definitions never
            // reaches an existing table, which needs an ALTER like those further down.
            createTableSQL += GetCreateTableSQLForRetargetingListEntities();
            createTableSQL += GetCreateTableSQLForRetargetingListEntitiesRedo();
            createTableSQL += GetCreateTableSQLForRetargetingListEntitiesUndo();

            // Each group follows the same order: main table, then Redo, then Undo. No statement
            // refers to another table, so the order carries no dependency.
            createTableSQL += GetCreateTableSQLForRetargetingListRuleGroup();
            createTableSQL += GetCreateTableSQLForRetargetingListRuleGroupRedo();
            createTableSQL += GetCreateTableSQLForRetargetingListRuleGroupUndo();

            createTableSQL += GetCreateTableSQLForRetargetingListLogicalGroup();
            createTableSQL += GetCreateTableSQLForRetargetingListLogicalGroupRedo();
            createTableSQL += GetCreateTableSQLForRetargetingListLogicalGroupUndo();

            createTableSQL += GetCreateTableSQLForRetargetingListAssociations();
            createTableSQL += GetCreateTableSQLForRetargetingListAssociationsRedo();
            createTableSQL += GetCreateTableSQLForRetargetingListAssociationsUndo();

            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListEntitiesテーブルを作成する
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListEntities()
        {
            // accountId, targetListId and targetListType are NOT NULL. An insert without them
            // fails. The errorBit column defaults to 0 when omitted.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListEntities (\r\n" +
            "  id INTEGER PRIMARY KEY AUTOINCREMENT not null\r\n" +
            "  , accountId LONG not null\r\n" +
            "  , agreeDate TEXT\r\n" +
            "  , reviewStatus INT\r\n" +
            "  , reviewRequestDate TEXT\r\n" +
            "  , targetListId LONG not null\r\n" +
            "  , targetListType INT not null\r\n" +
            "  , targetListName TEXT\r\n" +
            "  , targetListDescription TEXT\r\n" +
            "  , reachStorageStatus INT\r\n" +
            "  , reachStorageSpan LONG\r\n" +
            "  , reach LONG\r\n" +
            "  , snippet TEXT\r\n" +
            "  , isAllVisitor INT\r\n" +
            "  , isDateSpecific INT\r\n" +
            "  , startDate TEXT\r\n" +
            "  , endDate TEXT\r\n" +
            "  , dlStartDate TEXT\r\n" +
            "  , dlEndDate TEXT\r\n" +
            "  , shape INT\r\n" +
            "  , status INT\r\n" +
            "  , errorBit INT default 0\r\n" +
            "  , dlDate TEXT\r\n" +
            "  , reflectedDate TEXT\r\n" +
            ");\r\n";

            // IX1 is UNIQUE on targetListId, so a second row with the same list id is rejected.
            // Writers that may meet an existing list must update or replace rather than insert.
            createTableSQL +=
            "\r\n" +
            "\r\n" +
            "CREATE UNIQUE INDEX IF NOT EXISTS RetargetingListEntities_IX1\r\n" +
            "  on RetargetingListEntities(targetListId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListEntities_IX2\r\n" +
            "  on RetargetingListEntities(targetListName);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListEntities_IX3\r\n" +
            "  on RetargetingListEntities(status);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListEntities_IX4\r\n" +
            "  on RetargetingListEntities(targetListType,reviewStatus);\r\n" +
            "";

            // The id column is declared exactly INTEGER PRIMARY KEY, so it is the rowid, and with
            // AUTOINCREMENT SQLite never reuses an id freed by a deleted row. Columns typed LONG
            // get numeric affinity under SQLite's type rules, because the name holds none of INT,
            // CHAR, TEXT, BLOB or the real-number words, and whole numbers in them are still
            // stored as integers.
            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListEntitiesRedoテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListEntitiesRedo()
        {
            // In the history tables, saveId is the autoincrement key and id is the entity row id.
            // One entity row can therefore have many saved snapshots. All columns except id may be
            // NULL, so a snapshot can hold a partial row.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListEntitiesRedo (\r\n" +
            "  saveId INTEGER PRIMARY KEY AUTOINCREMENT\r\n" +
            "  , id INT not null\r\n" +
            "  , accountId LONG\r\n" +
            "  , agreeDate TEXT\r\n" +
            "  , reviewStatus INT\r\n" +
            "  , reviewRequestDate TEXT\r\n" +
            "  , targetListId LONG\r\n" +
            "  , targetListType INT\r\n" +
            "  , targetListName TEXT\r\n" +
            "  , targetListDescription TEXT\r\n" +
            "  , reachStorageStatus INT\r\n" +
            "  , reachStorageSpan LONG\r\n" +
            "  , reach LONG\r\n" +
            "  , snippet TEXT\r\n" +
            "  , isAllVisitor INT\r\n" +
            "  , isDateSpecific INT\r\n" +
            "  , startDate TEXT\r\n" +
            "  , endDate TEXT\r\n" +
            "  , dlStartDate TEXT\r\n" +
            "  , dlEndDate TEXT\r\n" +
            "  , shape INT\r\n" +
            "  , status INT\r\n" +
            "  , errorBit INT\r\n" +
            "  , dlDate TEXT\r\n" +
            "  , reflectedDate TEXT\r\n" +
            ");\r\n";

            // The index on id serves lookups of snapshots for one entity row. It is not unique,
            // because the same id recurs across saves.
            createTableSQL += "\r\n" +
            "CREATE INDEX IF NOT EXISTS RetargetingListEntitiesRedo_IX1\r\n" +
            "  on RetargetingListEntitiesRedo(id);\r\n" +
            "";

            // Here id is typed INT rather than INTEGER PRIMARY KEY, so it is an ordinary column
            // that copies the entity id instead of allocating one.
            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListEntitiesUndoテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListEntitiesUndo()
        {
            // This table mirrors the Redo table column for column. Keep both in step.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListEntitiesUndo (\r\n" +
            "  saveId INTEGER PRIMARY KEY AUTOINCREMENT\r\n" +
            "  , id INT not null\r\n" +
            "  , accountId LONG\r\n" +
            "  , agreeDate TEXT\r\n" +
            "  , reviewStatus INT\r\n" +
            "  , reviewRequestDate TEXT\r\n" +
            "  , targetListId LONG\r\n" +
            "  , targetListType INT\r\n" +
            "  , targetListName TEXT\r\n" +
            "  , targetListDescription TEXT\r\n" +
            "  , reachStorageStatus INT\r\n" +
            "  , reachStorageSpan LONG\r\n" +
            "  , reach LONG\r\n" +
            "  , snippet TEXT\r\n" +
            "  , isAllVisitor INT\r\n" +
            "  , isDateSpecific INT\r\n" +
            "  , startDate TEXT\r\n" +
            "  , endDate TEXT\r\n" +
            "  , dlStartDate TEXT\r\n" +
            "  , dlEndDate TEXT\r\n" +
            "  , shape INT\r\n" +
            "  , status INT\r\n" +
            "  , errorBit INT\r\n" +
            "  , dlDate TEXT\r\n" +
            "  , reflectedDate TEXT\r\n" +
            ");\r\n";

            // SQLite index names share one namespace per database, so every copied index needs its
            // own name; with IF NOT EXISTS, reusing the Redo name would skip this index silently
            // instead of failing.
            createTableSQL += "\r\n" +
            "CREATE INDEX IF NOT EXISTS RetargetingListEntitiesUndo_IX1\r\n" +
            "  on RetargetingListEntitiesUndo(id);\r\n" +
            "";

            // Matching column order also matters to any INSERT … SELECT * between the Redo and
            // Undo tables, since that pairs columns by position.
            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListRuleGroupテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListRuleGroup()
        {
            // parentRowId, targetListId and ruleGroupId are required. The two indexes serve
            // lookups by parent row and by list plus rule group.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListRuleGroup (\r\n" +
            "  id INTEGER PRIMARY KEY AUTOINCREMENT not null\r\n" +
            "  , parentRowId INT not null\r\n" +
            "  , targetListId LONG not null\r\n" +
            "  , ruleGroupId LONG not null\r\n" +
            "  , urlKey INT\r\n" +
            "  , ruleType INT\r\n" +
            "  , ruleOperator INT\r\n" +
            "  , ruleValue TEXT\r\n" +
            ");\r\n";

            // IX2 leads with targetListId, so it also serves lookups by list alone, as SQLite can
            // use the left-most columns of a composite index.
            createTableSQL +=
            "\r\n" +
            "CREATE INDEX IF NOT EXISTS RetargetingListRuleGroup_IX1\r\n" +
            "  on RetargetingListRuleGroup(parentRowId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListRuleGroup_IX2\r\n" +
            "  on RetargetingListRuleGroup(targetListId,ruleGroupId);\r\n" +
            "";

            // parentRowId carries no foreign key, so the schema neither checks the parent row nor
            // deletes rule rows along with it.
            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListRuleGroupRedoテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListRuleGroupRedo()
        {
            // Unlike the entity history tables, saveId here is a plain NOT NULL INT, not a key.
            // Many rule rows share one saveId, and IX3 finds them together. The writer must supply
            // saveId, since nothing generates it.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListRuleGroupRedo (\r\n" +
            "  saveId INT not null\r\n" +
            "  , id INT not null\r\n" +
            "  , parentRowId INT not null\r\n" +
            "  , targetListId LONG\r\n" +
            "  , ruleGroupId LONG\r\n" +
            "  , urlKey INT\r\n" +
            "  , ruleType INT\r\n" +
            "  , ruleOperator INT\r\n" +
            "  , ruleValue TEXT\r\n" +
            ");\r\n";

            // Unlike the main table, targetListId is indexed alone here rather than together with
            // ruleGroupId.
            createTableSQL +=
            "\r\n" +
            "CREATE INDEX IF NOT EXISTS RetargetingListRuleGroupRedo_IX1\r\n" +
            "  on RetargetingListRuleGroupRedo(parentRowId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListRuleGroupRedo_IX2\r\n" +
            "  on RetargetingListRuleGroupRedo(targetListId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListRuleGroupRedo_IX3\r\n" +
            "  on RetargetingListRuleGroupRedo(saveId);\r\n" +
            "";

            // Since saveId is not a key, nothing stops two rows with the same saveId and id; the
            // writer decides which rows belong to a save.
            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListRuleGrouprUndoテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListRuleGroupUndo()
        {
            // Same shape and indexes as the Redo table, with saveId supplied by the writer.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListRuleGroupUndo (\r\n" +
            "  saveId INT not null\r\n" +
            "  , id INT not null\r\n" +
            "  , parentRowId INT not null\r\n" +
            "  , targetListId LONG\r\n" +
            "  , ruleGroupId LONG\r\n" +
            "  , urlKey INT\r\n" +
            "  , ruleType INT\r\n" +
            "  , ruleOperator INT\r\n" +
            "  , ruleValue TEXT\r\n" +
            ");\r\n";

            // These index names end in Undo so they do not collide with the Redo ones created
            // earlier in the same script.
            createTableSQL +=
            "\r\n" +
            "\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListRuleGroupUndo_IX1\r\n" +
            "  on RetargetingListRuleGroupUndo(parentRowId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListRuleGroupUndo_IX2\r\n" +
            "  on RetargetingListRuleGroupUndo(targetListId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListRuleGroupUndo_IX3\r\n" +
            "  on RetargetingListRuleGroupUndo(saveId);\r\n" +
            "";

            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListLogicalGroupテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListLogicalGroup()
        {
            // combinedTargetListId is required and has its own index, so rows can be found from
            // the list they combine as well as from the owning list.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListLogicalGroup (\r\n" +
            "  id INTEGER PRIMARY KEY AUTOINCREMENT not null\r\n" +
            "  , parentRowId INT not null\r\n" +
            "  , targetListId LONG not null\r\n" +
            "  , logicalGroupId LONG not null\r\n" +
            "  , logicalCondition INT\r\n" +
            "  , combinedTargetListId LONG not null\r\n" +
            ");\r\n";

            // None of these indexes is unique, so the schema allows the same combined list to
            // appear twice under one logical group.
            createTableSQL +=
            "\r\n" +
            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroup_IX1\r\n" +
            "  on RetargetingListLogicalGroup(parentRowId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroup_IX2\r\n" +
            "  on RetargetingListLogicalGroup(targetListId,logicalGroupId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroup_IX3\r\n" +
            "  on RetargetingListLogicalGroup(combinedTargetListId);\r\n" +
            "";

            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListLogicalGroupRedoテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListLogicalGroupRedo()
        {
            // saveId is a caller-supplied NOT NULL INT. One save groups many logical-group rows,
            // found through IX3.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListLogicalGroupRedo (\r\n" +
            "  saveId INT not null\r\n" +
            "  , id INT not null\r\n" +
            "  , parentRowId INT not null\r\n" +
            "  , targetListId LONG\r\n" +
            "  , logicalGroupId LONG\r\n" +
            "  , logicalCondition INT\r\n" +
            "  , combinedTargetListId LONG\r\n" +
            ");\r\n";

            createTableSQL +=
            "\r\n" +
            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroupRedo_IX1\r\n" +
            "  on RetargetingListLogicalGroupRedo(parentRowId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroupRedo_IX2\r\n" +
            "  on RetargetingListLogicalGroupRedo(targetListId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroupRedo_IX3\r\n" +
            "  on RetargetingListLogicalGroupRedo(saveId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroupRedo_IX4\r\n" +
            "  on RetargetingListLogicalGroupRedo(combinedTargetListId);\r\n" +
            "";

            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListLogicalGroupUndoテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListLogicalGroupUndo()
        {
            // Mirrors the Redo table, including the four indexes.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListLogicalGroupUndo (\r\n" +
            "  saveId INT not null\r\n" +
            "  , id INT not null\r\n" +
            "  , parentRowId INT not null\r\n" +
            "  , targetListId LONG\r\n" +
            "  , logicalGroupId LONG\r\n" +
            "  , logicalCondition INT\r\n" +
            "  , combinedTargetListId LONG\r\n" +
            ");\r\n";

            createTableSQL +=
            "\r\n" +
            "\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroupUndo_IX1\r\n" +
            "  on RetargetingListLogicalGroupUndo(parentRowId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroupUndo_IX2\r\n" +
            "  on RetargetingListLogicalGroupUndo(targetListId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroupUndo_IX3\r\n" +
            "  on RetargetingListLogicalGroupUndo(saveId);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListLogicalGroupUndo_IX4\r\n" +
            "  on RetargetingListLogicalGroupUndo(combinedTargetListId);\r\n" +
            "";

            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListAssociationsテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListAssociations()
        {
            // componentType and accountId are required. campaignId, adGroupId and targetListId may
            // be NULL. IX1 leads with campaignId and IX2 with adGroupId, so queries filtering by
            // either can use an index.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListAssociations (\r\n" +
            "  id INTEGER PRIMARY KEY AUTOINCREMENT not null\r\n" +
            "  , accountId LONG not null\r\n" +
            "  , campaignId LONG\r\n" +
            "  , adGroupId LONG\r\n" +
            "  , targetListId LONG\r\n" +
            "  , componentType INT not null\r\n" +
            "  , excluded INT\r\n" +
            "  , bidMultiplier LONG\r\n" +
            "  , targetAll INT\r\n" +
            "  , shape INT\r\n" +
            "  , status INT\r\n" +
            "  , errorBit INT\r\n" +
            "  , dlDate TEXT\r\n" +
            "  , reflectedDate TEXT\r\n" +
            ");\r\n";

            // IX1 also serves queries on campaignId plus componentType, and IX3 serves
            // targetListId alone; neither is unique, so the schema does not refuse duplicate
            // associations.
            createTableSQL +=
            "\r\n" +
            "\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListAssociations_IX1\r\n" +
            "  on RetargetingListAssociations(campaignId,componentType,adGroupId,targetListId,status);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListAssociations_IX2\r\n" +
            "  on RetargetingListAssociations(adGroupId,status);\r\n\r\n" +

            "CREATE INDEX IF NOT EXISTS RetargetingListAssociations_IX3\r\n" +
            "  on RetargetingListAssociations(targetListId,componentType);\r\n" +
            "";

            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListAssociationsRedoテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListAssociationsRedo()
        {
            // saveId autoincrements here, as in the entity history tables, while the rule and
            // logical-group history tables take a supplied saveId.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListAssociationsRedo (\r\n" +
            "  saveId INTEGER PRIMARY KEY AUTOINCREMENT\r\n" +
            "  , id INT not null\r\n" +
            "  , accountId LONG\r\n" +
            "  , campaignId LONG\r\n" +
            "  , adGroupId LONG\r\n" +
            "  , targetListId LONG\r\n" +
            "  , componentType INT\r\n" +
            "  , excluded INT\r\n" +
            "  , bidMultiplier LONG\r\n" +
            "  , targetAll INT\r\n" +
            "  , shape INT\r\n" +
            "  , status INT\r\n" +
            "  , errorBit INT\r\n" +
            "  , dlDate TEXT\r\n" +
            "  , reflectedDate TEXT\r\n" +
            ");\r\n";

            // Only id is indexed in the history tables, so reading one entity's saves uses an
            // index while searching history by campaign or list does not.
            createTableSQL +=
            "\r\n" +
            "CREATE INDEX IF NOT EXISTS RetargetingListAssociationsRedo_IX1\r\n" +
            "  on RetargetingListAssociationsRedo(id);\r\n" +
            "";

            // saveId is an INTEGER PRIMARY KEY alias of the rowid, so SQLite fills it when an
            // insert leaves it out.
            return createTableSQL;
        }

        /// <summary>
        /// RetargetingListAssociationsUndoテーブルを作り直す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForRetargetingListAssociationsUndo()
        {
            // Mirrors the Redo table for associations.
            String createTableSQL =
            String.Empty +
            "\r\n" +
            "CREATE TABLE IF NOT EXISTS RetargetingListAssociationsUndo (\r\n" +
            "  saveId INTEGER PRIMARY KEY AUTOINCREMENT\r\n" +
            "  , id INT not null\r\n" +
            "  , accountId LONG\r\n" +
            "  , campaignId LONG\r\n" +
            "  , adGroupId LONG\r\n" +
            "  , targetListId LONG\r\n" +
            "  , componentType INT\r\n" +
            "  , excluded INT\r\n" +
            "  , bidMultiplier LONG\r\n" +
            "  , targetAll INT\r\n" +
            "  , shape INT\r\n" +
            "  , status INT\r\n" +
            "  , errorBit INT\r\n" +
            "  , dlDate TEXT\r\n" +
            "  , reflectedDate TEXT\r\n" +
            ");\r\n";

            createTableSQL +=
            "\r\n" +
            "CREATE INDEX IF NOT EXISTS RetargetingListAssociationsUndo_IX1\r\n" +
            "  on RetargetingListAssociationsUndo(id);\r\n" +
            "";

            return createTableSQL;
        }

        #endregion * テーブルの作成

#region * テーブルのALTER
        /// <summary>
        /// AO単位のDBにTargetyList_AdCustomizer機能対応前を24を処理する
        /// </summary>
        /// <param name="version">AO（accountDB）のバージョン</param>
        /// <param name="accounts">アカウント一覧</param>
        public static void AlterTableAddColumnForTargetList_AdCustomizer(System.Version version, AccountInfo accounts)
        {
            // Version6.1.0にアップデートした場合、処理を抜ける
            if (version >= new System.Version(6, 1, 0, 0))
            {
                return;
            }

            // The account database is opened and closed inside this method, and the using block
            // disposes the connection on every path, after a rollback too.
            using (SQLiteConnection cn = CreateDatabaseConnection(accounts))
            {
                cn.Open();

                // The transaction can only begin once the connection is open, which is why it
                // follows Open.
                using (SQLiteTransaction tr = cn.BeginTransaction())
                {
                    // The try covers both running the statements and committing, so an error in
                    // either ends in the rollback.
                    try
                    {
                        // トランザクション使用
                        using (SQLiteCommand cmd = cn.CreateCommand())
                        {
                            // All four ALTER statements run as one command inside one transaction.
                            // If any fails, the rollback leaves both tables without any of the new
                            // columns. The failure does not reach the caller.
                            String executeSQL = String.Empty;
                            // SQLite accepts ADD COLUMN with NOT NULL only when a non-NULL default
                            // is given. The default 0 also fills every existing row.
                            executeSQL += AlterTableForAdGroupEntitiesStatus();
                            executeSQL += AlterTableForErrorInfomation();

                            cmd.CommandText = executeSQL;
                            // System.Data.SQLite runs every semicolon-separated statement in
                            // CommandText in turn, so this single call applies all four ALTERs,
                            // and the first error stops the rest.
                            cmd.ExecuteNonQuery();
                        }

                        // Commit is reached only when all four statements succeeded; for example,
                        // a database that already has belongsAdGroupAdTargetStatus errors on the
                        // first ALTER and ends in the rollback below.
                        tr.Commit();
                    }
                    catch
                    {
                        //ロールバック処理
                        tr.Rollback();
                    }
                }
            }
        }

        /// <summary>
        /// [AdGroupEntitiesStatus]へカラム追加
        /// </summary>
        /// <returns></returns>
        private static string AlterTableForAdGroupEntitiesStatus()
        {
            // SQLite ignores the sizes in INT(1) and INT(4); both columns get integer affinity and
            // the default 0.
            return string.Empty
                + "\r\n"
                + "ALTER TABLE AdGroupEntitiesStatus\r\n"
                + "ADD COLUMN\r\n"
                + "belongsAdGroupAdTargetStatus INT(1) default 0 not null;\r\n"
                + "\r\n"
                + "ALTER TABLE AdGroupEntitiesStatus\r\n"
                + "ADD COLUMN\r\n"
                + "lowerAdGroupAdTargetCount INT(4) default 0 not null;\r\n"
                ;
        }

        /// <summary>
        /// [ErrorInfomation]へカラム追加
        /// </summary>
        /// <returns></returns>
        private static string AlterTableForErrorInfomation()
        {
            // Both columns are nullable with no default, so every existing row reads NULL for them
            // after the ALTER.
            return string.Empty
                + "\r\n"
                + "ALTER TABLE ErrorInfomation\r\n"
                + "ADD COLUMN\r\n"
                + "targetListId INT;\r\n"
                + "\r\n"
                + "ALTER TABLE ErrorInfomation\r\n"
                + "ADD COLUMN\r\n"
                + "feedFolderId LONG;\r\n"
                ;
        }
        #endregion * テーブルのALTER


#region * GridDisplayStyles(共通DB)の更新

        /// <summary>
        /// GridDisplayStyles(共通DB)を最新に更新する
        /// </summary>
        public static void UpdateGridDisplayStyleForTargetList_AdCustomizer(System.Version version)
        {
            // Version6.1.0にアップデートした場合、処理を抜ける
            if (version >= new System.Version(6, 1, 0, 0))
            {
                return;
            }

            using (SQLiteConnection cn = CreateDatabaseConnection(DatabaseType.CommonDb))
            {
                cn.Open();

                // ATTACH makes the static database readable under the schema name static, which
                // the REPLACE needs for static.DefaultGridDisplayStyles; Path.GetFileName keeps
                // only the file name of staticDatabaseFileName and places it in the data
                // directory.
                using (SQLiteCommand cmd = cn.CreateCommand())
                {
                    // 静的DBの結合
                    cmd.CommandText = String.Format("ATTACH \"{0}\" AS static", Path.Combine(DatabaseFilePathProperties.Instance.DataDirectoryPath, Path.GetFileName(staticDatabaseFileName)));
                    // The ATTACH runs before the transaction begins, because SQLite refuses to
                    // attach a database inside an open transaction; the attachment lasts until the
                    // connection is disposed.
                    cmd.ExecuteNonQuery();
                }

                using (SQLiteTransaction trans = cn.BeginTransaction())
                {
                    using (SQLiteCommand cmd = cn.CreateCommand())
                    {
                        // The REPLACE and its commit form one unit. An exception here leaves the
                        // transaction uncommitted, so no partial reset is saved.
                        cmd.CommandText = GetReplaceSQLForTargetList_AdCustomizer();
                        cmd.ExecuteNonQuery();
                    }

                    // There is no catch here, unlike the account upgrade, so a failing ATTACH or
                    // REPLACE reaches the caller.
                    trans.Commit();
                }
            }
        }

        /// <summary>
        ///  GridDisplayStyles(共通DB)を最新に更新するSQLを取得する
        /// </summary>
        /// <returns></returns>
        private static string GetReplaceSQLForTargetList_AdCustomizer()
        {
            // REPLACE copies the default order, width and visibility from the static table. Where
            // a row clashes with a unique or primary key, it is deleted and inserted again. Any
            // user changes to the four listed grids are overwritten with defaults. Grids not named
            // in the IN list keep their current settings.
            return string.Empty
                + "\r\n"
                + "REPLACE INTO GridDisplayStyles"
                + "\r\n"
                + "("
                + "\r\n"
                + "    gridId"
                + "\r\n"
                + "  , gridName"
                + "\r\n"
                + "  , colName"
                + "\r\n"
                + "  , orderId"
                + "\r\n"
                + "  , width"
                + "\r\n"
                + "  , visible"
                + "\r\n"
                + "  , culture"
                + "\r\n"
                + ")"
                + "\r\n"
                + "SELECT"
                + "\r\n"
                + "    dg.gridId"
                + "\r\n"
                + "  , dg.gridName"
                + "\r\n"
                + "  , dg.colName"
                + "\r\n"
                + "  , dg.defaultOrder"
                + "\r\n"
                + "  , dg.defaultWidth"
                + "\r\n"
                + "  , dg.defaultVisible"
                + "\r\n"
                + "  , dg.culture"
                + "\r\n"
                + "FROM"
                + "\r\n"
                + "    static.DefaultGridDisplayStyles dg"
                + "\r\n"
                + "WHERE"
                + "\r\n"
                + "    dg.gridname IN ("
                + "\r\n"
                + "    'DynamicAdsView'"
                + "\r\n"
                + "  , 'DynamicAdsListView'"
                + "\r\n" // ITEM フィード一覧追加
                + "  , 'RetargetingListView'"
                + "\r\n"
                + "  , 'RetargetingListAssociationsView'"
                + "\r\n"
                + "    )"
                + "\r\n"
                + ";";
        }
        #endregion * GridDisplayStyles(共通DB)の更新

        #region * BidirectionalRedoUndo(Cb用)
        #region * create BiddingStrategy
        /// <summary>
        /// 入札戦略作成のためのSQLを返す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForBiddingStrategy()
        {
            // biddingStrategyName has a UNIQUE index. Two strategies with the same name cannot be
            // stored, while any number may have a NULL name. biddingStrategyId is unique on its
            // own and also together with the type.
            return string.Empty
                + "\r\n"
                + "CREATE TABLE IF NOT EXISTS BiddingStrategy ("
                + "\r\n"
                + "  id INTEGER PRIMARY KEY AUTOINCREMENT not null"
                + "\r\n"
                + "  , accountId LONG not null"
                + "\r\n"
                + "  , biddingStrategyId LONG not null"
                + "\r\n"
                + "  , biddingStrategyName TEXT"
                + "\r\n"
                + "  , biddingStrategyType INT not null"
                + "\r\n"
                + "  , targetPositionType INT"
                + "\r\n"
                + "  , bidMultiplier INT"
                + "\r\n"
                + "  , bidChangesForRaisesOnly INT"
                + "\r\n"
                + "  , raiseBidWhenBudgetConstrained INT"
                + "\r\n"
                + "  , raiseBidWhenLowQualityScore INT"
                + "\r\n"
                + "  , targetRoas INT"
                + "\r\n"
                + "  , targetCpa LONG"
                + "\r\n"
                + "  , bidCeiling LONG"
                + "\r\n"
                + "  , bidFloor LONG"
                + "\r\n"
                + "  , dlDate TEXT"
                + "\r\n"
                + "  , shape INT"
                + "\r\n"
                + "  , status INT"
                + "\r\n"
                + "  , reflectedDate TEXT"
                + "\r\n"
                + "  , errorColumnInfo INT default 0"
                + "\r\n"
                + "  , errorBit INT default 0"
                + "\r\n"
                + ") ;\r\n"
                + "\r\n"
                + "CREATE UNIQUE INDEX IF NOT EXISTS BiddingStrategy_IX1"
                + "\r\n"
                + "  on BiddingStrategy(biddingStrategyId);"
                + "\r\n\r\n"
                + "CREATE UNIQUE INDEX IF NOT EXISTS BiddingStrategy_IX2"
                + "\r\n"
                + "  on BiddingStrategy(biddingStrategyType,biddingStrategyId);"
                + "\r\n\r\n"
                + "CREATE UNIQUE INDEX IF NOT EXISTS BiddingStrategy_IX3"
                + "\r\n"
                + "  on BiddingStrategy(biddingStrategyName);"
                + "\r\n";
        }
        #endregion
        #endregion

        #region * CRUD FeedAssociations UndoRedo
        /// <summary>
        /// フィードの関連付けのUndo,Redo作成のためのSQLを返す
        /// </summary>
        /// <returns></returns>
        private static string GetCreateTableSQLForFeedAssociationsUndoRedo()
        {
            // Each history table has the composite primary key (saveId, id). saveId is supplied by
            // the writer, and one entity id may appear under different saves.
            return string.Empty
                + "\r\n"
                + "CREATE TABLE IF NOT EXISTS FeedAssociationsRedo ("
                + "\r\n"
                + "  saveId INT"
                + "\r\n"
                + "  , id INT"
                + "\r\n"
                + "  , accountId LONG"
                + "\r\n"
                + "  , campaignId LONG"
                + "\r\n"
                + "  , adGroupId LONG"
                + "\r\n"
                + "  , feedItemId LONG"
                + "\r\n"
                + "  , componentType INT"
                + "\r\n"
                + "  , placeholderType INT"
                + "\r\n"
                + "  , dlDate TEXT"
                + "\r\n"
                + "  , shape INT"
                + "\r\n"
                + "  , status INT"
                + "\r\n"
                + "  , reflectedDate TEXT"
                + "\r\n"
                + "  , errorColumnInfo INT"
                + "\r\n"
                + "  , devicePlatform INT"
                + "\r\n"
                + "  , errorBit INT"
                + "\r\n"
                + "  , constraint FeedAssociationsRedo_PKC primary key (saveId,id)"
                + "\r\n"
                + ") ;\r\n"
                + "\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsRedo_IX1"
                + "\r\n"
                + "  on FeedAssociationsRedo(id);"
                + "\r\n\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsRedo_IX2"
                + "\r\n"
                + "  on FeedAssociationsRedo(campaignId,status);"
                + "\r\n\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsRedo_IX3"
                + "\r\n"
                + "  on FeedAssociationsRedo(adGroupId,status);"
                + "\r\n\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsRedo_IX4"
                + "\r\n"
                + "  on FeedAssociationsRedo(feedItemId,componentType);"
                + "\r\n\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsRedo_IX5"
                + "\r\n"
                + "  on FeedAssociationsRedo(placeholderType,componentType,campaignId,adGroupId);"
                + "\r\n"
                + "\r\n"
                + "CREATE TABLE IF NOT EXISTS FeedAssociationsUndo ("
                + "\r\n"
                + "  saveId INT"
                + "\r\n"
                + "  , id INT"
                + "\r\n"
                + "  , accountId LONG"
                + "\r\n"
                + "  , campaignId LONG"
                + "\r\n"
                + "  , adGroupId LONG"
                + "\r\n"
                + "  , feedItemId LONG"
                + "\r\n"
                + "  , componentType INT"
                + "\r\n"
                + "  , placeholderType INT"
                + "\r\n"
                + "  , dlDate TEXT"
                + "\r\n"
                + "  , shape INT"
                + "\r\n"
                + "  , status INT"
                + "\r\n"
                + "  , reflectedDate TEXT"
                + "\r\n"
                + "  , errorColumnInfo INT"
                + "\r\n"
                + "  , devicePlatform INT"
                + "\r\n"
                + "  , errorBit INT"
                + "\r\n"
                + "  , constraint FeedAssociationsUndo_PKC primary key (saveId,id)"
                + "\r\n"
                + ") ;\r\n"
                + "\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsUndo_IX1"
                + "\r\n"
                + "  on FeedAssociationsUndo(id);"
                + "\r\n\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsUndo_IX2"
                + "\r\n"
                + "  on FeedAssociationsUndo(campaignId,status);"
                + "\r\n\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsUndo_IX3"
                + "\r\n"
                + "  on FeedAssociationsUndo(adGroupId,status);"
                + "\r\n\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsUndo_IX4"
                + "\r\n"
                + "  on FeedAssociationsUndo(feedItemId,componentType);"
                + "\r\n\r\n"
                + "CREATE INDEX IF NOT EXISTS FeedAssociationsUndo_IX5"
                + "\r\n"
                + "  on FeedAssociationsUndo(placeholderType,componentType,campaignId,adGroupId);"
                + "\r\n";
        }
        #endregion * CRUD FeedAssociations UndoRedo
    }
}
