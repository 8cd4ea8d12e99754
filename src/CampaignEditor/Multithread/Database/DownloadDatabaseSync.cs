/*
 * Writes one account's downloaded advertising data into a local SQLite database inside a single
 * long transaction. The constructor opens the connection, starts the transaction and seeds a
 * running id for campaign targets; the caller then clears stale rows with
 * RefreshAccountDBLynksGetInfo, calls the Sync*InfoDL methods for each kind of downloaded data,
 * and finally calls Commit before Dispose. Each Sync method turns the API value objects into typed
 * DataTable rows through a Repack helper and writes them, either through a generated TableAdapter
 * bound to the shared connection or through hand-written REPLACE/UPDATE statements. The ad, ad
 * group, keyword and campaign writers also insert the label links carried on each entity. Work is
 * only kept if Commit runs before the transaction is disposed.
 */
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AdGroupAdService;
using CampaignEditor.LanlaDor.AdGroupBidMultiplierService;
using CampaignEditor.LanlaDor.AdGroupCriterionService;
using CampaignEditor.LanlaDor.AdGroupFeedService;
using CampaignEditor.LanlaDor.AdGroupRetargetingListService;
using CampaignEditor.LanlaDor.AdGroupService;
using CampaignEditor.LanlaDor.AdGroupWebpageService;
using CampaignEditor.LanlaDor.AccountService;
using CampaignEditor.LanlaDor.AccountSharedService;
using CampaignEditor.LanlaDor.BiddingStrategyService;
using CampaignEditor.LanlaDor.CampaignCriterionService;
using CampaignEditor.LanlaDor.CampaignFeedService;
using CampaignEditor.LanlaDor.CampaignRetargetingListService;
using CampaignEditor.LanlaDor.CampaignService;
using CampaignEditor.LanlaDor.CampaignSharedSetService;
using CampaignEditor.LanlaDor.CampaignTargetService;
using CampaignEditor.LanlaDor.CampaignWebpageService;
using CampaignEditor.LanlaDor.ConversionTrackerService;
using CampaignEditor.LanlaDor.FeedFolderService;
using CampaignEditor.LanlaDor.FeedItemService;
using CampaignEditor.LanlaDor.LabelService;
using CampaignEditor.LanlaDor.PageFeedItemService;
using CampaignEditor.LanlaDor.RetargetingListService;
using CampaignEditor.LanlaDor.SharedCriterionService;
using CampaignEditor.Multithread.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SSDbConnection = CampaignEditor.DBAccess.Data.SSDbConnection;
using LynksAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// Holds one open SQLite connection and one open transaction for its whole lifetime. Every
    /// method writes through that connection, so all calls between construction and Commit land in
    /// the same transaction. It is not built for use by several threads at once: the Sync methods
    /// share the connection and the CampaignTargetTempId counter without any locking.
    /// </summary>
    public class DownloadDatabaseSync : IDisposable
    {

        #region メンバー変数
        /// <summary>
        /// Opened in the constructor and shared by every command and TableAdapter this class
        /// creates. Dispose releases it and sets it to null, so no method may be called after
        /// Dispose.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection connection;// データベースとの接続
        /// <summary>
        /// Started in the constructor right after the connection opens. Commit ends it. Disposing
        /// it without a commit rolls back everything written since construction.
        /// </summary>
        private System.Data.SQLite.SQLiteTransaction transaction;
        /// <summary>
        /// Read on each access from the shared API manager's parameters rather than stored here.
        /// Several Repack calls take it as input, so its value at call time is what ends up in the
        /// rows.
        /// </summary>
        public string BizId { get { return LynksAPI.LynksAPIManager.Default.Param.BizId; } }
        /// <summary>
        /// The account these writes belong to. It is set once by the constructor and used by the
        /// Repack helpers and by the network-target UPDATE to scope rows.
        /// </summary>
        public long AccountId { get; set; }
        /// <summary>
        /// The next free targetId for CampaignTargetEntities. The constructor seeds it from the
        /// table, and SyncCampaignTargetInfoDL advances it after each batch so later batches do not
        /// reuse ids.
        /// </summary>
        public long CampaignTargetTempId { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Opening, starting the transaction and reading the next target id all happen here, so the
        /// object is ready to write as soon as it is constructed. isPartial picks the journal mode.
        /// accountid is stored before anything else, because the other methods read it later.
        /// </summary>
        public DownloadDatabaseSync(string databaseFilePath, bool isPartial, long accountid)
        {
            AccountId = accountid;
            // A partial (diff) download keeps a write-ahead log. A full download turns journaling
            // off entirely, which trades crash recovery of the file for speed, since the whole
            // account is rewritten anyway.
            var journalMode = isPartial ? System.Data.SQLite.SQLiteJournalModeEnum.Wal : System.Data.SQLite.SQLiteJournalModeEnum.Off;
            // Synchronous writes are off in both modes, so SQLite does not wait for the disk after
            // each write. This makes the long series of writes faster at the cost of durability if
            // the process dies.
            connection = SSDbConnection.CreateConnection(databaseFilePath, journalMode, System.Data.SQLite.SynchronizationModes.Off);
            connection.Open();
            // Begun before any command runs, including the id query below. Every statement in this
            // class therefore runs inside this one transaction until Commit.
            transaction = connection.BeginTransaction();
            using (var cmd = connection.CreateCommand())
            {
                // Yields max(targetId)+1, but never less than 1. With an empty table MAX(targetId)
                // is NULL, ifnull turns it into 1, and the outer MAX gives 1. With ids up to 7 it
                // gives 8. If the highest id were -5, -4 would be lifted to 1 by the outer MAX.
                cmd.CommandText = "select MAX(ifnull(MAX(targetId) + 1,1),1) from CampaignTargetEntities";
                CampaignTargetTempId = (long)cmd.ExecuteScalar();
            }

        }
        #endregion

        #region publicメソッド


        #region トランザクション関連

        /// <summary>
        /// Commits everything written since construction. There is no new transaction afterwards,
        /// so later writes would run without the transaction that the rest of the class assumes.
        /// </summary>
        public void Commit()
        {
            transaction.Commit();
        }
        #endregion

        #region アカウント情報


        /// <summary>
        /// Sets the same status value on every listed account, one UPDATE per id, each with its own
        /// command. Ids with no matching AccountEntities row change nothing and raise no error. The
        /// method always returns Success, and an empty array does nothing.
        /// </summary>
        public ResultCode UpdateSyncStatus(long[] accountIds, int status)
        {

            foreach (var accountId in accountIds)
            {
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandText = " UPDATE AccountEntities " +
                        " SET status = @status" +
                        " WHERE accountId = @accountId";
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@status", status));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountId", accountId));
                    // Runs inside the open transaction, so the new status only becomes visible to
                    // other connections after Commit.
                    cmd.ExecuteNonQuery();

                }
            }

            return ResultCode.Success;
        }


        /// <summary>
        /// Deletes the locally stored data that the coming download will replace, scoped to the
        /// selected account, campaigns and ad groups. All DELETE statements are gathered into one
        /// string and run with a single ExecuteNonQuery. The diff-download branch returns early and
        /// never reaches the per-campaign ad-group cleanup. Account-wide tables such as retargeting
        /// lists, bidding strategies, shared sets, conversion trackers, page feeds and labels are
        /// emptied whole in both branches.
        /// </summary>
        public ResultCode RefreshAccountDBLynksGetInfo(Common.DownloadSelector.Account account)
        {
            if (account.IsAllEntitiesSelected)    // DLの前にReloadAccountListを行いダウンロード時には最終状態を反映しているため
            {
                return ResultCode.Success;
            }

            using (var cmd = connection.CreateCommand())
            {
                // クエリ作成
                StringBuilder clearQuery = new StringBuilder();

                // Downloadで取得したデータのみクリアし再Downloadしない場合の処理
                List<Common.DownloadSelector.Campaign> campaignIds = new List<Common.DownloadSelector.Campaign>();

                // campaignIds is still an empty list here, so MakeQueryLayerCheckedCampaignId adds
                // no campaign filter. The statement removes every FeedItemEntities row of the
                // account, and later calls with this list are account-wide in the same way.
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedItemEntities", account.Id, campaignIds));
                // These label-link deletes look up campaign, ad group, ad and keyword ids through
                // subqueries on the entity tables. They must come before the deletes of
                // CampaignEntities and the ad-group tables, or the subqueries would find no rows
                // and stale links would survive.
                clearQuery.Append(MakeQueryLayerCheckedCampaignIdDerivation("LabelAssociations", account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignIdDerivation("LabelAssociationsUndo", account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignIdDerivation("LabelAssociationsRedo", account.Campaigns));
                // From here on, campaign-level tables and their Undo/Redo copies are cleared only
                // for the selected campaigns. With no campaigns selected, the whole account is
                // cleared.
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignEntities", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignCriterionEntities", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignTargetEntities", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignEntitiesUndo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignEntitiesRedo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignCriterionEntitiesUndo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignCriterionEntitiesRedo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignTargetEntitiesUndo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignTargetEntitiesRedo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociations", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociationsUndo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociationsRedo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociations", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociationsRedo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociationsUndo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("PageFeedAssociations", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("PageFeedAssociationsUndo", account.Id, account.Campaigns));
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("PageFeedAssociationsRedo", account.Id, account.Campaigns));

                // These tables are cleared without any account or campaign filter. The download is
                // expected to refill them in full for the account.
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListEntities"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListEntitiesRedo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListEntitiesUndo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListRuleGroup"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListRuleGroupRedo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListRuleGroupUndo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListLogicalGroup"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListLogicalGroupRedo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "RetargetingListLogicalGroupUndo"));

                clearQuery.Append(string.Format("DELETE FROM {0} ;", "BiddingStrategy"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "FeedFolder"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "FeedItemAdCustomizer"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "AccountSharedEntities"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "AccountSharedEntitiesRedo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "AccountSharedEntitiesUndo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "SharedCriterionEntities"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "SharedCriterionEntitiesRedo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "SharedCriterionEntitiesUndo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "ConversionTracker"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "PageFeedEntities"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "PageFeedEntitiesRedo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "PageFeedEntitiesUndo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "LabelEntities"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "LabelEntitiesRedo"));
                clearQuery.Append(string.Format("DELETE FROM {0} ;", "LabelEntitiesUndo"));

                // 部分取得を行う関連データ
                if (Editor.IsDiffDownload)
                {
                    // Builds a comma list of the two numeric component codes for ads and keywords.
                    // For a diff download, error rows for those two components are kept here;
                    // SyncAdGroupAdInfoDL and SyncAdGroupCriterionInfoDL remove them one entity at
                    // a time instead.
                    string listIdsString = string.Join(",", new List<int> { (int)CampaignEditor.DBAccess.DTO.ComponentType.AD, (int)CampaignEditor.DBAccess.DTO.ComponentType.KEYWORD });
                    clearQuery.Append("DELETE FROM ErrorInfomation WHERE component NOT IN (" + listIdsString + ");");
                    // In the diff branch every ad-group-level delete uses the empty campaignIds
                    // list, so it clears the whole account's ad groups, default ad groups, feed,
                    // retargeting and shared-set links. Ad and keyword tables are not cleared
                    // here, because their writers REPLACE them row by row.
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupEntities", account.Id, campaignIds));

                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupEntitiesUndo", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupEntitiesRedo", account.Id, campaignIds));

                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("DefaultAdGroup", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociations", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociationsRedo", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociationsUndo", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociations", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociationsUndo", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociationsRedo", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignSharedSetEntities", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignSharedSetEntitiesUndo", account.Id, campaignIds));
                    clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignSharedSetEntitiesRedo", account.Id, campaignIds));

                    // The before-change bid multiplier tables are emptied entirely in the diff
                    // branch, with no account filter.
                    clearQuery.Append("DELETE FROM CampaignBidMultiplierBeforeEntities;");
                    clearQuery.Append("DELETE FROM AdGroupBidMultiplierBeforeEntities;");
                    // Runs everything gathered so far and returns. The per-campaign and
                    // per-ad-group cleanup below applies only to a full download of a partial
                    // selection.
                    cmd.CommandText = clearQuery.ToString();
                    cmd.ExecuteNonQuery();
                    return ResultCode.Success;
                }

                // Error rows are cleared per selected campaign here. Rows tied to selected ad
                // groups are removed again further down by adGroupId.
                clearQuery.Append(MakeQueryLayerCheckedCampaignId("ErrorInfomation", account.Id, account.Campaigns));
                long[] campaignIdsCleanup = account.Campaigns.Select(x => x.Id).ToArray();
                // Joins the selected campaign ids into an IN list; for campaigns 10 and 12 this
                // gives "IN (10,12)". The ids are numbers, so they go into the SQL text directly.
                clearQuery.Append(string.Format("DELETE FROM CampaignBidMultiplierBeforeEntities WHERE campaignId IN ({0})", string.Join(",", campaignIdsCleanup)) + ";");

                // Each selected campaign gets either ad-group-scoped or campaign-scoped deletes,
                // depending on whether specific ad groups were chosen under it.
                foreach (var campaign in account.Campaigns)
                {
                    // When specific ad groups are listed, only their rows are deleted, matched by
                    // adGroupId. Other ad groups of the same campaign keep their local data.
                    if (campaign.AdGroups.Count > 0)
                    {

                        // Every table in this branch is filtered by accountId and the listed
                        // adGroupIds, so each table named here must have an adGroupId column.
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupEntities", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupAdEntities", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupCriterionEntities", account.Id, campaign.AdGroups));

                        // Undo Redo テーブルの反映
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupEntitiesUndo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupEntitiesRedo", account.Id, campaign.AdGroups));

                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("DefaultAdGroup", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupAdEntitiesUndo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupAdEntitiesRedo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupCriterionEntitiesUndo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("AdGroupCriterionEntitiesRedo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("ErrorInfomation", account.Id, campaign.AdGroups));

                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("FeedAssociations", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("FeedAssociationsRedo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("FeedAssociationsUndo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("CampaignCriterionEntities", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("CampaignCriterionEntitiesUndo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("CampaignCriterionEntitiesRedo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("RetargetingListAssociations", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("RetargetingListAssociationsUndo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("RetargetingListAssociationsRedo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("PageFeedAssociations", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("PageFeedAssociationsUndo", account.Id, campaign.AdGroups));
                        clearQuery.Append(MakeQueryLayerCheckedAdGroupId("PageFeedAssociationsRedo", account.Id, campaign.AdGroups));

                        // The before-change ad-group multipliers have no accountId filter here.
                        // They are matched only by the ad-group ids of this campaign.
                        long[] adGroupIdsCleanup = campaign.AdGroups.Select(x => x.Id).ToArray();
                        clearQuery.Append(string.Format("DELETE FROM AdGroupBidMultiplierBeforeEntities WHERE adGroupId IN ({0})", string.Join(",", adGroupIdsCleanup)) + ";");
                    }
                    else
                    {
                        // With no ad groups listed, the whole campaign's ad-group-level data is
                        // cleared by campaignId. The single-campaign overload wraps the campaign
                        // in a one-element list.
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupEntities", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupAdEntities", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupCriterionEntities", account.Id, campaign));


                        // Undo Redo テーブルの反映
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupEntitiesUndo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupEntitiesRedo", account.Id, campaign));

                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("DefaultAdGroup", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupAdEntitiesUndo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupAdEntitiesRedo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupCriterionEntitiesUndo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("AdGroupCriterionEntitiesRedo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociations", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociationsRedo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("FeedAssociationsUndo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociations", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociationsUndo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("RetargetingListAssociationsRedo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignSharedSetEntities", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignSharedSetEntitiesUndo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("CampaignSharedSetEntitiesRedo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("PageFeedAssociations", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("PageFeedAssociationsUndo", account.Id, campaign));
                        clearQuery.Append(MakeQueryLayerCheckedCampaignId("PageFeedAssociationsRedo", account.Id, campaign));
                        // Clears every before-change ad-group multiplier row of this campaign,
                        // whatever its ad group.
                        clearQuery.Append("DELETE FROM AdGroupBidMultiplierBeforeEntities WHERE campaignId = " + campaign.Id + "; ");
                    }

                }
                // One multi-statement command. If any statement fails, the exception escapes and
                // the transaction stays open until the caller disposes it.
                cmd.CommandText = clearQuery.ToString();
                cmd.ExecuteNonQuery();
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// Wraps a single campaign into a list, so it produces exactly one campaignId in the IN
        /// clause.
        /// </summary>
        private string MakeQueryLayerCheckedCampaignId(string targetTable, long accountId, Common.DownloadSelector.Campaign campaign)
        {
            return MakeQueryLayerCheckedCampaignId(targetTable, accountId, new List<Common.DownloadSelector.Campaign> { campaign });
        }
   
        /// <summary>
        /// Builds one DELETE for targetTable. For account 5 and campaigns 10 and 12 it yields
        /// "DELETE FROM t WHERE accountId = 5 AND campaignId in (10, 12 ) ;". With an empty list it
        /// drops the campaign filter and deletes every row of the account. Table names come only
        /// from the literals in RefreshAccountDBLynksGetInfo.
        /// </summary>
        private string MakeQueryLayerCheckedCampaignId(string targetTable, long accountId, IList<Common.DownloadSelector.Campaign> campaignIds)
        {
            StringBuilder query = new StringBuilder();
            StringBuilder where = new StringBuilder();

            query.Append(" DELETE FROM " + targetTable);
            query.Append(" WHERE accountId = " + accountId);
            // An empty list is not treated as "nothing to delete". It widens the delete to the
            // whole account.
            if (campaignIds.Count > 0)
            {
                query.Append(" AND campaignId in (");
                foreach (var campaignId in campaignIds)
                {
                    // Puts a comma before every id except the first, by checking whether the id
                    // list built so far is still empty.
                    if (where.Length > 0)
                    {
                        where.Append(", ");
                    }
                    where.Append(campaignId.Id);

                }
                query.Append(where.ToString());
                query.Append(" ) ");
            }
            // Each fragment ends in its own semicolon, so fragments can be appended back to back
            // into one multi-statement command.
            query.Append(" ; ");
            return query.ToString();
        }

        /// <summary>
        /// Produces the label-link deletes for the three LabelAssociations tables, which have no
        /// campaignId column of their own. Links are found through each entity table's campaignId
        /// instead. For any other table name it returns only a bare separator and deletes nothing.
        /// </summary>
        private string MakeQueryLayerCheckedCampaignIdDerivation(string targetTable, IList<Common.DownloadSelector.Campaign> campaignIds)
        {

            StringBuilder query = new StringBuilder();

            // Only these three table names produce a DELETE. Any other name falls through to the
            // trailing separator.
            if (targetTable == "LabelAssociations" || targetTable == "LabelAssociationsUndo" || targetTable == "LabelAssociationsRedo")
            {
                query.Append(" DELETE FROM " + targetTable);
                // With an empty campaign list the statement stays "DELETE FROM t ;", which empties
                // the whole label-link table.
                if (campaignIds.Count > 0)
                {
                    // Comma-joined campaign ids, reused in all four subqueries below.
                    var campaignIdta = string.Join(",", campaignIds.Select(x => x.Id).ToArray());
                    // Each of the four deletes pairs an entity table with its component type.
                    // Campaign links match campaignId, ad-group links adGroupId, ad links adId,
                    // and keyword links criterionId. The type check keeps equal numeric ids of
                    // different entity kinds from being confused.
                    query.Append(" WHERE entityId IN (SELECT campaignId FROM CampaignEntities WHERE campaignId IN (" + campaignIdta + "))");
                    query.Append(" AND componentType = " + (int)LynksAPI.LabelAssociation.LabelComponentType.Campaign);
                    query.Append(" ; ");

                    query.Append(" DELETE FROM " + targetTable);
                    query.Append(" WHERE entityId IN (SELECT adGroupId FROM AdGroupEntities WHERE campaignId IN (" + campaignIdta + "))");
                    query.Append("   AND componentType = " + (int)LynksAPI.LabelAssociation.LabelComponentType.AdGroup);
                    query.Append(" ; ");

                    query.Append(" DELETE FROM " + targetTable);
                    query.Append(" WHERE entityId IN (SELECT adId FROM AdGroupAdEntities WHERE campaignId IN (" + campaignIdta + "))");
                    query.Append("   AND componentType = " + (int)LynksAPI.LabelAssociation.LabelComponentType.Ad);
                    query.Append(" ; ");

                    query.Append(" DELETE FROM " + targetTable);
                    query.Append(" WHERE entityId IN (SELECT criterionId FROM AdGroupCriterionEntities WHERE campaignId IN (" + campaignIdta + "))");
                    query.Append("   AND componentType = " + (int)LynksAPI.LabelAssociation.LabelComponentType.Criterion);
                }
            }
            // Ends the last statement. In the non-empty case the earlier statements already carry
            // their own separators, so this one closes the criterion delete.
            query.Append(" ; ");
            return query.ToString();
        }
        /// <summary>
        /// Same pattern as the campaign builder but filtered by adGroupId. For account 5 and ad
        /// groups 7 and 9 it yields "DELETE FROM t WHERE accountId = 5 AND adGroupId in (7, 9 ) ;".
        /// An empty list deletes the whole account's rows.
        /// </summary>
        private string MakeQueryLayerCheckedAdGroupId(string targetTable, long accountId, IList<Common.DownloadSelector.AdGroup> adGroupIds)
        {
            StringBuilder query = new StringBuilder();
            StringBuilder where = new StringBuilder();
            query.Append("DELETE FROM " + targetTable);
            query.Append(" WHERE accountId = " + accountId);
            // Callers only pass ad-group lists with at least one entry, but an empty list would
            // still be valid SQL and clear the whole account.
            if (adGroupIds.Count > 0)
            {
                query.Append(" AND adGroupId in (");
                foreach (var adGroupId in adGroupIds)
                {
                    if (where.Length > 0)
                    {
                        where.Append(", ");
                    }
                    where.Append(adGroupId.Id);

                }
                query.Append(where.ToString());
                query.Append(" )");
            }
            // The trailing semicolon lets the fragment be concatenated with the next DELETE.
            query.Append(" ;");

            return query.ToString();
        }
        #endregion

        #region アカウント情報
        /// <summary>
        /// アカウント情報
        /// </summary>
        /// <param name="accountValues"></param>
        /// <returns></returns>
        public ResultCode SyncAccountInfoDL(AccountValues[] accountValues)
        {


            // Each account is repacked into its own DataTable, and only the first row is written.
            // A rejected response (an empty table) ends the sync with Error.
            foreach (var accountValue in accountValues)
            {
                AccountDbDataSet.AccountEntitiesDataTable dataTable;
                // Passes only the current account value. Accounts processed before a failure stay
                // written in the open transaction even though the method then returns Error.
                if (RepackAccountValue.Repack(this.BizId, accountValue, out dataTable) != DBAccess.Common.ResultCode.Success)
                {
                    return ResultCode.Error;
                }
                // データロウの取得
                var row = dataTable.Select(r => r).FirstOrDefault();

                // REPLACE removes any existing row that conflicts on a unique key, such as the
                // same accountId, and inserts the new one. Running the same download twice
                // therefore leaves one row per account, holding the latest values.
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandText = " REPLACE INTO AccountEntities" +
                        " ( accountId , accountName" +
                        " , accountType , accountStatus , deliveryStatus , amount , limitChargeType , startDate , endDate , dlDate , status)" +
                        " VALUES" +
                        " ( @accountId , @accountName" +
                        " , @accountType , @accountStatus , @deliveryStatus , @amount , @limitChargeType , @startDate , @endDate , @dlDate , @status);";
                    // Values come straight from the typed row. No null checks are made, unlike the
                    // ad and keyword writers.
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountId", row.accountId));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountName", row.accountName));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountType", row.accountType));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountStatus", row.accountStatus));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@deliveryStatus", row.deliveryStatus));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@amount", row.amount));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@limitChargeType", row.limitChargeType));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@startDate", row.startDate));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@endDate", row.endDate));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@dlDate", row.dlDate));
                    cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@status", row.status));

                    cmd.ExecuteNonQuery();
                }
            }

            // Success is returned only after every account in the array has been written. An empty
            // array writes nothing and still returns Success.
            return ResultCode.Success;
        }
        #endregion

        #region 広告情報
        /// <summary>
        /// Writes downloaded ads to AdGroupAdEntities one row at a time with REPLACE, then inserts
        /// their label links. For a diff download it first removes each ad's error rows and
        /// Undo/Redo history in the same statement batch, so a re-downloaded ad starts clean. The
        /// Repack result code is not checked.
        /// </summary>
        public ResultCode SyncAdGroupAdInfoDL(AdGroupAdValues[] adGroupAdValues)
        {

            AccountDbDataSet.AdGroupAdEntitiesDataTable dataTable;
            // Repack fills dataTable from the API values, using BizId and AccountId. The loop
            // below writes whatever rows it produced.
            RepackAdGroupAdValues.Repack(BizId, AccountId, adGroupAdValues, out dataTable);
            using (var cmd = this.connection.CreateCommand())
            {
                using (var command = connection.CreateCommand())
                {
                    // 部分取得の場合、Adは最初に削除
                    if (Editor.IsDiffDownload)
                    {
                        // These deletes share @adId with the REPLACE appended below. Each
                        // ExecuteNonQuery therefore clears and rewrites one ad together.
                        cmd.CommandText =
                        @"
DELETE FROM ErrorInfomation
WHERE component IN (@ad) AND adId = @adId
;
DELETE FROM AdGroupAdEntitiesRedo
WHERE adId = @adId
;
DELETE FROM AdGroupAdEntitiesUndo
WHERE adId = @adId
;";
                        // Limits the error-row delete to ad errors, so keyword or campaign errors
                        // of the same id space are left alone.
                        cmd.Parameters.Add("@ad", System.Data.DbType.Int32).Value = (int)CampaignEditor.DBAccess.DTO.ComponentType.AD;
                    }
                    // Appended with +=, so in a diff download the deletes above come first in the
                    // same command. In a full download CommandText starts empty and this becomes
                    // the only statement.
                    cmd.CommandText +=
                    @"
REPLACE INTO AdGroupAdEntities (
        accountId
        , campaignId
        , adGroupId
        , adId
        , adTrackId
        , adName
        , userStatus
        , approvalStatus
        , type
        , url
        , displayUrl
        , headline
        , description1
        , description2
        , markupLanguages
        , mobileCarriers
        , devicePreference
        , disapprovalReasonCodes
        , dlDate
        , shape
        , status
        , reflectedDate
        , appStore
        , appId
        , deleteFlag
        , errorColumnInfo
        , errorBit
        , advancedUrl
    	, advancedMobileUrl
    	, trackingUrl
    	, customParameters
        , advanced
        , headline1
        , headline2
        , description
        , path1
        , path2
        , trademarkStatus
        , invalidedTrademarks
)
VALUES (
        @accountId
        , @campaignId
        , @adGroupId
        , @adId
        , @adTrackId
        , @adName
        , @userStatus
        , @approvalStatus
        , @type
        , @url
        , @displayUrl
        , @headline
        , @description1
        , @description2
        , @markupLanguages
        , @mobileCarriers
        , @devicePreference
        , @disapprovalReasonCodes
        , @dlDate
        , @shape
        , @status
        , @reflectedDate
        , @appStore
        , @appId
        , @deleteFlag
        , @errorColumnInfo
        , @errorBit
        , @advancedUrl
    	, @advancedMobileUrl
    	, @trackingUrl
    	, @customParameters
        , @advanced
        , @headline1
        , @headline2
        , @description
        , @path1
        , @path2
        , @trademarkStatus
        , @invalidedTrademarks
);";
                    // One ExecuteNonQuery per ad row. The same command text runs each time, with
                    // the parameters refreshed from the current row.
                    foreach (var row in dataTable)
                    {
                        cmd.Parameters.Add("@accountId", System.Data.DbType.Int64).Value
                            = row.accountId;
                        cmd.Parameters.Add("@campaignId", System.Data.DbType.Int64).Value
                            = row.campaignId;
                        cmd.Parameters.Add("@adGroupId", System.Data.DbType.Int64).Value
                            = row.adGroupId;
                        cmd.Parameters.Add("@adId", System.Data.DbType.Int64).Value
                            = row.adId;
                        // The Is...Null check is needed because reading a null column through a
                        // typed DataSet row property throws. Null columns are passed as null
                        // instead of being read.
                        cmd.Parameters.Add("@adTrackId", System.Data.DbType.Int64).Value
                            = row.IsadTrackIdNull() ? (long?)null : row.adTrackId;
                        cmd.Parameters.Add("@adName", System.Data.DbType.String).Value
                            = row.adName;
                        cmd.Parameters.Add("@userStatus", System.Data.DbType.Int32).Value
                            = row.userStatus;
                        cmd.Parameters.Add("@approvalStatus", System.Data.DbType.Int32).Value
                            = row.approvalStatus;
                        cmd.Parameters.Add("@type", System.Data.DbType.Int32).Value
                            = row.type;
                        // String columns use the same null check. Markup languages, mobile
                        // carriers, user status, approval status and type are read directly, so
                        // the repacked rows must always have those set.
                        cmd.Parameters.Add("@url", System.Data.DbType.String).Value
                            = row.IsurlNull() ? (object)null : row.url;
                        cmd.Parameters.Add("@displayUrl", System.Data.DbType.String).Value
                            = row.IsdisplayUrlNull() ? (object)null : row.displayUrl;
                        cmd.Parameters.Add("@headline", System.Data.DbType.String).Value
                            = row.IsheadlineNull() ? (object)null : row.headline;
                        cmd.Parameters.Add("@description1", System.Data.DbType.String).Value
                            = row.Isdescription1Null() ? (object)null : row.description1;
                        cmd.Parameters.Add("@description2", System.Data.DbType.String).Value
                            = row.Isdescription2Null() ? (object)null : row.description2;
                        cmd.Parameters.Add("@markupLanguages", System.Data.DbType.Int32).Value
                            = row.markupLanguages;
                        cmd.Parameters.Add("@mobileCarriers", System.Data.DbType.Int32).Value
                            = row.mobileCarriers;
                        cmd.Parameters.Add("@devicePreference", System.Data.DbType.Int32).Value
                            = row.IsdevicePreferenceNull() ? (int?)null : row.devicePreference;
                        cmd.Parameters.Add("@disapprovalReasonCodes", System.Data.DbType.String).Value
                            = row.IsdisapprovalReasonCodesNull() ? (object)null : row.disapprovalReasonCodes;
                        cmd.Parameters.Add("@dlDate", System.Data.DbType.String).Value
                            = row.dlDate;
                        cmd.Parameters.Add("@shape", System.Data.DbType.Int32).Value
                            = row.shape;
                        cmd.Parameters.Add("@status", System.Data.DbType.Int32).Value
                            = row.status;
                        cmd.Parameters.Add("@reflectedDate", System.Data.DbType.String).Value
                            = row.IsreflectedDateNull() ? (object)null : row.reflectedDate;
                        cmd.Parameters.Add("@appStore", System.Data.DbType.Int32).Value
                            = row.IsappStoreNull() ? (int?)null : row.appStore;
                        cmd.Parameters.Add("@appId", System.Data.DbType.String).Value
                            = row.IsappIdNull() ? (object)null : row.appId;
                        cmd.Parameters.Add("@deleteFlag", System.Data.DbType.Int32).Value
                            = row.IsdeleteFlagNull() ? (int?)null : row.deleteFlag;
                        cmd.Parameters.Add("@errorColumnInfo", System.Data.DbType.Int32).Value
                            = row.IserrorColumnInfoNull() ? (int?)null : row.errorColumnInfo;
                        cmd.Parameters.Add("@errorBit", System.Data.DbType.Int32).Value
                            = row.IserrorBitNull() ? (int?)null : row.errorBit;
                        cmd.Parameters.Add("@advancedUrl", System.Data.DbType.String).Value
                            = row.IsadvancedUrlNull() ? (object)null : row.advancedUrl;
                        cmd.Parameters.Add("@advancedMobileUrl", System.Data.DbType.String).Value
                            = row.IsadvancedMobileUrlNull() ? (object)null : row.advancedMobileUrl;
                        cmd.Parameters.Add("@trackingUrl", System.Data.DbType.String).Value
                            = row.IstrackingUrlNull() ? (object)null : row.trackingUrl;
                        cmd.Parameters.Add("@customParameters", System.Data.DbType.String).Value
                            = row.IscustomParametersNull() ? (object)null : row.customParameters;
                        cmd.Parameters.Add("@advanced", System.Data.DbType.Int32).Value
                            = row.IsadvancedNull() ? (int?)null : row.advanced;

                        cmd.Parameters.Add("@headline1", System.Data.DbType.String).Value
                            = row.Isheadline1Null() ? (object)null : row.headline1;
                        cmd.Parameters.Add("@headline2", System.Data.DbType.String).Value
                            = row.Isheadline2Null() ? (object)null : row.headline2;
                        cmd.Parameters.Add("@description", System.Data.DbType.String).Value
                            = row.IsdescriptionNull() ? (object)null : row.description;
                        cmd.Parameters.Add("@path1", System.Data.DbType.String).Value
                            = row.Ispath1Null() ? (object)null : row.path1;
                        cmd.Parameters.Add("@path2", System.Data.DbType.String).Value
                            = row.Ispath2Null() ? (object)null : row.path2;
                        cmd.Parameters.Add("@trademarkStatus", System.Data.DbType.Int32).Value
                            = row.IstrademarkStatusNull() ? (int?)null : row.trademarkStatus;
                        cmd.Parameters.Add("@invalidedTrademarks", System.Data.DbType.String).Value
                            = row.IsinvalidedTrademarksNull() ? (object)null : row.invalidedTrademarks;
                        // Each execute runs the optional deletes and the REPLACE for this single
                        // ad. REPLACE overwrites an ad already stored under the same key.
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            // Label links are inserted only after all ad rows are written. The links come from the
            // API values, not from the repacked table.
            SyncAdGroupAdLabelAssociations(adGroupAdValues);

            return ResultCode.Success;
        }
        #endregion

        #region 入札単価調整情報
        /// <summary>
        /// Copies each downloaded per-device bid adjustment onto the matching ad group. Both
        /// AdGroupEntities and DefaultAdGroup are updated by one command. Only the column of the
        /// value's platform type changes; the other device columns keep their stored values. Any
        /// value where the two updates do not change exactly two rows in total throws, and nothing
        /// is caught here.
        /// </summary>
        public ResultCode SyncAdGroupBidMultiplierInfoDL(AdGroupBidMultiplierValues[] values)
        {
            using (var cmd = connection.CreateCommand())
            {
                // 実体と差分にしか値はセットされない
                var tables = new List<string>
                {
                    "AdGroupEntities",
                    "DefaultAdGroup",
                };

                // Builds two identical UPDATE statements, one per table, into a single command
                // text. The platform enum values are formatted into the CASE tests as plain
                // numbers.
                foreach (var table in tables)
                {
                    // Each CASE keeps the existing column unless @platformType names that column's
                    // device. For a tablet value only tabletBidMultiplier is replaced;
                    // bidMultiplier and desktopBidMultiplier are written back unchanged.
                    cmd.CommandText += string.Format(
                        @"
UPDATE
    {0}
SET
    bidMultiplier = CASE WHEN @platformType = {1} THEN @smartPhoneBid ELSE bidMultiplier END
    , tabletBidMultiplier = CASE WHEN @platformType = {2} THEN @tabletBid ELSE tabletBidMultiplier END
    , desktopBidMultiplier = CASE WHEN @platformType = {3} THEN @desktopBid ELSE desktopBidMultiplier END
WHERE
    adGroupId = @adGroupId;
",
                        table,
                        (int)LynksAPI.AdGroupBidMultiplierService.PlatformType.SmartPhone,
                        (int)LynksAPI.AdGroupBidMultiplierService.PlatformType.Tablet,
                        (int)LynksAPI.AdGroupBidMultiplierService.PlatformType.Desktop
                    );
                }

                // Parameters are created once and only their values change per value object, so
                // the command can be reused for the whole array.
                var param_adGroupId = cmd.Parameters.Add("@adGroupId", System.Data.DbType.Int64);
                var param_platformType = cmd.Parameters.Add("@platformType", System.Data.DbType.Int32);
                var param_smartPhoneBid = cmd.Parameters.Add("@smartPhoneBid", System.Data.DbType.Double);
                var param_tabletBid = cmd.Parameters.Add("@tabletBid", System.Data.DbType.Int32);
                var param_desktopBid = cmd.Parameters.Add("@desktopBid", System.Data.DbType.Int32);

                // Each value object updates one ad group for one device. Three devices for the
                // same ad group mean three separate executions.
                foreach (var value in values)
                {
                    // パラメータ値を頑張って作る
                    param_adGroupId.Value = value.adGroupBidMultiplier.adGroupId;
                    param_platformType.Value = (int)value.adGroupBidMultiplier.platformType;
                    // All three bid parameters start as DB null for each value. A value with no
                    // bid specified therefore writes NULL into its own device column, and the CASE
                    // keeps the other two columns.
                    param_smartPhoneBid.Value = DBNull.Value;
                    param_tabletBid.Value = DBNull.Value;
                    param_desktopBid.Value = DBNull.Value;

                    // The API multiplier is a ratio and is stored as a rounded percentage
                    // difference: 1.2 becomes 20, 0.85 becomes -15, 1.0 becomes 0. Math.Round
                    // rounds exact halves to the nearest even integer by default.
                    if (value.adGroupBidMultiplier.bidMultiplierSpecified)
                    {
                        // DBに格納するのは+-だけ
                        var plusMinus = (int)Math.Round((value.adGroupBidMultiplier.bidMultiplier - 1) * 100);
                        switch (value.adGroupBidMultiplier.platformType)
                        {
                            case LynksAPI.AdGroupBidMultiplierService.PlatformType.SmartPhone:
                                param_smartPhoneBid.Value = plusMinus;
                                break;

                            case LynksAPI.AdGroupBidMultiplierService.PlatformType.Tablet:
                                param_tabletBid.Value = plusMinus;
                                break;

                            case LynksAPI.AdGroupBidMultiplierService.PlatformType.Desktop:
                                param_desktopBid.Value = plusMinus;
                                break;

                            // A platform type outside the three known devices leaves all three bid
                            // parameters null. The CASE tests then match no column, so no bid
                            // column changes.
                            default:
                                break;
                        }
                    }

                    // ExecuteNonQuery returns the rows changed by both UPDATEs together. A result
                    // of 2 is what one matching row in each table gives. An ad group missing from
                    // either table, or stored twice, makes the count differ and throws.
                    if (cmd.ExecuteNonQuery() != 2)
                    {
                        throw new Exception("AdGroupBidMultiplierのデータベースへの書き込みが失敗しました。");
                    }
                }
            }

            return ResultCode.Success;
        }
        #endregion 入札単価調整情報

        #region キーワード入札単価調整情報
        /// <summary>
        /// キーワード入札単価調整情報
        /// </summary>
        /// <param name="adGroupCriterionValues"></param>
        /// <returns></returns>
        public ResultCode SyncAdGroupCriterionInfoDL(AdGroupCriterionValues[] adGroupCriterionValues)
        {
            // Writes downloaded keywords to AdGroupCriterionEntities one row at a time with
            // REPLACE, then inserts their label links. The order and the diff-download pre-deletes
            // mirror SyncAdGroupAdInfoDL, with keyword ids and the keyword component code.
            AccountDbDataSet.AdGroupCriterionEntitiesDataTable dataTable;
            RepackAdGroupCriterionValues.Repack(BizId, adGroupCriterionValues, out dataTable);
            using (var cmd = connection.CreateCommand())
            {
                // 部分取得の場合、Kewordは最初に削除
                if (Editor.IsDiffDownload)
                {
                    // Deletes keyword error rows and Undo/Redo history for the criterion about to
                    // be rewritten. @criterionId is shared with the REPLACE below.
                    cmd.CommandText =
                    @"
DELETE FROM ErrorInfomation
WHERE component IN (@keyword) AND criterionId = @criterionId
;
DELETE FROM AdGroupCriterionEntitiesRedo
WHERE criterionId = @criterionId
;
DELETE FROM AdGroupCriterionEntitiesUndo
WHERE criterionId = @criterionId
;";
                    cmd.Parameters.Add("@keyword", System.Data.DbType.Int32).Value = (int)CampaignEditor.DBAccess.DTO.ComponentType.KEYWORD;
                }
                // Appended after any diff-download deletes, so every execution first clears and
                // then rewrites the same keyword.
                cmd.CommandText +=
                @"
REPLACE INTO AdGroupCriterionEntities (
        accountId
        , campaignId
        , adGroupId
        , criterionId
        , criterionUse
        , text
        , matchtype
        , userStatus
        , approvalStatus
        , destinationUrl
        , biddingStrategyType
        , maxCpc
        , bidSource
        , disapprovalReasonCodes
        , dlDate
        , shape
        , status
        , reflectedDate
        , deleteFlag
        , errorColumnInfo
        , errorBit
        , criterionTrackId
        , advancedUrl
        , advancedMobileUrl
    	, trackingUrl
    	, customParameters
        , advanced
        , reviewDestinationUrl
        , reviewAdvancedUrl
        , reviewAdvancedMobileUrl
        , reviewTrackingUrl
        , reviewCustomParameters
        , dlAdvanced
)
VALUES (
        @accountId
        , @campaignId
        , @adGroupId
        , @criterionId
        , @criterionUse
        , @text
        , @matchtype
        , @userStatus
        , @approvalStatus
        , @destinationUrl
        , @biddingStrategyType
        , @maxCpc
        , @bidSource
        , @disapprovalReasonCodes
        , @dlDate
        , @shape
        , @status
        , @reflectedDate
        , @deleteFlag
        , @errorColumnInfo
        , @errorBit
        , @criterionTrackId
        , @advancedUrl
        , @advancedMobileUrl
    	, @trackingUrl
    	, @customParameters
        , @advanced
        , @reviewDestinationUrl
        , @reviewAdvancedUrl
        , @reviewAdvancedMobileUrl
        , @reviewTrackingUrl
        , @reviewCustomParameters
        , @dlAdvanced
);";
                // One execution per repacked keyword row. Columns that can be null are checked
                // with their Is...Null method before reading, so null columns go in as null
                // instead of throwing.
                foreach (var row in dataTable)
                {
                    cmd.Parameters.Add("@accountId", System.Data.DbType.Int64).Value
                        = row.accountId;
                    cmd.Parameters.Add("@campaignId", System.Data.DbType.Int64).Value
                        = row.campaignId;
                    cmd.Parameters.Add("@adGroupId", System.Data.DbType.Int64).Value
                        = row.adGroupId;
                    cmd.Parameters.Add("@criterionId", System.Data.DbType.Int64).Value
                        = row.criterionId;
                    cmd.Parameters.Add("@criterionUse", System.Data.DbType.Int64).Value
                        = row.IscriterionUseNull() ? (int?)null : row.criterionUse;
                    cmd.Parameters.Add("@text", System.Data.DbType.String).Value
                        = row.IstextNull() ? (object)null : row.text;
                    cmd.Parameters.Add("@matchtype", System.Data.DbType.Int32).Value
                        = row.matchType;
                    cmd.Parameters.Add("@userStatus", System.Data.DbType.Int32).Value
                        = row.userStatus;
                    cmd.Parameters.Add("@approvalStatus", System.Data.DbType.Int32).Value
                        = row.approvalStatus;
                    cmd.Parameters.Add("@destinationUrl", System.Data.DbType.String).Value
                        = row.IsdestinationUrlNull() ? (object)null : row.destinationUrl;
                    cmd.Parameters.Add("@biddingStrategyType", System.Data.DbType.Int32).Value
                        = row.IsbiddingStrategyTypeNull() ? (int?)null : row.biddingStrategyType;
                    cmd.Parameters.Add("@maxCpc", System.Data.DbType.Int64).Value
                        = row.IsmaxCpcNull() ? (long?)null : row.maxCpc;
                    cmd.Parameters.Add("@bidSource", System.Data.DbType.Int32).Value
                        = row.IsbidSourceNull() ? (int?)null : row.bidSource;
                    cmd.Parameters.Add("@disapprovalReasonCodes", System.Data.DbType.String).Value
                        = row.IsdisapprovalReasonCodesNull() ? (object)null : row.disapprovalReasonCodes;
                    cmd.Parameters.Add("@dlDate", System.Data.DbType.String).Value
                        = row.dlDate;
                    cmd.Parameters.Add("@shape", System.Data.DbType.Int32).Value
                        = row.shape;
                    cmd.Parameters.Add("@status", System.Data.DbType.Int32).Value
                        = row.status;
                    cmd.Parameters.Add("@reflectedDate", System.Data.DbType.String).Value
                        = row.IsreflectedDateNull() ? (object)null : row.reflectedDate;
                    cmd.Parameters.Add("@deleteFlag", System.Data.DbType.Int32).Value
                        = row.IsdeleteFlagNull() ? (int?)null : row.deleteFlag;
                    cmd.Parameters.Add("@errorColumnInfo", System.Data.DbType.Int32).Value
                        = row.IserrorColumnInfoNull() ? (int?)null : row.errorColumnInfo;
                    cmd.Parameters.Add("@errorBit", System.Data.DbType.Int32).Value
                        = row.IserrorBitNull() ? (int?)null : row.errorBit;
                    cmd.Parameters.Add("@criterionTrackId", System.Data.DbType.Int64).Value
                        = row.IscriterionTrackIdNull() ? (long?)null : row.criterionTrackId;
                    cmd.Parameters.Add("@advancedUrl", System.Data.DbType.String).Value
                        = row.IsadvancedUrlNull() ? (object)null : row.advancedUrl;
                    cmd.Parameters.Add("@advancedMobileUrl", System.Data.DbType.String).Value
                        = row.IsadvancedMobileUrlNull() ? (object)null : row.advancedMobileUrl;
                    cmd.Parameters.Add("@trackingUrl", System.Data.DbType.String).Value
                        = row.IstrackingUrlNull() ? (object)null : row.trackingUrl;
                    cmd.Parameters.Add("@customParameters", System.Data.DbType.String).Value
                        = row.IscustomParametersNull() ? (object)null : row.customParameters;
                    cmd.Parameters.Add("@advanced", System.Data.DbType.Int32).Value
                        = row.IsadvancedNull() ? (int?)null : row.advanced;

                    cmd.Parameters.Add("@reviewDestinationUrl", System.Data.DbType.String).Value
                        = row.IsreviewDestinationUrlNull() ? (object)null : row.reviewDestinationUrl;
                    cmd.Parameters.Add("@reviewAdvancedUrl", System.Data.DbType.String).Value
                        = row.IsreviewAdvancedUrlNull() ? (object)null : row.reviewAdvancedUrl;
                    cmd.Parameters.Add("@reviewAdvancedMobileUrl", System.Data.DbType.String).Value
                        = row.IsreviewAdvancedMobileUrlNull() ? (object)null : row.reviewAdvancedMobileUrl;
                    cmd.Parameters.Add("@reviewTrackingUrl", System.Data.DbType.String).Value
                        = row.IsreviewTrackingUrlNull() ? (object)null : row.reviewTrackingUrl;
                    cmd.Parameters.Add("@reviewCustomParameters", System.Data.DbType.String).Value
                        = row.IsreviewCustomParametersNull() ? (object)null : row.reviewCustomParameters;
                    cmd.Parameters.Add("@dlAdvanced", System.Data.DbType.Int32).Value
                        = row.IsdlAdvancedNull() ? (int?)null : row.dlAdvanced;
                    // REPLACE overwrites a keyword already stored under the same key, so a keyword
                    // downloaded again is replaced, not duplicated.
                    cmd.ExecuteNonQuery();
                }
            }

            // Label links are added after all keyword rows, using the API values passed in.
            SyncAdGroupCriterionLabelAssociations(adGroupCriterionValues);
            return ResultCode.Success;
        }

        /// <summary>
        /// 除外キーワード
        /// </summary>
        /// <param name="adGroupCriterionValues"></param>
        /// <returns></returns>
        public ResultCode SyncNegativeAdGroupCriterionInfoDL(AdGroupCriterionValues[] adGroupCriterionValues)
        {
            // This Repack overload fills a CampaignCriterionEntities table from ad-group criterion
            // values. Ad-group-level excluded keywords are therefore stored in the campaign
            // criterion table, not in AdGroupCriterionEntities.
            AccountDbDataSet.CampaignCriterionEntitiesDataTable dataTable;
            RepackAdGroupCriterionValues.Repack(this.BizId, adGroupCriterionValues, out dataTable);

            // The generated adapter gets the shared connection, so its writes join the open
            // transaction. Update writes the pending row changes of the repacked table.
            CampaignCriterionEntitiesTableAdapter oCampaignCriterionEntitiesTableAdapter = new CampaignCriterionEntitiesTableAdapter();
            oCampaignCriterionEntitiesTableAdapter.Connection = connection;
            oCampaignCriterionEntitiesTableAdapter.Update(dataTable);

            return ResultCode.Success;
        }
        #endregion

        #region 広告グループフィード情報
        /// <summary>
        /// Ad-group feed links are repacked into the same FeedAssociations table that campaign feed
        /// links use. The two kinds share one table and one adapter type.
        /// </summary>
        public ResultCode SyncAdGroupFeedInfoDL(AdGroupFeedValues[] adGroupFeedValues)
        {
            AccountDbDataSet.FeedAssociationsDataTable dataTable;
            RepackAdGroupFeedValues.SyncRepack(adGroupFeedValues, out dataTable);

            var adapter = new CampaignEditor.DBAccess.AccountDbDataSetTableAdapters.FeedAssociationsTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }
        #endregion

        #region 広告グループ情報
        /// <summary>
        /// Writes downloaded ad groups twice: through the TableAdapter into AdGroupEntities, and by
        /// REPLACE into DefaultAdGroup, using the same repacked rows. Ad-group label links are
        /// added last. Both tables are later targeted together by SyncAdGroupBidMultiplierInfoDL,
        /// which expects each ad group to be present in both.
        /// </summary>
        public ResultCode SyncAdGroupInfoDL(AdGroupValues[] adGroupvalues)
        {
            AccountDbDataSet.AdGroupEntitiesDataTable dataTable;
            RepackAdGroupValues.Repack(BizId, adGroupvalues, out dataTable);
            var adapter = new AdGroupEntitiesTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            using (var cmd = connection.CreateCommand())
            {
                // DefaultAdGroup gets a per-row copy of the ad-group columns listed here. REPLACE
                // keeps a single row per key when the same ad group is downloaded again.
                cmd.CommandText =
                @"
REPLACE INTO DefaultAdGroup( 
    accountId
    , campaignId
    , adGroupId
	, adGroupName
	, userStatus
	, keywordMaxCpc
	, dlDate
	, reflectedDate
	, platformType
	, bidMultiplier
	, type
	, adGroupTrackId
	, trackingUrl
	, customParameters
	, urlApprovalStatus
	, disapprovalReasonCodes
	, reviewTrackingUrl
	, reviewCustomParameters
	, targetAll
    , tabletBidMultiplier
    , desktopBidMultiplier
	, adServingOptimizationStatus
)
VALUES (
    @accountId
    , @campaignId
    , @adGroupId
	, @adGroupName
	, @userStatus
	, @keywordMaxCpc
	, @dlDate
	, @reflectedDate
	, @platformType
	, @bidMultiplier
	, @type
	, @adGroupTrackId
	, @trackingUrl
	, @customParameters
	, @urlApprovalStatus
	, @disapprovalReasonCodes
	, @reviewTrackingUrl
	, @reviewCustomParameters
	, @targetAll
    , @tabletBidMultiplier
    , @desktopBidMultiplier
	, @adServingOptimizationStatus
);";
                // One REPLACE per ad group row produced by Repack. Values that can be null are
                // checked before reading.
                foreach (var row in dataTable)
                {
                    cmd.Parameters.Add("@accountId", System.Data.DbType.Int64).Value
                        = row.accountId;
                    cmd.Parameters.Add("campaignId", System.Data.DbType.Int64).Value
                        = row.campaignId;
                    cmd.Parameters.Add("adGroupId", System.Data.DbType.Int64).Value
                        = row.adGroupId;
                    cmd.Parameters.Add("adGroupName", System.Data.DbType.String).Value
                        = row.adGroupName;
                    cmd.Parameters.Add("userStatus", System.Data.DbType.Int32).Value
                        = row.userStatus;
                    cmd.Parameters.Add("keywordMaxCpc", System.Data.DbType.Int64).Value
                        = row.IskeywordMaxCpcNull() ? (long?)null : row.keywordMaxCpc;
                    cmd.Parameters.Add("dlDate", System.Data.DbType.String).Value
                        = row.dlDate;
                    cmd.Parameters.Add("reflectedDate", System.Data.DbType.String).Value
                        = row.IsreflectedDateNull() ? (object)null : row.reflectedDate;
                    cmd.Parameters.Add("platformType", System.Data.DbType.Int32).Value
                        = row.platformType;
                    cmd.Parameters.Add("bidMultiplier", System.Data.DbType.Double).Value
                        = row.IsbidMultiplierNull() ? (double?)null : row.bidMultiplier;
                    cmd.Parameters.Add("type", System.Data.DbType.Int32).Value
                        = row.IstypeNull() ? (int?)null : row.type;
                    cmd.Parameters.Add("adGroupTrackId", System.Data.DbType.Int64).Value
                        = row.IsadGroupTrackIdNull() ? (long?)null : row.adGroupTrackId;
                    cmd.Parameters.Add("trackingUrl", System.Data.DbType.String).Value
                        = row.IstrackingUrlNull() ? (object)null : row.trackingUrl;
                    cmd.Parameters.Add("customParameters", System.Data.DbType.String).Value
                        = row.IscustomParametersNull() ? (object)null : row.customParameters;
                    cmd.Parameters.Add("urlApprovalStatus", System.Data.DbType.Int32).Value
                        = row.IsurlApprovalStatusNull() ? (int?)null : row.urlApprovalStatus;
                    cmd.Parameters.Add("disapprovalReasonCodes", System.Data.DbType.String).Value
                        = row.IsdisapprovalReasonCodesNull() ? (object)null : row.disapprovalReasonCodes;
                    cmd.Parameters.Add("reviewTrackingUrl", System.Data.DbType.String).Value
                        = row.IsreviewTrackingUrlNull() ? (object)null : row.reviewTrackingUrl;
                    cmd.Parameters.Add("reviewCustomParameters", System.Data.DbType.String).Value
                        = row.IsreviewCustomParametersNull() ? (object)null : row.reviewCustomParameters;
                    cmd.Parameters.Add("targetAll", System.Data.DbType.Int32).Value
                        = row.IstargetAllNull() ? (int?)null : row.targetAll;
                    cmd.Parameters.Add("tabletBidMultiplier", System.Data.DbType.Int32).Value
                        = row.IstabletBidMultiplierNull() ? (int?)null : row.tabletBidMultiplier;
                    cmd.Parameters.Add("desktopBidMultiplier", System.Data.DbType.Int32).Value
                        = row.IsdesktopBidMultiplierNull() ? (int?)null : row.desktopBidMultiplier;
                    cmd.Parameters.Add("adServingOptimizationStatus", System.Data.DbType.Int32).Value
                        = row.IsadServingOptimizationStatusNull() ? (int?)null : row.adServingOptimizationStatus;

                    // Runs after the TableAdapter Update above, so AdGroupEntities already holds
                    // these ad groups when DefaultAdGroup is written.
                    cmd.ExecuteNonQuery();
                }
            }

            // Label links come from the API values and are inserted after both tables are written.
            SyncAdGroupLabelAssociations(adGroupvalues);
            return ResultCode.Success;
        }
        #endregion

        #region キャンペーンキーワード都道府県情報
        /// <summary>
        /// Campaign-level criteria are repacked with BizId and AccountId and written through the
        /// generated adapter on the shared connection.
        /// </summary>
        public ResultCode SyncCampaignCriterionInfoDL(CampaignCriterionValues[] campaignCriterionValues)
        {
            AccountDbDataSet.CampaignCriterionEntitiesDataTable dataTable;
            RepackCampaignCriterionValues.Repack(this.BizId, this.AccountId, campaignCriterionValues, out dataTable);

            CampaignCriterionEntitiesTableAdapter oCampaignCriterionEntitiesTableAdapter = new CampaignCriterionEntitiesTableAdapter();
            oCampaignCriterionEntitiesTableAdapter.Connection = connection;
            oCampaignCriterionEntitiesTableAdapter.Update(dataTable);
            return ResultCode.Success;
        }

        #endregion

        #region キャンペーンフィード関連情報
        /// <summary>
        /// Campaign feed links are written to FeedAssociations, the same table
        /// SyncAdGroupFeedInfoDL writes to.
        /// </summary>
        public ResultCode SyncCampaignFeedInfoDL(CampaignFeedValues[] campaignFeedValues)
        {
            AccountDbDataSet.FeedAssociationsDataTable dataTable;
            RepackCampaignFeedValues.SyncRepack(campaignFeedValues, out dataTable);

            var adapter = new CampaignEditor.DBAccess.AccountDbDataSetTableAdapters.FeedAssociationsTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }
        #endregion

        #region キャンペーン情報
        /// <summary>
        /// Writes campaigns through the generated adapter, then inserts their label links.
        /// SyncCampaignTargetExcludeInfoDL later UPDATEs these CampaignEntities rows, so campaigns
        /// must be written before their targets are applied.
        /// </summary>
        public ResultCode SyncCampaignInfoDL(CampaignValues[] campaignValues)
        {
            AccountDbDataSet.CampaignEntitiesDataTable dataTable;
            RepackCampaignValues.Repack(BizId, campaignValues, out dataTable);

            var CampaignEntities = new CampaignEntitiesTableAdapter();
            CampaignEntities.Connection = connection;
            CampaignEntities.Update(dataTable); 

            // Runs after the campaign rows are written. The links take their entity ids from the
            // API values.
            SyncCampaignLabelAssociations(campaignValues);
            return ResultCode.Success;
        }
        #endregion

        #region キャンペーンターゲティング情報
        /// <summary>
        /// Campaign targets get local targetIds starting at CampaignTargetTempId. The counter then
        /// advances by the batch size so the next batch continues from there.
        /// </summary>
        public ResultCode SyncCampaignTargetInfoDL(CampaignTargetValues[] campaignTargetValues)
        {
            AccountDbDataSet.CampaignTargetEntitiesDataTable dataTable = new AccountDbDataSet.CampaignTargetEntitiesDataTable();
            // The table created above is replaced by the out parameter. The temp id passed in is
            // where this batch's numbering starts.
            RepackCampaignTargetValues.DownloadSyncRepack(this.CampaignTargetTempId, campaignTargetValues, out dataTable);
            var CampaignTargetEntities = new CampaignTargetEntitiesTableAdapter();
            CampaignTargetEntities.Connection = connection;
            CampaignTargetEntities.Update(dataTable);
            // Advances by the number of input values, not by the rows written. Starting at 8 with
            // 3 values, the next batch starts at 11.
            this.CampaignTargetTempId += campaignTargetValues.Length;
            return ResultCode.Success;
        }
        #endregion

        /// <summary>
        /// 除外ターゲティング
        /// </summary>
        /// <param name="campaingValues"></param>
        /// <param name="campaignTargetValues"></param>
        /// <returns></returns>
        public ResultCode SyncCampaignTargetExcludeInfoDL(CampaignValues[] campaingValues, CampaignTargetValues[] campaignTargetValues)
        {
            // The code master's codes: YAHOO_SEARCH, Default and NETWORK_GROUP (what the upload sends for 0)
            // are stored as 0 (検索のみ), ALL as 1 (すべて).
            Dictionary<NetworkCoverageType, int> dic = new Dictionary<NetworkCoverageType, int>() { { NetworkCoverageType.Default, 0 }, { NetworkCoverageType.NETWORK_GROUP, 0 }, { NetworkCoverageType.YAHOO_SEARCH, 0 }, { NetworkCoverageType.ALL, 1 }, };
            // Platform targets set a campaign's per-device bid column, and network targets set its
            // network settings. Target types other than these two are skipped.
            foreach (var value in campaignTargetValues.Select((value, index) => new { value, index }))
            {
                // The device decides which CampaignEntities column is written. SmartPhone goes to
                // bidMultiplier, and Tablet and Desktop go to their own columns.
                if (value.value.campaignTarget.target.targetType == TargetType.Platform)
                {
                    using (var cmd = connection.CreateCommand())
                    {
                        var target = ((PlatformTarget)value.value.campaignTarget.target);
                        // Stays empty for a platform type other than the three devices. The UPDATE
                        // text would then have no column name before "=".
                        string platform = "";
                        switch (target.platformType)
                        {
                            case LynksAPI.CampaignTargetService.PlatformType.SmartPhone:
                                platform = "bidMultiplier";
                                break;
                            case LynksAPI.CampaignTargetService.PlatformType.Tablet:
                                platform = "tabletBidMultiplier";
                                break;
                            case LynksAPI.CampaignTargetService.PlatformType.Desktop:
                                platform = "desktopBidMultiplier";
                                break;
                        }
                        // Same ratio-to-percentage conversion as the ad-group multipliers: 1.3
                        // becomes 30, 0.7 becomes -30.
                        var bidMultiplier = (int)Math.Round((value.value.campaignTarget.bidMultiplier - 1) * 100);
                        // The column name is formatted into the SQL because parameters cannot name
                        // columns. Only the three fixed names above can be chosen.
                        cmd.CommandText =
                        string.Format(
                            @"
UPDATE {0} SET
    {1} = @bidMultiplier
WHERE
    campaignId = @campaignId
", "CampaignEntities", platform
                            );
                        cmd.Parameters.Add("@bidMultiplier", System.Data.DbType.Int32).Value = bidMultiplier;
                        cmd.Parameters.Add("@campaignId", System.Data.DbType.Int64).Value = value.value.campaignTarget.campaignId;
                        cmd.ExecuteNonQuery();
                    }
                }
                else if (value.value.campaignTarget.target.targetType == TargetType.Network)
                {
                    // Network targets overwrite the campaign's network target id and coverage
                    // type, and reset its status to 0. This UPDATE is scoped to AccountId, unlike
                    // the platform UPDATE above.
                    var target = ((NetworkTarget)value.value.campaignTarget.target);
                    using (var cmd = connection.CreateCommand())
                    {
                        // The status literal is built from the integer 0 inside quotes, so the
                        // statement text reads status = '0'.
                        string query = " UPDATE CampaignEntities SET networkTargetId = @networkTargetId" +
                                                ",  networkCoverageType  = @networkCoverageType,  status = '" + 0 +
                                                "' WHERE accountId = @accountId AND campaignId = ( @campaignId ) ;";

                        cmd.CommandText = query;
                        cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@networkTargetId", Convert.ToString(target.targetId)));
                        // The dictionary maps the four known coverage types to 0 or 1. Any other
                        // coverage type makes the indexer throw KeyNotFoundException, which ends
                        // the whole method.
                        cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@networkCoverageType", Convert.ToString(dic[target.networkCoverageType])));
                        cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountId", AccountId));
                        cmd.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@campaignId", value.value.campaignTarget.campaignId));
                        cmd.ExecuteNonQuery();
                    }
                }
            }


            return ResultCode.Success;
        }

        #region フィード情報
        /// <summary>
        /// Feed items are repacked with BizId and written through their adapter on the shared
        /// connection.
        /// </summary>
        public ResultCode SyncFeedItemInfoDL(FeedItemValues[] feedItemValues)
        {
            AccountDbDataSet.FeedItemEntitiesDataTable dataTable;
            RepackFeedItemValues.Repack(BizId, feedItemValues, out dataTable);

            var feedItemEntities = new FeedItemEntitiesTableAdapter();
            feedItemEntities.Connection = connection;
            feedItemEntities.Update(dataTable);
            return ResultCode.Success;
        }

        #endregion

        #region リターゲティングリスト情報
        /// <summary>
        /// The repack helper gets the connection itself and does its own inserts, so its writes
        /// also run in the open transaction.
        /// </summary>
        public ResultCode SyncRetargetingListInfoDL(RetargetingListValues[] retargetingListValues)
        {
            RepackRetargetingListValues.RepackDatabaseInsert(retargetingListValues, connection);

            return ResultCode.Success;
        }
        #endregion

        #region キャンペーンリターゲティングリスト情報
        /// <summary>
        /// Campaign retargeting links go into RetargetingListAssociations, the same table the
        /// ad-group variant below writes to.
        /// </summary>
        public ResultCode SyncCampaignRetargetingListInfoDL(CampaignRetargetingListValues[] campaignRetargetingListValues)
        {

            AccountDbDataSet.RetargetingListAssociationsDataTable dataTable;
            RepackCampaignRetargetingListValues.Repack(campaignRetargetingListValues, out dataTable);

            var adapter = new RetargetingListAssociationsTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);

            return ResultCode.Success;
        }
        #endregion

        #region 広告グループリターゲティングリスト情報
        /// <summary>
        /// Ad-group retargeting links share the RetargetingListAssociations table with campaign
        /// links. Only the Repack step differs.
        /// </summary>
        public ResultCode SyncAdGroupRetargetingListInfoDL(AdGroupRetargetingListValues[] adGroupRetargetingListValues)
        {

            AccountDbDataSet.RetargetingListAssociationsDataTable dataTable;
            RepackAdGroupRetargetingListValues.Repack(adGroupRetargetingListValues, out dataTable);

            var adapter = new RetargetingListAssociationsTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }
        #endregion

        #region フィードフォルダ情報

        /// <summary>
        /// Feed folders are repacked and written through their adapter. The same folder values are
        /// also used by SyncFeedFolderPageFeedInfoDL to build page feed rows.
        /// </summary>
        public ResultCode SyncFeedFolderInfoDL(FeedFolderValues[] feedFolderValues)
        {
            AccountDbDataSet.FeedFolderDataTable dataTable;
            RepackFeedFolderValues.Repack(feedFolderValues, out dataTable);

            var feedFolder = new FeedFolderTableAdapter();
            feedFolder.Connection = connection;
            feedFolder.Update(dataTable);

            return ResultCode.Success;
        }


        /// <summary>
        /// Takes the same feed item values as SyncFeedItemInfoDL but repacks only their
        /// ad-customizer data into FeedItemAdCustomizer.
        /// </summary>
        public ResultCode SyncFeedItemAdCustomizerInfoDL(FeedItemValues[] feedItemValues)
        {
            AccountDbDataSet.FeedItemAdCustomizerDataTable dataTable;
            RepackFeedItemValues.RepackFeedItemAdCustomizer(feedItemValues, out dataTable);

            // フィードアイテムアドカスタマイザー

            var feedItemAdCustomizer = new FeedItemAdCustomizerTableAdapter();
            feedItemAdCustomizer.Connection = connection;
            feedItemAdCustomizer.Update(dataTable);

            return ResultCode.Success;
        }



        #endregion

        #region 入札戦略情報
        /// <summary>
        /// Bidding strategies are written through their adapter. RefreshAccountDBLynksGetInfo
        /// empties this table with no filter first, so the download should supply the whole set.
        /// </summary>
        public ResultCode SyncBiddingStrategyInfoDL(BiddingStrategyValues[] biddingStrategyValues)
        {
            AccountDbDataSet.BiddingStrategyDataTable dataTable;
            RepackBiddingStrategyValues.Repack(biddingStrategyValues, out dataTable);

            var bidding = new BiddingStrategyTableAdapter();
            bidding.Connection = connection;
            bidding.Update(dataTable);

            return ResultCode.Success;
        }
        #endregion

        #region 共有ライブラリ情報
        /// <summary>
        /// Shared sets are written through their adapter. Their table, like BiddingStrategy, is
        /// emptied whole by RefreshAccountDBLynksGetInfo.
        /// </summary>
        public ResultCode SyncAccountSharedInfoDL(AccountSharedValues[] accountSharedValues)
        {
            AccountDbDataSet.AccountSharedEntitiesDataTable dataTable;
            RepackAccountSharedValues.Repack(accountSharedValues, out dataTable);


            AccountSharedEntitiesTableAdapter adapter = new AccountSharedEntitiesTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }
        #endregion

        #region キャンペーン共有ライブラリ情報
        /// <summary>
        /// Campaign-to-shared-set links are written through their adapter on the shared connection.
        /// </summary>
        public ResultCode SyncCampaignSharedSetInfoDL(CampaignSharedSetValues[] campaignSharedSetValues)
        {
            AccountDbDataSet.CampaignSharedSetEntitiesDataTable dataTable;
            RepackCampaignSharedSetValues.Repack(campaignSharedSetValues, out dataTable);

            CampaignSharedSetEntitiesTableAdapter adapter = new CampaignSharedSetEntitiesTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }
        #endregion

        #region 共有ライブラリ_デモグラフィック、都道府県情報
        /// <summary>
        /// Criteria inside shared sets are written through their adapter. Their table is emptied
        /// whole during refresh.
        /// </summary>
        public ResultCode SyncSharedCriterionInfoDL(SharedCriterionValues[] sharedCriterionValues)
        {
            AccountDbDataSet.SharedCriterionEntitiesDataTable dataTable;
            RepackSharedCriterionValues.Repack(sharedCriterionValues, out dataTable);


            SharedCriterionEntitiesTableAdapter adapter = new SharedCriterionEntitiesTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }
        #endregion

        #region コンバージョントラッカー情報
        /// <summary>
        /// Takes one result page rather than an array, and writes whatever trackers that page
        /// repacks into.
        /// </summary>
        public ResultCode SyncConversionTrackerInfoDL(ConversionTrackerPage conversionTrackerPage)
        {
            // データテーブルへ格納
            AccountDbDataSet.ConversionTrackerDataTable dataTable;
            RepackConversionTrackerValues.Repack(conversionTrackerPage, out dataTable);

            ConversionTrackerTableAdapter adapter = new ConversionTrackerTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }
        #endregion

        #region キャンペーンWEBページ情報
        /// <summary>
        /// Campaign web-page links are written to PageFeedAssociations, which the ad-group variant
        /// below also writes to.
        /// </summary>
        public ResultCode SyncCampaignWebpageInfoDL(CampaignWebpageValues[] campaignWebpageValues)
        {
            AccountDbDataSet.PageFeedAssociationsDataTable dataTable;
            RepackCampaignWebpageValues.Repack(campaignWebpageValues, out dataTable);

            PageFeedAssociationsTableAdapter adapter = new PageFeedAssociationsTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }

        #endregion

        #region 広告グループWEBページ情報
        /// <summary>
        /// Ad-group web-page links share PageFeedAssociations with the campaign links.
        /// </summary>
        public ResultCode SyncAdGroupWebpageInfoDL(AdGroupWebpageValues[] adGroupWebpageValues)
        {
            AccountDbDataSet.PageFeedAssociationsDataTable dataTable;
            RepackAdGroupWebpageValues.Repack(adGroupWebpageValues, out dataTable);

            PageFeedAssociationsTableAdapter adapter = new PageFeedAssociationsTableAdapter();
            adapter.Connection = connection;
            adapter.Update(dataTable);
            return ResultCode.Success;
        }
        #endregion

        #region Webページ情報
        /// <summary>
        /// Builds PageFeedEntities rows from feed folder values. SyncPageFeedItemInfoDL later
        /// updates their review counts, so this must run first.
        /// </summary>
        public ResultCode SyncFeedFolderPageFeedInfoDL(FeedFolderValues[] feedFolderValues)
        {
            AccountDbDataSet.PageFeedEntitiesDataTable dataTable;
            RepackFeedFolderValues.RepackFeedFolderPageFeed(feedFolderValues, out dataTable);

            var pagefeeEntitiesTableAdapter = new DBAccess.AccountDbDataSetTableAdapters.PageFeedEntitiesTableAdapter();
            pagefeeEntitiesTableAdapter.Connection = connection;
            pagefeeEntitiesTableAdapter.Update(dataTable);

            return ResultCode.Success;
        }
        #endregion Webページ情報

        /// <summary>
        /// Label definitions are written through their adapter. The links that point to them are
        /// inserted separately by the Sync*LabelAssociations methods.
        /// </summary>
        public ResultCode SyncLabelInfoDL(LabelValues[] labelValues)
        {
            AccountDbDataSet.LabelEntitiesDataTable dataTable;
            RepackLabelValues.Repack(labelValues, out dataTable);

            var table = new LabelEntitiesTableAdapter();
            table.Connection = connection;
            table.Update(dataTable);

            return ResultCode.Success;
        }

        /// <summary>
        /// Fills review counts into page feed rows that already exist. It does not insert rows, so
        /// a pageFeedId missing from PageFeedEntities is silently skipped.
        /// </summary>
        public ResultCode SyncPageFeedItemInfoDL(PageFeedItemReviewSummaryValues[] pageFeedItemReviewSummaryValues)
        {
            AccountDbDataSet.PageFeedEntitiesDataTable dataTable;
            RepackPageFeedItemValues.Repack(pageFeedItemReviewSummaryValues, out dataTable);

            using (var cmd = connection.CreateCommand())
            {

                // A plain UPDATE keyed on pageFeedId. Each row's six counts overwrite the stored
                // ones.
                cmd.CommandText =
                @"
UPDATE PageFeedEntities 
SET 
    entityCount = @entityCount
    ,approvedCount = @approvedCount
    ,approvedWithReviewCount = @approvedWithReviewCount
    ,reviewCount = @reviewCount
    ,preDisapprovedCount = @preDisapprovedCount
    ,postDisapprovedCount = @postDisapprovedCount
WHERE
    pageFeedId = @pageFeedId
;";
                // One UPDATE per repacked row. The counts are read without null checks, so the
                // repacked rows must have all six counts set.
                foreach (var row in dataTable)
                {
                    cmd.Parameters.Add("@entityCount", System.Data.DbType.Int32).Value
                        = row.entityCount;
                    cmd.Parameters.Add("@approvedCount", System.Data.DbType.Int32).Value
                        = row.approvedCount;
                    cmd.Parameters.Add("@approvedWithReviewCount", System.Data.DbType.Int32).Value
                        = row.approvedWithReviewCount;
                    cmd.Parameters.Add("@reviewCount", System.Data.DbType.Int32).Value
                        = row.reviewCount;
                    cmd.Parameters.Add("@preDisapprovedCount", System.Data.DbType.Int32).Value
                        = row.preDisapprovedCount;
                    cmd.Parameters.Add("@postDisapprovedCount", System.Data.DbType.Int32).Value
                        = row.postDisapprovedCount;
                    cmd.Parameters.Add("@pageFeedId", System.Data.DbType.Int64).Value
                        = row.pageFeedId;
                    cmd.ExecuteNonQuery();
                }
            }
            return ResultCode.Success;
        }



        #endregion

        #region アンマネージリソース解放

        /// <summary>
        /// Releases the transaction before the connection. Each field is set to null afterwards, so
        /// a second call does nothing. There is no finalizer, so the disposing == false path does
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing a transaction that has not been committed rolls back every write since
                // construction.
                if (transaction != null)
                {
                    transaction.Dispose();
                    transaction = null;
                }
                // Closes the SQLite connection. The object can no longer run any command after
                // this.
                if (connection != null)
                {
                    connection.Dispose();
                    connection = null;
                }
            }
        }

        #endregion

        #region 紐付け処理

        /// <summary>
        /// DL時にラベル紐付けをInsertします。
        /// トランザクション外で実行する場合はBeginTransactionも必要になります。
        /// </summary>
        public void SyncCampaignLabelAssociations(CampaignValues[] campaignValues)
        {
            // For each campaign, inserts one link per label it carries, using the prepared
            // command. Campaigns with a null label array are skipped. A plain INSERT is used, so
            // repeated links are not merged; RefreshAccountDBLynksGetInfo clears the campaigns'
            // old links beforehand.
            using (var command = CreateCommandInsertLabelAssociations())
            {
                foreach (var campaignValue in campaignValues)
                {
                    // A null label array means no links. An empty array gives the same result
                    // through the inner loop.
                    if (campaignValue.campaign.labels != null)
                    {
                        var campaign = campaignValue.campaign;
                        foreach (var label in campaign.labels)
                        {
                            command.Parameters["@componentType"].Value = (int)LynksAPI.LabelAssociation.LabelComponentType.Campaign;
                            command.Parameters["@entityId"].Value = campaign.campaignId;
                            command.Parameters["@labelId"].Value = label.labelId;
                            command.Parameters["@shape"].Value = (int)AccountDbDataSet.ShapeType.None;
                            command.Parameters["@status"].Value = (int)AccountDbDataSet.StatusType.None;
                            // Stores the current local time as text in "yyyy/MM/dd HH:mm:ss" form.
                            // Each link gets its own timestamp at insert time.
                            command.Parameters["@dlDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DL時にラベル紐付けをInsertします。
        /// トランザクション外で実行する場合はBeginTransactionも必要になります。
        /// </summary>
        public void SyncAdGroupLabelAssociations(AdGroupValues[] adGroupValues)
        {
            // Same pattern as the campaign version, with the ad-group component type and adGroupId
            // as the linked entity.
            using (var command = CreateCommandInsertLabelAssociations())
            {
                foreach (var adGroupValue in adGroupValues)
                {
                    if (adGroupValue.adGroup.labels != null)
                    {
                        var adGroup = adGroupValue.adGroup;
                        foreach (var label in adGroup.labels)
                        {
                            command.Parameters["@componentType"].Value = (int)LynksAPI.LabelAssociation.LabelComponentType.AdGroup;
                            command.Parameters["@entityId"].Value = adGroup.adGroupId;
                            command.Parameters["@labelId"].Value = label.labelId;
                            command.Parameters["@shape"].Value = (int)AccountDbDataSet.ShapeType.None;
                            command.Parameters["@status"].Value = (int)AccountDbDataSet.StatusType.None;
                            command.Parameters["@dlDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DL時にラベル紐付けをInsertします。
        /// トランザクション外で実行する場合はBeginTransactionも必要になります。
        /// </summary>
        public void SyncAdGroupAdLabelAssociations(AdGroupAdValues[] adGroupAdValues)
        {
            // Same pattern, linking ads by adId under the ad component type.
            using (var command = CreateCommandInsertLabelAssociations())
            {
                foreach (var adGroupAdValue in adGroupAdValues)
                {
                    if (adGroupAdValue.adGroupAd.labels != null)
                    {
                        var adGroupAd = adGroupAdValue.adGroupAd;
                        foreach (var label in adGroupAd.labels)
                        {
                            command.Parameters["@componentType"].Value = (int)LynksAPI.LabelAssociation.LabelComponentType.Ad;
                            command.Parameters["@entityId"].Value = adGroupAd.adId;
                            command.Parameters["@labelId"].Value = label.labelId;
                            command.Parameters["@shape"].Value = (int)AccountDbDataSet.ShapeType.None;
                            command.Parameters["@status"].Value = (int)AccountDbDataSet.StatusType.None;
                            command.Parameters["@dlDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DL時にラベル紐付けをInsertします。
        /// トランザクション外で実行する場合はBeginTransactionも必要になります。
        /// </summary>
        public void SyncAdGroupCriterionLabelAssociations(AdGroupCriterionValues[] adGroupCriterionValues)
        {
            // Same pattern, linking keywords under the criterion component type.
            using (var command = CreateCommandInsertLabelAssociations())
            {
                foreach (var adGroupCriterionValue in adGroupCriterionValues)
                {
                    if (adGroupCriterionValue.adGroupCriterion.labels != null)
                    {
                        var adGroupCriterion = adGroupCriterionValue.adGroupCriterion;
                        foreach (var label in adGroupCriterion.labels)
                        {
                            command.Parameters["@componentType"].Value = (int)LynksAPI.LabelAssociation.LabelComponentType.Criterion;
                            // The keyword id comes from the nested criterion object, not from the
                            // ad-group criterion itself.
                            command.Parameters["@entityId"].Value = adGroupCriterion.criterion.criterionId;
                            command.Parameters["@labelId"].Value = label.labelId;
                            command.Parameters["@shape"].Value = (int)AccountDbDataSet.ShapeType.None;
                            command.Parameters["@status"].Value = (int)AccountDbDataSet.StatusType.None;
                            command.Parameters["@dlDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one reusable INSERT command on the shared connection, with typed parameters that
        /// callers fill in per label. errorBit is fixed to 0 in the SQL. The caller owns the
        /// command and disposes it with using.
        /// </summary>
        private System.Data.SQLite.SQLiteCommand CreateCommandInsertLabelAssociations()
        {
            var command = connection.CreateCommand();
            // The command is new, so += starts from an empty text and this becomes the only
            // statement.
            command.CommandText +=
@"
INSERT INTO LabelAssociations 
(
    componentType
  , entityId
  , labelId
  , shape
  , status
  , errorBit
  , dlDate
)
VALUES
(
    @componentType
  , @entityId
  , @labelId
  , @shape
  , @status
  , 0
  , @dlDate
)
;";
            // Parameters are added once with types but no values. Callers set every value through
            // the indexer before each execute.
            command.Parameters.Add("@componentType", System.Data.DbType.Int32);
            command.Parameters.Add("@entityId", System.Data.DbType.Int64);
            command.Parameters.Add("@labelId", System.Data.DbType.Int64);
            command.Parameters.Add("@shape", System.Data.DbType.Int32);
            command.Parameters.Add("@status", System.Data.DbType.Int32);
            command.Parameters.Add("@dlDate", System.Data.DbType.String);
            return command;
        }

        #endregion

        #region IDispose実装
        /// <summary>
        /// Standard dispose entry point. It runs the disposing path, which rolls back any
        /// uncommitted work.
        /// </summary>
        public void Dispose()
        {
            // Dispose(bool disposing) メソッドを呼んで、
            // マネージリソースとアンマネージリソースを解放
            Dispose(true);
            // No finalizer is declared, so suppressing finalization only follows the usual dispose
            // pattern.
            GC.SuppressFinalize(this);
        }

        #endregion
    }

}
