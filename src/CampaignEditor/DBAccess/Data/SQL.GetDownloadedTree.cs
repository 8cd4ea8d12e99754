/*
 * Reads the data behind a tree editor. Accounts come from the common database, while campaigns, ad
 * groups and feed folders come from each account's own database, and every result row becomes a
 * grid table row or a tree item DTO. The child readers take the parent DTO and store it as Parent,
 * so a caller loads one level by passing in items from the level above. The upper-level readers
 * also report items whose shape is the DELETE process type, and two of them offer a name-substring
 * filter that escapes LIKE wildcards. Only the two account readers catch exceptions and return
 * Error; the other readers let exceptions reach the caller.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        /// <summary>
        /// ツリー編集画面の同期済みツリーItemを取得する。
        /// </summary>
        /// <param name="bizID"></param>
        /// <param name="treeFirstDTDataTable"></param>
        /// <param name="isWithoutAccountStatusEnded"></param>
        /// <returns></returns>
        public ResultCode GetSyncedTreeItem(
            string bizID,
            ref GridDataSet.TreeFirstDTDataTable treeFirstDTDataTable,
            bool isWithoutAccountStatusEnded)
        {
            Logger.Log.Debug("【DB start】 GetSyncedTreeItem()");

            try
            {
                // This reads from the common database, not a per-account one. The using blocks
                // dispose the connection, the command and the reader even when an exception is
                // thrown.
                using (var con = CreateCommonDatabaseConnection())
                {
                    con.Open();
                    using (var cmd = con.CreateCommand())
                    {
                        // Every nullable column is coalesced so that the loaded table gets no
                        // NULLs. accountName is the id and the name joined by a full-width colon;
                        // for example, id 7 with no name gives 7：. The display-icon columns are
                        // constant 0.
                        cmd.CommandText =
@"
SELECT
    COALESCE([accountId], 0) AS accountId
    , COALESCE([accountId], 0) || '：' || COALESCE([accountName], '') AS accountName
    , COALESCE([campaignId], 0) AS campaignId
    , COALESCE([campaignName], '') AS campaignName
    , COALESCE([adGroupId], 0) AS adGroupId
    , COALESCE([adGroupName], '') AS adGroupName
    , 0 AS accountDisplayIcon
    , 0 AS campaignDisplayIcon
    , 0 AS adGroupDisplayIcon
    , 0 AS tabCampaignDisplayIcon
    , 0 AS tabAdGroupDisplayIcon
    , 0 AS tabAdDisplayIcon
    , 0 AS tabCriterionDisplayIcon
    , accountStatus
FROM
    AllAccountView
WHERE
    bizId = @bizId
    AND isValid = 1
";
                        // 削除済みのアカウント情報は不要
                        if (isWithoutAccountStatusEnded)
                        {
                            // This condition is appended after the base WHERE and before ORDER BY,
                            // so it has to stay between those two parts of the text.
                            cmd.CommandText += @"
    AND accountStatus <> " + (int)AccountStatus.Ended + @"
";
                        }

                        // アカウントIDを降順で並び変える。
                        // 新規のアカウントをツリーの最上位に表示するため
                        cmd.CommandText += @"
ORDER BY
    accountId DESC;";

                        // bizID is bound as a parameter rather than concatenated into the SQL.
                        cmd.Parameters.Add(new SQLiteParameter("@bizId", bizID));

                        // コマンド実行
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            // Load fills the caller's typed table by matching reader column names,
                            // so the SQL aliases must match the table's column names.
                            treeFirstDTDataTable.Load(reader);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                Logger.Log.Error("データベースからのアカウント情報の読み込みで例外が発生しました。", e);
                return ResultCode.Error;
            }

            Logger.Log.Debug("【DB   end】 GetSyncedTreeItem()");
            return ResultCode.Success;
        }

        /// <summary>
        /// ツリーからアカウント名が入力されたアカウントの情報を取得する
        /// </summary>
        /// <param name="accountNameFilter">対象となるアカウント名</param>
        /// <param name="treeItemList"></param>
        /// <returns></returns>
        public ResultCode GetDownloadedAccountTreeItem(string bizID, string accountNameFilter, bool editingAccountFilter, List<GridTreeItemDto> treeItemList, bool isFeedFolder = false)
        {
            try
            {
                Logger.Log.Debug("【DB start】 GetDownloadedAccountTreeItem()");

                // The adapter uses a fresh common-database connection. Its result rows are read by
                // position: column 0 is the id, 2 the text, 3 the status and 4 the child
                // indicator.
                CommonDbDataSetTableAdapters.AccountsTableAdapter accountsTableAdapter = new CommonDbDataSetTableAdapters.AccountsTableAdapter();
                accountsTableAdapter.Connection = CreateCommonDatabaseConnection();

                //検索条件設定
                foreach (DataRow dr in accountsTableAdapter.FillTreeDataByBizIdLiveAccount(bizID, accountNameFilter,
                    editingAccountFilter).Rows)
                {
                    // With isFeedFolder set, HasChild comes from counting the feed folders in the
                    // account's own database, which opens one extra connection per account.
                    // Otherwise HasChild is true when column 4 is not zero.
                    treeItemList.Add(new GridTreeItemDto
                    {
                        Id = long.Parse(dr.ItemArray[0].ToString()),
                        Text = dr.ItemArray[2].ToString(),
                        Level = (int)GridTreeItemDto.TreeLevel.Account,
                        HasChild = isFeedFolder ? (GetDownloadedFeedFollderTreeItemCount(bizID, long.Parse(dr.ItemArray[0].ToString())) == 0 ? false : true) : (int.Parse(dr.ItemArray[4].ToString()) == 0 ? false : true),
                        Status = int.Parse(dr.ItemArray[3].ToString())
                    });
                }
            }
            catch (System.Exception e)
            {
                Logger.Log.Error(string.Empty, e);
                return ResultCode.Error;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 GetDownloadedAccountTreeItem()");
            return ResultCode.Success;
        }

        /// <summary>
        /// ツリーから解析対象の行のキャンペーンツリーの情報を作成する
        /// </summary>
        /// <param name="accountDto"></param>
        /// <param name="treeItemList"></param>
        /// <returns></returns>
        public ResultCode GetDownloadedCampaignTreeItem(string bizID, GridTreeItemDto accountDto, List<GridTreeItemDto> treeItemList)
        {
            // This method has no try/catch, so a failed open or query throws to the caller instead
            // of returning Error.
            Logger.Log.Debug("【DB start】 GetDownloadedCampaignTreeItem()");
            // This local connection hides the class field of the same name and is disposed by its
            // using block.
            using (var connection = CreateConnection(accountDto.Id))
            {
                connection.Open();
                using (var sqlComm = connection.CreateCommand())
                {
                    // The left join keeps campaigns that have no status row; such a campaign gets
                    // status 0 and an adgroup count of 0. Rows are ordered by name first, then by
                    // the row id for negative campaign IDs, then by campaignId.
                    sqlComm.CommandText =
                        " SELECT " +
                        "     CampaignEntities.campaignId " +
                        "    , IFNULL(CampaignEntities.campaignName,'') " +
                        "    , coalesce(CampaignEntitiesStatus.maxStatus, 0) " +
                        "    , coalesce(CampaignEntitiesStatus.lowerAdGroupCount, 0) " +
                        " FROM CampaignEntities " +
                        " LEFT OUTER JOIN CampaignEntitiesStatus " +
                        "     ON CampaignEntitiesStatus.campaignId = CampaignEntities.campaignId " +
                        " ORDER BY " +
                        "     CampaignEntities.campaignName " +
                        "   , CASE WHEN CampaignEntities.campaignId < 0 THEN CampaignEntities.id ELSE 0 END, CampaignEntities.campaignId; ";

                    using (var dr = sqlComm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // HasChild comes from the stored lowerAdGroupCount, not from counting
                            // AdGroupEntities rows, and Status comes from maxStatus.
                            treeItemList.Add(new GridTreeItemDto
                            {
                                Id = dr.GetInt64(0),
                                Text = dr.GetString(1),
                                Level = (int)GridTreeItemDto.TreeLevel.Campaign,
                                HasChild = dr.GetInt32(3) == 0 ? false : true,
                                Status = dr.GetInt32(2),
                                Parent = accountDto,
                            });
                        }
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 GetDownloadedCampaignTreeItem()");
            return ResultCode.Success;
        }

        /// <summary>
        /// ツリーから解析対象の行の広告グループの情報を作成する
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="campDto"></param>
        /// <param name="treeItemList"></param>
        /// <returns></returns>
        public ResultCode GetDownloadedAdGroupTreeItem(string bizID, long accountId, GridTreeItemDto campDto, List<GridTreeItemDto> treeItemList)
        {
            Logger.Log.Debug("【DB start】 GetDownloadedAdGroupTreeItem()");
            long campaignId = campDto.Id;
            using (var connection = CreateConnection(accountId))
            {
                connection.Open();
                using (var sqlComm = connection.CreateCommand())
                {
                    // Only the ad groups of the parent campaign are selected, and its ID is bound
                    // as an Int64 parameter. Names are coalesced to an empty string so that
                    // GetString never sees NULL.
                    sqlComm.CommandText =
                        " SELECT " +
                        "     AdGroupEntities.adGroupId " +
                        "    , IFNULL(AdGroupEntities.adGroupName,'') " +
                        "    , coalesce(AdGroupEntitiesStatus.maxStatus, 0)" +
                        " FROM AdGroupEntities " +
                        " LEFT OUTER JOIN AdGroupEntitiesStatus " +
                        "     ON AdGroupEntitiesStatus.adGroupId = AdGroupEntities.adGroupId " +
                        " WHERE AdGroupEntities.campaignId = @campaignId" +
                        " ORDER BY " +
                        "     AdGroupEntities.adGroupName " +
                        "   , CASE WHEN AdGroupEntities.adGroupId < 0 THEN AdGroupEntities.id ELSE 0 END, AdGroupEntities.adGroupId; ";
                    sqlComm.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;

                    using (var dr = sqlComm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Ad groups are leaves in this tree, so HasChild is always false.
                            treeItemList.Add(
                                new GridTreeItemDto
                                {
                                    Id = dr.GetInt64(0),
                                    Text = dr.GetString(1),
                                    Level = (int)GridTreeItemDto.TreeLevel.AdGroup,
                                    HasChild = false,
                                    Status = dr.GetInt32(2),
                                    Parent = campDto
                                }
                            );
                        }
                    }


                }
            }

            Logger.Log.Debug("【DB   end】 GetDownloadedAdGroupTreeItem()");
            return ResultCode.Success;
        }

        /// <summary>
        /// ツリーから解析対象の行のフィードフォルダの情報を作成する
        /// </summary>
        /// <param name="accountDto"></param>
        /// <param name="treeItemList"></param>
        /// <returns></returns>
        public ResultCode GetDownloadedFeedFollderTreeItem(string bizID, GridTreeItemDto accountDto, List<GridTreeItemDto> treeItemList)
        {
            Logger.Log.Debug("【DB start】 GetDownloadedFeedFollderTreeItem()");
            using (var connection = CreateConnection(accountDto.Id))
            {
                connection.Open();
                using (var sqlComm = connection.CreateCommand())
                {
                    // Grouping by feedFolderId turns several FeedFolder rows with the same ID into
                    // one item, and MAX picks the name and status. The fourth column is a constant
                    // 0, so every folder gets HasChild false.
                    sqlComm.CommandText =
                        " SELECT " +
                        "     FeedFolder.feedFolderId " +
                        "    , IFNULL(MAX(FeedFolder.feedFolderName),'') " +
                        "    , coalesce(MAX(FeedFolder.status), 0) " +
                        "    , 0" +
                        " FROM FeedFolder" +
                        " GROUP BY FeedFolder.feedFolderId" +
                        " ORDER BY " +
                        "     IFNULL(MAX(FeedFolder.feedFolderName),'') " +
                        "    , CASE WHEN FeedFolder.feedFolderId < 0 THEN FeedFolder.id ELSE 0 END" +
                        ";";

                    using (var dr = sqlComm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Folders are given the Campaign level, so they sit directly under the
                            // account, where campaigns would.
                            treeItemList.Add(new GridTreeItemDto
                            {
                                Id = dr.GetInt64(0),
                                Text = dr.GetString(1),
                                Level = (int)GridTreeItemDto.TreeLevel.Campaign,
                                HasChild = dr.GetInt32(3) == 0 ? false : true,
                                Status = dr.GetInt32(2),
                                Parent = accountDto,
                            });
                        }
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 GetDownloadedFeedFollderTreeItem()");
            return ResultCode.Success;
        }

        /// <summary>
        /// ツリーから解析対象の行のフィードフォルダの件数を取得する
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public long GetDownloadedFeedFollderTreeItemCount(string bizID, long accountId)
        {
            long feedFolderCount = 0;

            Logger.Log.Debug("【DB start】 GetDownloadedFeedFollderTreeItemCount()");
            using (var connection = CreateConnection(accountId))
            {
                connection.Open();
                using (var sqlComm = connection.CreateCommand())
                {
                    sqlComm.CommandText =
                        " SELECT " +
                        "     COUNT(FeedFolder.feedFolderId) " +
                        " FROM FeedFolder " +
                        ";";

                    // In SQLite, COUNT returns a 64-bit integer, which the cast to long relies on.
                    // An empty FeedFolder table gives 0.
                    feedFolderCount = (long)sqlComm.ExecuteScalar();
                }
            }
            Logger.Log.Debug("【DB   end】 GetDownloadedFeedFollderTreeItemCount()");
            return feedFolderCount;
        }

        /// <summary>
        /// ツリーから解析対象の行の上位に組み入れるキャンペーンツリーの情報を作成する
        /// </summary>
        /// <param name="accountDto"></param>
        /// <param name="treeItemList"></param>
        /// <returns></returns>
        public ResultCode GetUpperCampaignTreeItem(GridTreeItemDto accountDto, List<UpperEntityTreeItemDto> treeItemList)
        {
            using (var connection = CreateConnection(accountDto.Id))
            {
                connection.Open();
                using (var sqlComm = connection.CreateCommand())
                {
                    // ChildCount comes from a grouped subquery that counts the campaign's ad
                    // groups whose shape is not DELETE. HasChild instead uses lowerAdGroupCount
                    // from the status table, so the two values come from different sources.
                    // Deleted campaigns are still returned and marked through IsDeleted.
                    sqlComm.CommandText =
                        " SELECT " +
                        "     main.campaignId " +
                        "    , IFNULL(main.campaignName,'') " +
                        "    , IFNULL(sub.cnt, 0) " +
                        "    , IFNULL(CampaignEntitiesStatus.lowerAdGroupCount, 0) " +
                        "    , shape " +
                        " FROM CampaignEntities main " +
                        " LEFT OUTER JOIN CampaignEntitiesStatus " +
                        "     ON CampaignEntitiesStatus.campaignId = main.campaignId" +
                        " LEFT OUTER JOIN ( " +
                        "       SELECT campaignId, " +
                        "             count(*) as cnt " +
                        "       FROM AdGroupEntities " +
                        "      WHERE shape != @shape " +
                        "    GROUP BY campaignId " +
                        ") sub " +
                        "     ON sub.campaignId = main.campaignId " +
                        " ORDER BY " +
                        " CASE WHEN main.campaignId < 0 THEN main.id ELSE 0 END, main.campaignId;";

                    // The DELETE value is bound as a parameter, and only the ad-group count
                    // subquery uses it.
                    sqlComm.Parameters.Add("@shape", DbType.Int32).Value = (int)ProcessType.DELETE;

                    using (var dr = sqlComm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            treeItemList.Add(
                                new UpperEntityTreeItemDto
                                {
                                    Id = dr.GetInt64(0),
                                    Text = dr.GetString(1),
                                    Level = (int)GridTreeItemDto.TreeLevel.Campaign,
                                    ChildCount = dr.GetInt32(2),
                                    HasChild = dr.GetInt32(3) == 0 ? false : true,
                                    IsDeleted = dr.GetInt32(4) == (int)ProcessType.DELETE,
                                    Parent = accountDto
                                }
                            );
                        }
                    }
                    // Returning inside the using blocks still disposes the reader, the command and
                    // the connection.
                    return ResultCode.Success;
                }
            }
        }

        /// <summary>
        /// ツリーから解析対象の行の上位に組み入れる広告グループのツリーの情報を作成する
        /// </summary>
        /// <param name="treeItemList"></param>
        /// <returns></returns>
        public ResultCode GetUpperAdGroupTreeItem(long accountId, GridTreeItemDto campaignDto, List<UpperEntityTreeItemDto> treeItemList, string filter)
        {
            using (var connection = CreateConnection(accountId))
            {
                connection.Open();
                using (var sqlComm = connection.CreateCommand())
                {
                    StringBuilder sSql = new StringBuilder();
                    // suffix collects the optional conditions. The first one written gets WHERE
                    // and any later one gets AND.
                    StringBuilder suffix = new StringBuilder();

                    sSql.AppendLine("SELECT ");
                    sSql.AppendLine("     adGroupId ");
                    sSql.AppendLine("    ,campaignId");
                    sSql.AppendLine("   , IFNULL(adGroupName,'') ");
                    sSql.AppendLine("   , shape ");
                    sSql.AppendLine(" FROM AdGroupEntities");

                    if (campaignDto != null)
                    {
                        suffix.AppendLine(" WHERE campaignId = @campaignId");
                        sqlComm.Parameters.Add("@campaignId", DbType.Int64).Value = campaignDto.Id;
                    }

                    if (filter != null)
                    {
                        // The LIKE pattern escapes backslash first, then % and _, and ESCAPE makes
                        // those characters literal. For example, the filter 50%_a becomes
                        // %50\%\_a%. Backslashes are doubled first so the escapes added afterwards
                        // are not doubled again. An empty filter still adds the condition, and the
                        // pattern %% matches every non-null name.
                        suffix.AppendLine((0 < suffix.Length ? " AND" : " WHERE") + " adGroupName like @adGroupName ESCAPE '\\'");
                        sqlComm.Parameters.Add("@adGroupName", DbType.String).Value = string.Format("%{0}%", filter.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_"));
                    }

                    if (0 < suffix.Length)
                    {
                        sSql.Append(suffix.ToString());
                    }

                    sSql.AppendLine(" ORDER BY CASE WHEN adGroupId < 0 THEN id ELSE 0 END, adGroupId; ");

                    sqlComm.CommandText = sSql.ToString();

                    using (var dr = sqlComm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // When campaignDto is null, each row gets a new stub parent that holds
                            // only the campaign ID from column 1 and the Campaign level.
                            treeItemList.Add(
                                new UpperEntityTreeItemDto
                                {
                                    Id = dr.GetInt64(0),
                                    Text = dr.GetString(2),
                                    Level = (int)GridTreeItemDto.TreeLevel.AdGroup,
                                    IsDeleted = dr.GetInt32(3) == (int)ProcessType.DELETE,
                                    Parent = campaignDto != null ? campaignDto : new UpperEntityTreeItemDto { Id = dr.GetInt64(1), Level = (int)GridTreeItemDto.TreeLevel.Campaign }
                                }
                            );
                        }
                    }
                    return ResultCode.Success;
                }
            }
        }

        /// <summary>
        /// Fills the Campaign and AdGroup lists of the dictionary from one join of campaigns with
        /// their ad groups. It can keep only rows where either name contains filter. The dictionary
        /// must not already hold those two keys, because Dictionary.Add throws on a duplicate key.
        /// </summary>
        public ResultCode GetUpperTreeItemByFilter(long accountId, Dictionary<int, List<UpperEntityTreeItemDto>> treeItemList, string filter)
        {
            using (var connection = CreateConnection(accountId))
            {
                connection.Open();

                //初期化
                treeItemList.Add((int)GridTreeItemDto.TreeLevel.Campaign, new List<UpperEntityTreeItemDto>());
                treeItemList.Add((int)GridTreeItemDto.TreeLevel.AdGroup, new List<UpperEntityTreeItemDto>());

                using (var sqlComm = connection.CreateCommand())
                {
                    StringBuilder sSql = new StringBuilder();
                    StringBuilder suffix = new StringBuilder();

                    sSql.AppendLine("SELECT ");
                    sSql.AppendLine("     cmp.campaignId");
                    sSql.AppendLine("   , IFNULL(cmp.campaignName,'') ");
                    sSql.AppendLine("   , adg.adGroupId");
                    sSql.AppendLine("   , IFNULL(adg.adGroupName,'') ");
                    sSql.AppendLine("   , cmp.shape AS cmpshape");
                    // IFNULL keeps adgshape readable as an integer when the left join finds no ad
                    // group for a campaign.
                    sSql.AppendLine("   , IFNULL(adg.shape, 0) AS adgshape");
                    sSql.AppendLine(" FROM CampaignEntities cmp ");
                    sSql.AppendLine(" LEFT OUTER JOIN AdGroupEntities adg");
                    sSql.AppendLine(" ON adg.campaignId = cmp.campaignId");

                    if (filter != null)
                    {
                        // The filter is checked on each joined row. If a campaign's name matches,
                        // all of its ad groups pass. If only an ad group's name matches, just that
                        // ad group and its campaign are returned.
                        suffix.AppendLine(" WHERE cmp.campaignName like @name ESCAPE '\\'");
                        suffix.AppendLine(" OR adg.adGroupName like @name ESCAPE '\\'");
                        sqlComm.Parameters.Add("@name", DbType.String).Value = string.Format("%{0}%", filter.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_"));
                    }

                    if (0 < suffix.Length)
                    {
                        sSql.Append(suffix.ToString());
                    }

                    // Ordering by campaign first keeps all rows of one campaign together, and the
                    // ad-group key then orders the rows inside that campaign.
                    sSql.AppendLine(" ORDER BY CASE WHEN cmp.campaignId < 0 THEN cmp.id ELSE 0 END, cmp.campaignId");
                    sSql.AppendLine("         ,CASE WHEN adg.adGroupId < 0 THEN adg.id ELSE 0 END, adg.adGroupId; ");

                    sqlComm.CommandText = sSql.ToString();

                    using (var dr = sqlComm.ExecuteReader())
                    {
                        // The join repeats a campaign once for each of its ad groups. A campaign
                        // with 3 ad groups gives 3 rows, which produce 1 campaign item and 3
                        // ad-group items.
                        while (dr.Read())
                        {
                            // キャンペーンツリーのアイテム
                            var campaignTreeItemDto = new UpperEntityTreeItemDto
                            {
                                Id = dr.GetInt64(0),
                                Text = dr.GetString(1),
                                Level = (int)GridTreeItemDto.TreeLevel.Campaign,
                                IsDeleted = dr.GetInt32(4) == (int)ProcessType.DELETE,
                                Parent = new UpperEntityTreeItemDto { Id = accountId, Level = (int)GridTreeItemDto.TreeLevel.Campaign }
                            };
                            // 作成済みのアイテムは登録しない
                            if (!treeItemList[(int)GridTreeItemDto.TreeLevel.Campaign].Exists(x => x.Id == campaignTreeItemDto.Id))
                            {
                                treeItemList[(int)GridTreeItemDto.TreeLevel.Campaign].Add(campaignTreeItemDto);
                            }

                            // A NULL ad-group ID means the campaign has no ad group in the result,
                            // so only the campaign item is added.
                            if (!dr.IsDBNull(2))
                            {
                                // An ad group is marked deleted when either its own shape or its
                                // campaign's shape is DELETE. Its Parent is the campaign DTO built
                                // from the same row.
                                treeItemList[(int)GridTreeItemDto.TreeLevel.AdGroup].Add(
                                    new UpperEntityTreeItemDto
                                    {
                                        Id = dr.GetInt64(2),
                                        Text = dr.GetString(3),
                                        Level = (int)GridTreeItemDto.TreeLevel.AdGroup,
                                        IsDeleted = dr.GetInt32(4) == (int)ProcessType.DELETE || dr.GetInt32(5) == (int)ProcessType.DELETE,
                                        Parent = campaignTreeItemDto
                                    }
                                );

                            }
                        }
                    }
                    return ResultCode.Success;
                }
            }
        }
    }
}
