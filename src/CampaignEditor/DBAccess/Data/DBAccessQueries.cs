/*
 * Builds and runs SQLite queries behind a status tree and an error tree. The string from
 * MakeAdGroupEntitiesLowerAllStatusUpdateQuery rebuilds AdGroupEntitiesStatus, rolling child
 * statuses and counts up to ad-group, campaign and account rows. The caller must bind @accountId
 * before running it. GetDownloadedTreeStatus later reads one stored maxStatus, from the common
 * database for accounts and from the per-account database for other nodes. GetFeedFolderTreeStatus
 * reads the highest item status in a feed folder. GetErrorTreeInfo groups error rows into level-0
 * ErrorTreeItemDto entries added to a caller's list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        #region AdGroupEntities lower All Status更新
        /// <summary>
        /// AdGroupEntities lower All Status更新のSQL作成
        /// </summary>
        /// <returns>SQL</returns>
        private string MakeAdGroupEntitiesLowerAllStatusUpdateQuery()
        {
            // The statement empties AdGroupEntitiesStatus, then inserts three UNION ALL row sets.
            // The first has one row per ad group. The second has one row per campaign with
            // adGroupId 0, covering only children whose adGroupId is 0. The third is one account
            // row with campaignId and adGroupId 0. SQLite's multi-argument MAX returns NULL if any
            // argument is NULL, so every argument is wrapped in COALESCE or ifnull. Only
            // association rows with componentType = 2 are counted. For example, an ad group with
            // own status 1 and three ads with statuses 1, 2 and 2 gets maxStatus 2,
            // belongsAdStatus 2, lowerAdCount 3 and lowerCriterionCount 0.
            return "DELETE FROM AdGroupEntitiesStatus; " +
                "INSERT INTO AdGroupEntitiesStatus ( " +
                "      accountId                        " + // 00
                "    , campaignId                       " + // 01
                "    , adGroupId                        " + // 02
                "    , maxStatus                        " + // 05
                "    , belongsAdStatus                  " + // 10
                "    , lowerAdCount                     " + // 11
                "    , belongsCriterionStatus           " + // 20
                "    , lowerCriterionCount              " + // 21
                "    , belongsAdGroupAdOptionStatus     " + // 30
                "    , lowerAdGroupAdOptionCount        " + // 31
                "    , belongsAdGroupAdTargetStatus     " + // 40
                "    , lowerAdGroupAdTargetCount        " + // 41
                ") " +
                " " +
                "SELECT    " +
                "      AdGroupEntities.accountId        " + // 00
                "    , AdGroupEntities.campaignId       " + // 01
                "    , AdGroupEntities.adGroupId        " + // 02
                "    , MAX(                             " + // 05
                "      AdGroupEntities.status " + // あるものは、自分自身の値を参考
                "    , COALESCE(AdGroupAd.lowerStatus, 0) " +
                "    , COALESCE(AGCriterion.lowerStatus, 0) " +
                "    , COALESCE(CCriterion.lowerStatus, 0) " +
                "    , COALESCE(AGFeed.lowerStatus, 0) " +
                "    , COALESCE(AGRetargeting.lowerStatus, 0) " +
                "    , COALESCE(AGPageFeed.lowerStatus, 0) " +
                "    ) as maxStatus                     " +
                " " +
                "    , COALESCE(AdGroupAd.lowerStatus, 0) as belongsAdStatus                " + // 10
                "    , COALESCE(AdGroupAd.lowerCount, 0) as lowerAdCount                   " + // 11
                " " +
                "    , MAX(                                                                 " + // 20
                "    COALESCE(AGCriterion.lowerStatus, 0), " +
                "    COALESCE(CCriterion.lowerStatus, 0) " +
                "    ) as belongsCriterionStatus            " + // 20
                "    , COALESCE(AGCriterion.lowerCount,0) + COALESCE(CCriterion.lowerCount, 0) as lowerCriterionCount       " + // 21
                " " +
                "    , COALESCE(AGFeed.lowerStatus, 0) as belongsAdGroupAdOptionStatus            " + // 30
                "    , COALESCE(AGFeed.lowerCount, 0) as lowerAdGroupAdOptionCount             " + // 31
                " " +
                "    , MAX(                                                                       " + // 40
                "    ifnull(AGRetargeting.lowerStatus, 0), " +
                "    ifnull(AGPageFeed.lowerStatus, 0) " +
                "    ) as belongsAdGroupAdTargetStatus            " + // 40
                "    , ifnull(AGRetargeting.lowerCount, 0) + ifnull(AGPageFeed.lowerCount, 0) as lowerAdGroupAdTargetCount             " + // 41
                " " +
                "FROM AdGroupEntities " +
                " " +
                // 配下
                // AdGroupAd
                "LEFT OUTER JOIN ( " +
                "    SELECT adGroupId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount " +
                "     FROM AdGroupAdEntities  " +
                "      GROUP BY adGroupId " +
                "    ) AS AdGroupAd " +
                "    ON AdGroupEntities.adGroupId = AdGroupAd.adGroupId " +
                // CampaignCriterion
                "LEFT OUTER JOIN ( " +
                "    SELECT adGroupId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount " +
                "     FROM CampaignCriterionEntities " +
                "    GROUP BY adGroupId " +
                "     ) AS CCriterion " +
                "    ON AdGroupEntities.adGroupId = CCriterion.adGroupId " +
                // AdGroupCriterion
                "LEFT OUTER JOIN ( " +
                "    SELECT adGroupId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount " +
                "     FROM AdGroupCriterionEntities  " +
                "      GROUP BY adGroupId  " +
                "    ) AS AGCriterion " +
                "    ON AdGroupEntities.adGroupId = AGCriterion.adGroupId " +

                // FeedAssociations
                "LEFT OUTER JOIN ( " +
                "    SELECT adGroupId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount " +
                "    FROM FeedAssociations   " +
                "    WHERE componentType = 2    " +
                "    GROUP BY adGroupId   " +
                "    ) AS AGFeed " +
                "    ON AdGroupEntities.adGroupId = AGFeed.adGroupId " +

                "LEFT OUTER JOIN ( " +
                "    SELECT adGroupId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount " +
                // RetargetingListAssociations
                "    FROM RetargetingListAssociations   " +
                "    WHERE componentType = 2    " +
                "    GROUP BY adGroupId   " +
                "    ) AS AGRetargeting " +
                "    ON AdGroupEntities.adGroupId = AGRetargeting.adGroupId " +
                "LEFT OUTER JOIN ( " +
                "    SELECT adGroupId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount " +
                // PageFeedAssociations
                "    FROM PageFeedAssociations   " +
                "    WHERE componentType = 2    " +
                "    GROUP BY adGroupId   " +
                "    ) AS AGPageFeed " +
                "    ON AdGroupEntities.adGroupId = AGPageFeed.adGroupId " +

                // AdGroupID =0はキャンペーン配下
                "UNION ALL " +

                "  SELECT    " +
                "      CampaignEntities.accountId        " + // 00
                "    , CampaignEntities.campaignId       " + // 01
                "    , 0 as adGroupId        " + // 02
                "    , MAX(                             " + // 05
                "      0 " + // CampaignEntityにステータスがないため
                "    , ifnull(AdGroupAd.lowerStatus, 0) " +
                "    , ifnull(AGCriterion.lowerStatus, 0) " +
                "    , ifnull(CCriterion.lowerStatus, 0) " +
                "    , ifnull(AGFeed.lowerStatus, 0) " +
                "    , ifnull(AGRetargeting.lowerStatus, 0) " +
                "    , ifnull(AGPageFeed.lowerStatus, 0) " +
                "    ) as maxStatus                     " +
                " " +
                "    , ifnull(AdGroupAd.lowerStatus, 0) as belongsAdStatus                " + // 10
                "    , ifnull(AdGroupAd.lowerCount, 0) as lowerAdCount                   " + // 11
                " " +
                "    , MAX(                                                                 " + // 20
                " ifnull(AGCriterion.lowerStatus, 0), " +
                " ifnull(CCriterion.lowerStatus, 0) " +
                "    ) as belongsCriterionStatus            " + // 20
                "    , ifnull(AGCriterion.lowerCount,0) + ifnull(CCriterion.lowerCount, 0) as lowerCriterionCount       " + // 21
                " " +
                "    , ifnull(AGFeed.lowerStatus, 0) as belongsAdGroupAdOptionStatus            " + // 30
                "    , ifnull(AGFeed.lowerCount, 0) as lowerAdGroupAdOptionCount             " + // 31
                " " +
                "    , MAX(                                                                       " + // 40
                " ifnull(AGRetargeting.lowerStatus, 0), " +
                " ifnull(AGPageFeed.lowerStatus, 0) " +
                "    ) as belongsAdGroupAdTargetStatus            " + // 40
                "    , ifnull(AGRetargeting.lowerCount, 0) + ifnull(AGPageFeed.lowerCount, 0) as lowerAdGroupAdTargetCount             " + // 41
                " " +
                "FROM CampaignEntities " +
                " " +
                // 配下
                // AdGroupAd
                "LEFT OUTER JOIN ( " +
                "    SELECT campaignId,adGroupId, ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount " +
                "     FROM AdGroupAdEntities  " +
                "     GROUP BY campaignId,adGroupId " +
                "    ) AS AdGroupAd " +
                "    ON CampaignEntities.campaignId = AdGroupAd.campaignId " +
                "    AND AdGroupAd.adGroupId = 0 " +
                // CampaignCriterion
                "LEFT OUTER JOIN ( " +
                "    SELECT campaignId,adGroupId, ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount " +
                "     FROM CampaignCriterionEntities " +
                "    GROUP BY campaignId,adGroupId " +
                "     ) AS CCriterion " +
                "    ON CampaignEntities.campaignId = CCriterion.campaignId " +
                "    AND CCriterion.adGroupId = 0 " +
                // AdGroupCriterion
                "LEFT OUTER JOIN ( " +
                "    SELECT campaignId,adGroupId, ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount " +
                "     FROM AdGroupCriterionEntities  " +
                "      GROUP BY campaignId,adGroupId  " +
                "    ) AS AGCriterion " +
                "    ON CampaignEntities.campaignId = AGCriterion.campaignId " +
                "    AND AGCriterion.adGroupId = 0 " +

                // FeedAssociations
                "LEFT OUTER JOIN ( " +
                "    SELECT campaignId,adGroupId, ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount " +
                "    FROM FeedAssociations   " +
                "    WHERE componentType = 2    " +
                "    GROUP BY campaignId,adGroupId   " +
                "    ) AS AGFeed " +
                "    ON CampaignEntities.campaignId = AGFeed.campaignId " +
                "    AND AGFeed.adGroupId = 0 " +

                "LEFT OUTER JOIN ( " +
                "    SELECT campaignId,adGroupId, ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount " +
                // RetargetingListAssociations
                "    FROM RetargetingListAssociations   " +
                "    WHERE componentType = 2    " +
                "    GROUP BY campaignId,adGroupId   " +
                "    ) AS AGRetargeting " +
                "    ON CampaignEntities.campaignId = AGRetargeting.campaignId " +
                "    AND AGRetargeting.adGroupId = 0 " +
                "LEFT OUTER JOIN ( " +
                "    SELECT campaignId,adGroupId, ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount " +
                // PageFeedAssociations
                "    FROM PageFeedAssociations   " +
                "    WHERE componentType = 2    " +
                "    GROUP BY campaignId,adGroupId   " +
                "    ) AS AGPageFeed " +
                "    ON CampaignEntities.campaignId = AGPageFeed.campaignId " +
                "    AND AGPageFeed.adGroupId = 0 " +

                // クエリ終了
                " " +
             "UNION ALL " +

             // アカウントID直下
              "SELECT " +
                              " @accountId as accountId," +
                              " 0 as campaignId," +
                              " 0 as adGroupId," +
                              " MAX(" +
              // アカウント直下にぶら下がるもののステータスを取得
              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM AdGroupAdEntities           WHERE campaignId = 0 AND adGroupId = 0)," +
              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM AdGroupCriterionEntities    WHERE campaignId = 0 AND adGroupId = 0)," +
              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM CampaignCriterionEntities   WHERE campaignId = 0 AND adGroupId = 0)," +
              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM FeedAssociations            WHERE campaignId = 0 AND adGroupId = 0)," +
                              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM RetargetingListAssociations WHERE campaignId = 0 AND adGroupId = 0)," +
                              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM PageFeedAssociations        WHERE campaignId = 0 AND adGroupId = 0)" +
              "   ) as maxStatus," +

                              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM AdGroupAdEntities WHERE campaignId = 0 AND adGroupId = 0) as belongsAdStatus," +
              // AdGroupAD カウント
              "(SELECT COUNT(*)               AS lowerCount  FROM AdGroupAdEntities WHERE campaignId = 0 AND adGroupId = 0) as lowerAdCount," +

                              "MAX(" +
              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM AdGroupCriterionEntities WHERE campaignId = 0 AND adGroupId = 0)," +
              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM CampaignCriterionEntities WHERE campaignId = 0 AND adGroupId = 0)" +
                              ") as belongsCriterionStatus," +

              // AdGroupCriterion + CampaignCriterion カウント
              "(" +
              "(SELECT COUNT(*) AS lowerStatus FROM AdGroupCriterionEntities  WHERE campaignId = 0 AND adGroupId = 0) +" +
              "(SELECT COUNT(*) AS lowerStatus FROM CampaignCriterionEntities WHERE campaignId = 0 AND adGroupId = 0)" +
              ") as lowerCriterionCount," +

                              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM FeedAssociations WHERE campaignId = 0 AND adGroupId = 0) as belongsAdGroupAdOptionStatus," +
              // FeedAssociation カウント
              "(SELECT COUNT(*)               AS lowerCount  FROM FeedAssociations WHERE campaignId = 0 AND adGroupId = 0) as lowerAdGroupAdOptionCount," +

                              "MAX(" +
              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM RetargetingListAssociations WHERE campaignId = 0 AND adGroupId = 0)," +
              "(SELECT ifnull(MAX(status), 0) AS lowerStatus FROM PageFeedAssociations        WHERE campaignId = 0 AND adGroupId = 0)" +
                              ") as belongsAdGroupAdTargetStatus," +

              // RetargetingListAssociations + PageFeedAssociations カウント
              "(" +
              "(SELECT COUNT(*)               AS lowerCount  FROM RetargetingListAssociations WHERE campaignId = 0 AND adGroupId = 0) +" +
              "(SELECT COUNT(*)               AS lowerCount  FROM PageFeedAssociations        WHERE campaignId = 0 AND adGroupId = 0)" +
              ") as lowerAdGroupAdTargetCount" +
                              " ;";
        }

        #endregion

        #region ツリーステータス参照
        /// <summary>
        /// ツリーステータス参照
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="component">コンポーネント種類</param>
        /// <param name="id">対象ID</param>
        /// <returns>ステータス</returns>
        public int GetDownloadedTreeStatus(long accountId, int component, long id)
        {
            // The connection, table and key column are chosen together below, so one query text
            // serves all three node levels.
            SQLiteConnection conn;
            string tableName;
            string columnName;

            // Account rows live in the shared common database, keyed by accountId, rather than in
            // any single account's database.
            if (component == (int)ComponentType.ACCOUNT)
            {
                conn = CreateCommonDatabaseConnection();
                tableName = "AccountEntitiesStatus";
                columnName = "accountId";
            }
            else
            {
                // Campaign and ad-group status rows sit in the database for this accountId, so the
                // account must be passed even though the row itself is found by id.
                conn = CreateConnection(accountId);
                if (component == (int)ComponentType.CAMPAIGN)
                {
                    tableName = "CampaignEntitiesStatus";
                    columnName = "campaignId";
                }
                else
                {
                    // Every component other than ACCOUNT and CAMPAIGN falls through to the
                    // ad-group status table and is looked up by adGroupId.
                    tableName = "AdGroupEntitiesStatus";
                    columnName = "adGroupId";
                }
            }

            // Disposing here closes whichever connection either branch created.
            using (conn)
            {
                conn.Open();

                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    // Only the fixed table and column literals chosen above are concatenated into
                    // the text, and the id travels as a bound parameter.
                    cmd.CommandText =
                        " SELECT " +
                        "      maxStatus" +
                        " FROM " + tableName +
                        " WHERE " + columnName + " = @id ; "
                        ;
                    // id is matched against accountId, campaignId or adGroupId, depending on the
                    // branch taken.
                    cmd.Parameters.Add("@id", DbType.Int64).Value = id;

                    // ExecuteScalar yields the first column of the first row, or null when no row
                    // matches.
                    object obj = cmd.ExecuteScalar();
                    // A node missing from the status table, for example one not present at the
                    // last rebuild, reports status 0.
                    if (obj == null)
                    {
                        return 0;
                    }

                    // The stored maxStatus is returned directly as the node's status.
                    return (int)obj;
                }
            }
        }
        #endregion

        #region フィードフォルダツリーステータス参照
        /// <summary>
        /// フィードフォルダツリーステータス参照
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="component">コンポーネント種類</param>
        /// <param name="id">フィードフォルダID</param>
        /// <returns>ステータス</returns>
        public int GetFeedFolderTreeStatus(long accountId, int component, long id)
        {
            // Only the feed ad customizer component has folder items to inspect; any other
            // component returns 0 without opening a database.
            if (component == (int)ComponentType.FEEDITEM_AD_CUSTOMIZER)
            {
                using (SQLiteConnection conn = CreateConnection(accountId))
                {
                    // The items live in the per-account database selected by accountId.
                    conn.Open();
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        // An aggregate with no GROUP BY always returns exactly one row, and ifnull
                        // turns the NULL from an empty folder into 0.
                        cmd.CommandText =
                            $@"
SELECT
    ifnull(MAX(fa.status), 0)
FROM
    FeedItemAdCustomizer fa
WHERE
    fa.feedFolderId = @id;";
                        cmd.Parameters.Add("id", DbType.Int64).Value = id;

                        // ExecuteScalar receives the single aggregate value computed for the
                        // folder.
                        object ret = cmd.ExecuteScalar();
                        // Convert.ToInt32 accepts the 64-bit integer that SQLite hands back for
                        // the aggregate.
                        return ret == null ? 0 : Convert.ToInt32(ret);
                    }
                }
            }
            // Reached for every component except FEEDITEM_AD_CUSTOMIZER.
            return 0;
        }
        #endregion

        #region 保持しツリーレベル0にセットする処理
        /// <summary>
        /// エラーツリーアイテム一覧を取得してレベル0にセットしたリストを返す
        /// </summary>
        /// <param name="comp">対象コンポーネント</param>
        /// <param name="component">コンポーネント種類</param>
        /// <param name="list">エラーツリーアイテム格納先</param>
        /// <returns>結果コード</returns>
        public ResultCode GetErrorTreeInfo(SimpleComponentDTO comp, ComponentType component, List<ErrorTreeItemDto> list)
        {

            // The matching end message is written only when the method succeeds, because the catch
            // returns before it.
            Logger.Log.Debug("【DB start】 GetErrorTreeInfo()");

            // The same integer both filters main.component and is copied into each result's
            // Componet field.
            int componentBase = (int)component;

            try
            {
                // Error rows are read from the database of the component's account.
                using (SQLiteConnection conn = CreateConnection(comp.AccountID))
                {
                    conn.Open();
                    // Parameters are added to this command while the SQL text is still being
                    // built; they are bound only when the command executes, so the order does not
                    // matter.
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        // 広告グループ取得判定
                        bool adGroupFlag = IsUseAdGroupCondition(component);
                        // キャンペーン取得判定
                        bool campaignFlag = IsUseCampaignCondition(component);

                        // The query is assembled line by line because the join and the filters
                        // depend on the component and on which IDs are set.
                        StringBuilder sb = new StringBuilder();

                        // DECODE_ERROR_MESSAGE is not a built-in SQLite function; if the
                        // connection cannot resolve it, the query throws and the method returns
                        // Error.
                        sb.AppendLine("SELECT DECODE_ERROR_MESSAGE(main.errorText) AS cnvErrorText,");
                        sb.AppendLine("       main.errorText,");
                        // Column names are decoded per component, so the same raw colName can
                        // display differently for different component types.
                        sb.AppendLine("       DECODE_COLUMN_NAME(@component, main.colName) AS cnvColName,");
                        sb.AppendLine("       main.colName,");
                        // The count per errorText and colName pair becomes ChildCount, the number
                        // of rows sharing that error on that column.
                        sb.AppendLine("       count(*)");
                        sb.AppendLine("  FROM ErrorInfomation main");

                        // フィード広告カスタマイザの場合、INNER JOIN句が必要
                        if (comp.FeedFolderID.HasValue && component == ComponentType.FEEDITEM_AD_CUSTOMIZER)
                        {
                            // The inner join keeps only errors whose componentRowId points to a
                            // customizer item, narrowing them to the requested folder.
                            sb.AppendLine(" INNER JOIN FeedItemAdCustomizer sub");
                            sb.AppendLine("    ON sub.id = main.componentRowId");
                            // feedFolderIdも条件として追加 [フィード広告カスタマイザ]の場合に使用
                            sb.AppendLine("   AND sub.feedFolderId = @feedFolderId");
                        }

                        // @component is bound after the text is complete, which works because
                        // binding happens at execution.
                        sb.AppendLine(" WHERE main.component = @component");

                        // キャンペーン取得
                        if (comp.CampaignID.HasValue && campaignFlag)
                        {
                            // Applied only when a campaign ID is present and the component type
                            // uses the campaign filter; otherwise errors from all campaigns are
                            // grouped together.
                            sb.AppendLine("    AND main.campaignId = @campaignId");
                            cmd.Parameters.Add("@campaignId", DbType.Int64).Value = comp.CampaignID;
                        }

                        // 広告グループ取得
                        if (comp.AdGroupID.HasValue && adGroupFlag)
                        {
                            // Ad-group filtering follows the same rule: both an ID and a true flag
                            // from IsUseAdGroupCondition are required.
                            sb.AppendLine("    AND main.adGroupId = @adGroupId");
                            cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = comp.AdGroupID;
                        }

                        // 取得順
                        sb.AppendLine(" GROUP BY main.errorText, main.colName");
                        // Sorting by column first keeps all errors for one column adjacent, with
                        // messages ordered within it.
                        sb.AppendLine(" ORDER BY main.colName, main.errorText");

                        // The finished text is assigned once the join and the optional filters
                        // have been decided.
                        cmd.CommandText = sb.ToString();

                        cmd.Parameters.Add("@component", DbType.Int32).Value = componentBase;

                        // フィード広告カスタマイザ
                        if (comp.FeedFolderID.HasValue)
                        {
                            // @feedFolderId is bound for FEEDITEM_AD_CUSTOMIZER and PAGE_FEED
                            // whenever a folder ID is set. The SQL text mentions it only in the
                            // customizer join.
                            if (component == ComponentType.FEEDITEM_AD_CUSTOMIZER ||
                                component == ComponentType.PAGE_FEED)
                            {
                                cmd.Parameters.Add("@feedFolderId", DbType.Int64).Value = comp.FeedFolderID;
                            }
                        }

                        // Each reader row is one distinct errorText and colName pair.
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Ordinals follow the SELECT list: 0 is the decoded text, 1 the
                                // raw text, 2 the decoded column, 3 the raw column and 4 the
                                // count. Convert.ToString on ordinal 3 turns a NULL colName into
                                // an empty string, and Level 0 places each item at the top of the
                                // tree.
                                var dto = new ErrorTreeItemDto
                                {
                                    Text = reader.GetString(0),
                                    OriginalText = reader.GetString(1),
                                    Componet = componentBase,
                                    ColName = reader.GetString(2),
                                    OriginalColName = Convert.ToString(reader.GetValue(3)),
                                    ChildCount = reader.GetInt32(4),
                                    Level = 0,
                                };
                                // Items are appended, so entries already in the caller's list are
                                // kept. Items added before a failure also remain after Error is
                                // returned.
                                list.Add(dto);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception from opening, executing or reading ends in ResultCode.Error, with
                // no end log and no exception passed to the caller.
                return ResultCode.Error;
            }
            Logger.Log.Debug("【DB End】 GetErrorTreeInfo()");

            // Success is returned even when no error rows matched; the list is then simply
            // unchanged.
            return ResultCode.Success;
        }
        #endregion
    }
}
