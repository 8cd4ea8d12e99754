/*
 * Deletes the rows selected in the editor's grid tabs and keeps the in-memory caches and grids in
 * step with the database. Most tabs resolve the selection to ids, build key structs with
 * MakeRemoveRowsParameterStruct, and call the matching dbConnectProxy remove method. The feed item
 * tabs (sitelinks, call extensions, callouts, structured snippets) pass the selected row objects
 * instead. After a delete, the paste-error bits are cleared, only the ids reported as removed are
 * dropped from the cache's IdList, and the cache and grid binding are refreshed. Ad group and
 * campaign deletes also update the tree and reload the form when the current item was deleted.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using Tools = CampaignEditor.Common.Tools;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.SSForm.Main;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// グリッドに対する操作や、正常/エラー時の動作、コンテキストメニューのトグルとグリッドの切り替え等を実施するクラス<br />
    /// 当クラスはビジネスロジック(DAL,BLL)のため決してフォームクラスへメソッドを追加しないこと<br />
    /// 当クラスの初期化処理はSS03_1.InitCoreLogicで実行する<br />
    /// なお、初期化順序はフォーム→ロジック、解放順序はロジック→フォームとなる
    /// </summary>
    internal partial class CoreLogic
    {

        #region 内部メソッド

        // 1リストから800件ごとにチャンクし1000項目未満のパラメタリストを作成する
        public List<T> MakeFeedItemRelationRowsParameterStruct<T>(long accountID, List<long> targetIdList, PlaceholderType phType) where T : struct, IEntitiesKey
        {
            // Each query carries one placeholder per chunk slot. For example, 2000 ids give chunks
            // of 800, 800 and 400, all run through one prepared command with 800 placeholders.
            const int chunkNum = 800;
            // Takes the smaller of 800 and the list size, so a list of 3 ids builds exactly 3
            // placeholders rather than 800. An empty list gives zero placeholders.
            var parameterNum = chunkNum < targetIdList.Count ? chunkNum : targetIdList.Count;
            var targetIdListChunked = CampaignEditor.DBAccess.Common.Tools.ChunkList(targetIdList, parameterNum);

            var activeAssocRows = new List<T>();
            using (var dbConnection = SSDbConnection.CreateConnection(accountID))
            using (var command = dbConnection.CreateCommand())
            {
                // The inner query finds the distinct (campaignId, adGroupId) scopes of the target
                // ids for this placeholder type. A NULL adGroupId is mapped to 0 so that
                // campaign-level associations can match each other. The outer join then returns
                // every association of that type in those scopes, not just the targets, ordered by
                // campaign and ad group. phType is written into the SQL as an integer rather than
                // bound as a parameter.
                command.CommandText =
              " SELECT fa.id, fa.accountid, fa.campaignId, fa.adGroupId, fa.feedItemId, fa.shape  " +
              "FROM FeedAssociations fa " +
              "INNER JOIN (" +
                  "SELECT DISTINCT campaignId, (CASE WHEN adGroupId IS NULL THEN 0 ELSE adGroupId END) as adGroupId " +
                      "FROM FeedAssociations "
             +$"WHERE id in ({String.Join(",", Enumerable.Repeat('?', parameterNum).ToArray())}) " +
                        $"AND placeholderType = {(int)phType}" +
                  $") ls ON fa.campaignId = ls.campaignId " +
                    $"AND (CASE WHEN fa.adGroupId IS NULL THEN 0 ELSE fa.adGroupId END) = ls.adGroupId " +
                    $"AND placeholderType = {(int)phType}" +
              $" ORDER BY fa.campaignId, fa.adGroupId;";

                // The parameters are created once and reused for every chunk. Their count must
                // equal the number of '?' marks built into CommandText above.
                for (var i = 0; i < parameterNum; i++) command.Parameters.Add(new SQLiteParameter());
                dbConnection.Open();

                foreach (var idChunked in targetIdListChunked)
                {
                    var targetIdParameters = idChunked.ToList();
                    // Only the last chunk can be shorter. With 2000 ids, its 400 values fill slots
                    // 0 to 399 and slots 400 to 799 get the sentinel.
                    for (var i = 0; i < parameterNum; i++)
                        command.Parameters[i].Value = i < targetIdParameters.Count ? targetIdParameters[i] : long.MinValue;	// long.MinValueはid必ずあり得ないので番兵として利用

                    // Results from every chunk are appended to one list without deduplication. A
                    // scope reached from ids in two different chunks therefore contributes its
                    // rows once per chunk.
                    using (var dataReader = command.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            // T is a struct, so Read is called on the local variable and fills
                            // that instance before it is copied into the list.
                            var row = new T();
                            row.Read(dataReader);
                            activeAssocRows.Add(row);
                        }
                    }
                }
            }
            return activeAssocRows;
        }
        #endregion
    }

    /// <summary>グリッドデータ編集</summary>
    internal partial class CoreLogic
    {
        /// <summary>キーワードの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteCriterion(C1FlexGrid flexGrid, long accountId)
        {
            // The selection is resolved against the cache's IdList, which is the same list that is
            // trimmed after the delete succeeds.
            var selectedIdList = GetSelectedIdList(flexGrid, adGroupCriterionCacheList.IdList);
            var entities = MakeRemoveRowsParameterStruct<AdGroupCriterionEntitiesKeyDTO>(accountId, selectedIdList);
            // When nothing valid is selected, neither the database, the cache nor the grid is
            // touched.
            if (entities.Count == 0) return;

            List<long> removedIdList = null;
            // On any result other than Success, the method returns before the cache changes, so
            // the grid still shows the same rows. removedIdList is read only after success.
            if (dbConnectProxy.RemoveCriterionRows(accountId, entities, out removedIdList, refreshValidResultDlgt) != ResultCode.Success) return;

            // Recorded paste-error state for the tabs is discarded once rows are removed. The
            // Count check skips Clear when the dictionary is already empty.
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            // Only the ids the database reports as removed are dropped, which may be fewer than
            // were selected. ClearCache then runs and ResetBindings(false) makes the grid reread
            // its rows without a schema change.
            Tools.FastListRemove(this.adGroupCriterionCacheList.IdList, removedIdList);
            this.adGroupCriterionCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        /// <summary>除外キーワードの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteNegative(C1FlexGrid flexGrid, long accountId)
        {
            // Same flow as the keyword delete, using the campaign-level criterion cache and its
            // remove call.
            var selectedIdList = GetSelectedIdList(flexGrid, campaignCriterionCacheList.IdList);
            var entities = MakeRemoveRowsParameterStruct<CampaignCriterionEntitiesKeyDTO>(accountId, selectedIdList);
            if (entities.Count == 0) return;

            List<long> removedIdList = null;
            if (dbConnectProxy.RemoveNegativeCriterionRows(accountId, entities, out removedIdList, refreshValidResultDlgt)
                != ResultCode.Success) return;

            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            Tools.FastListRemove(this.campaignCriterionCacheList.IdList, removedIdList);
            this.campaignCriterionCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        /// <summary>キャンペーン共有セットの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteCampaignSharedSet(C1FlexGrid flexGrid, long accountId)
        {
            // Same flow as the keyword delete, applied to campaign shared sets.
            var selectedIdList = GetSelectedIdList(flexGrid, campaignSharedSetCacheList.IdList);
            var entities = MakeRemoveRowsParameterStruct<CampaignSharedSetEntitiesKeyDTO>(accountId, selectedIdList);
            if (entities.Count == 0) return;

            List<long> removedIdList = null;
            if (dbConnectProxy.RemoveCampaignSharedSetRows(accountId, entities, out removedIdList, refreshValidResultDlgt) != ResultCode.Success) return;

            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            Tools.FastListRemove(this.campaignSharedSetCacheList.IdList, removedIdList);
            this.campaignSharedSetCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        /// <summary>広告グループの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteAdGroup(C1FlexGrid flexGrid, long accountId)
        {
            // The current ad group is captured before the delete so it can be compared with the
            // removed keys afterwards.
            var currentAdgId = Editor.CurrentAdGroupId;

            var selectedIdList = GetSelectedIdList(flexGrid, adGroupCacheList.IdList);
            var entities = MakeRemoveRowsParameterStruct<AdGroupEntitiesKeyDTO>(accountId, selectedIdList);
            if (entities.Count == 0) return;

            List<long> removedIdList = null;
            List<AdGroupEntitiesKeyDTO> outRemovedIdList;
            // Besides the removed ids, this call returns the removed ad groups' keys with their
            // campaignId. These keys drive the tree update and the reload check below.
            if (dbConnectProxy.RemoveAdGroupRows(accountId, entities, out removedIdList, out outRemovedIdList, refreshValidResultDlgt)
                != ResultCode.Success) return;

            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            Tools.FastListRemove(this.adGroupCacheList.IdList, removedIdList);
            this.adGroupCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);

            // Grouping by campaign means the tree move is called once per campaign with all of
            // that campaign's removed ad group ids. For example, removals of (1,10), (1,11) and
            // (2,20) make two calls: [10,11] and [20].
            var groupedList = outRemovedIdList.GroupBy(vt => vt.campaignId);
            foreach (var rms in groupedList) MoveAdGroupTreeNode(accountId, 0, rms.Select(v => v.adGroupId).ToList(), false);
            // LoadData runs only when the ad group that was current before the delete is among
            // those removed.
            if (outRemovedIdList.Any(d => d.adGroupId == currentAdgId)) ss03_1.LoadData();
        }

        /// <summary>キャンペーンの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteCampaign(C1FlexGrid flexGrid, long accountId)
        {
            // The current campaign is captured before the delete so the reload check below can
            // compare against it.
            var currentCampId = Editor.CurrentCampaignId;

            var selectedIdList = GetSelectedIdList(flexGrid, campaignCacheList.IdList);
            var entities = MakeRemoveRowsParameterStruct<CampaignEntitiesKeyDTO>(accountId, selectedIdList);
            if (entities.Count == 0) return;

            List<long> removedIdList = null;
            List<CampaignEntitiesKeyDTO> outRemovedIdList;
            // The second out list holds the keys of the campaigns actually removed. Tree nodes are
            // removed per entry below.
            if (dbConnectProxy.RemoveCampaignRows(accountId, entities, out removedIdList, out outRemovedIdList, refreshValidResultDlgt)
                != ResultCode.Success) return;

            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            Tools.FastListRemove(this.campaignCacheList.IdList, removedIdList);
            this.campaignCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);

            // The tree node call takes its account from GetAccountId() rather than the accountId
            // parameter. The form reloads only if the campaign that was current was removed.
            foreach (var rms in outRemovedIdList) RemoveCampaignTreeNode(GetAccountId(), rms.campaignId);
            if (outRemovedIdList.Any(d => d.campaignId == currentCampId)) ss03_1.LoadData();
        }

        /// <summary>サイトリンクの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteFeedLink(C1FlexGrid flexGrid, long accountId)
        {
            // Feed item tabs select row objects from the cache between the grid's first and last
            // selected rows, rather than building key structs from ids.
            var selectedRowList = GetSelectedRowList<FeedItemLinkViewEntitiesRow>(this.quickLinkCacheList, GetRowMin(flexGrid), GetRowMax(flexGrid));
            if (selectedRowList.Count == 0) return;

            List<long> removedIdList = null;
            var ret = dbConnectProxy.RemoveFeedItemLinkRows(accountId, selectedRowList.Cast<FeedItemLinkViewEntitiesRow>().ToList(), out removedIdList,
                refreshValidResultDlgt);

            // Unlike the id-based deletes, the paste-error bits are cleared before the result is
            // checked, so they are dropped even when the delete fails. The cache is trimmed only
            // on success.
            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            if (ret != ResultCode.Success) return;
            Tools.FastListRemove(this.quickLinkCacheList.IdList, removedIdList);
            this.quickLinkCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        /// <summary>コールエクステンションの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteFeedTel(C1FlexGrid flexGrid, long accountId)
        {
            // Same row-based flow as the sitelink delete, using the call extension cache.
            var selectedRowList = GetSelectedRowList<FeedItemTelViewEntitiesRow>(this.callExtensionCacheList, GetRowMin(flexGrid), GetRowMax(flexGrid));
            if (selectedRowList.Count == 0) return;

            List<long> removedIdList = null;
            var ret = dbConnectProxy.RemoveFeedItemTelRows(accountId, selectedRowList.Cast<FeedItemTelViewEntitiesRow>().ToList(), out removedIdList,
                refreshValidResultDlgt);

            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            if (ret != ResultCode.Success) return;
            Tools.FastListRemove(this.callExtensionCacheList.IdList, removedIdList);
            this.callExtensionCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        /// <summary>コールアウトテキストの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteFeedCalloutText(C1FlexGrid flexGrid, long accountId)
        {
            // Same row-based flow as the sitelink delete, using the callout text cache.
            var selectedRowList = GetSelectedRowList<FeedItemCalloutTextViewEntitiesRow>(this.calloutTextCacheList, GetRowMin(flexGrid), GetRowMax(flexGrid));
            if (selectedRowList.Count == 0) return;

            List<long> removedIdList = null;
            var ret = dbConnectProxy.RemoveFeedItemCalloutTextRows(accountId, selectedRowList.Cast<FeedItemCalloutTextViewEntitiesRow>().ToList(),
                out removedIdList, refreshValidResultDlgt);

            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            if (ret != ResultCode.Success) return;
            Tools.FastListRemove(this.calloutTextCacheList.IdList, removedIdList);
            this.calloutTextCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        /// <summary>ストラクチャードスニペットマネージャの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteFeedStructuredSnippet(C1FlexGrid flexGrid, long accountId)
        {
            // Same row-based flow as the sitelink delete, using the structured snippet cache.
            var selectedRowList = GetSelectedRowList<FeedItemStructuredSnippetViewEntitiesRow>(this.structuredSnippetCacheList, GetRowMin(flexGrid), GetRowMax(flexGrid));
            if (selectedRowList.Count == 0) return;

            List<long> removedIdList = null;
            var ret = dbConnectProxy.RemoveFeedItemStructuredSnippetRows(accountId, selectedRowList.Cast<FeedItemStructuredSnippetViewEntitiesRow>().ToList(),
                out removedIdList, refreshValidResultDlgt);

            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            if (ret != ResultCode.Success) return;
            Tools.FastListRemove(this.structuredSnippetCacheList.IdList, removedIdList);
            this.structuredSnippetCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }

        /// <summary>ターゲットの削除</summary>
        /// <param name="flexGrid">操作対象のグリッド</param>
        /// <param name="accountId">アカウント</param>
        internal void GridDeleteTargetGeo(C1FlexGrid flexGrid, long accountId)
        {
            // Same id-based flow as the keyword delete, using the campaign target location cache.
            // The paste-error bits are cleared only after a successful delete.
            var selectedIdList = GetSelectedIdList(flexGrid, campaignTargetLocationCacheList.IdList);
            var entities = MakeRemoveRowsParameterStruct<CampaignTargetEntitiesKeyDTO>(accountId, selectedIdList);
            if (entities.Count == 0) return;

            List<long> removedIdList = null;
            if (dbConnectProxy.RemoveTargetGeoRows(accountId, entities, out removedIdList, refreshValidResultDlgt) != ResultCode.Success) return;

            if (dicPasteErrBitsForTab.Count > 0) dicPasteErrBitsForTab.Clear();

            Tools.FastListRemove(this.campaignTargetLocationCacheList.IdList, removedIdList);
            this.campaignTargetLocationCacheList.ClearCache(false);
            (flexGrid.DataSource as BindingSource).ResetBindings(false);
        }
    }
}
