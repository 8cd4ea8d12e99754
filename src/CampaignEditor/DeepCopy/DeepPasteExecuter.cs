/*
 * Copies a campaign, or a single ad group, together with the rows under it, into new rows in the
 * account's SQLite database, then runs the error check on what was created. The constructor opens
 * one connection, sets up three helper functions on it and builds fifteen duplicaters on that same
 * connection. Each paste clears the per-type lists in ValidTargetDic, runs the duplicaters inside
 * one transaction with the parent row first and its children after it, commits, error-checks each
 * component type whose list is non-empty, and then triggers the validation refresh. ValidTargetDic
 * is the state shared between the duplicaters that receive it and the error check that reads it.
 */
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DeepCopy.Duplicater;
using CampaignEditor.DeepCopy.Function;
using CampaignEditor.Mediator;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DeepCopy
{
    /// <summary>
    /// 「配下すべてペースト」実行役
    /// </summary>
    public class DeepPasteExecuter
    {
        /// <summary>
        /// Selects the database the connection is created for, and is passed to every error check.
        /// </summary>
        private readonly long AccountId;

        /// <summary>
        /// Opened once in the constructor and shared by every duplicater and helper function, so
        /// all copy steps of a paste run on one connection and inside the same transaction.
        /// </summary>
        private readonly SQLiteConnection Conn;

        /// <summary>
        /// Each duplicater copies one family of rows on Conn; several of them are called more than
        /// once per paste, once for each component type they handle.
        /// </summary>
        private readonly CampaignEntitiesDuplicater _CampaignEntitiesDuplicater;
        private readonly CampaignFeedDuplicater _CampaignFeedDuplicater;
        private readonly CampaignTargetEntitiesDuplicater _CampaignTargetEntitiesDuplicater;
        private readonly CampaignCriterionEntitiesDuplicater _CampaignCriterionEntitiesDuplicater;
        private readonly CampaignRetargetingDuplicater _CampaignRetargetingDuplicater;
        private readonly AdGroupEntitiesDuplicater _AdGroupEntitiesDuplicater;
        private readonly AdGroupFeedDuplicater _AdGroupFeedDuplicater;
        private readonly AdGroupAdEntitiesDuplicater _AdGroupAdEntitiesDuplicater;
        private readonly AdGroupCriterionEntitiesDuplicater _AdGroupCriterionEntitiesDuplicater;
        private readonly AdGroupRetargetingDuplicater _AdGroupRetargetingDuplicater;
        private readonly CampaignSharedSetEntitiesDuplicater _CampaignSharedSetEntitiesDuplicater;
        private readonly CampaignPageFeedDuplicater _CampaignPageFeedDuplicater;
        private readonly AdGroupPageFeedDuplicater _AdGroupPageFeedDuplicater;
        private readonly CampaignLabelDuplicater _CampaignLabelDuplicater;
        private readonly AdGroupLabelDuplicater _AdGroupLabelDuplicater;

        /// <summary>
        /// New rows to re-validate, grouped by component type. Every enum value gets an empty list
        /// up front (aliases share one entry), so duplicaters and ExecuteErrCheck can index it without a key check.
        /// </summary>
        private readonly Dictionary<ComponentType, List<ValidTargetDTO>> ValidTargetDic;

        public DeepPasteExecuter(long accountId)
        {
            this.AccountId = accountId;

            this.Conn = SSDbConnection.CreateConnection(this.AccountId);
            this.Conn.Open();
            this.ValidTargetDic = new Dictionary<ComponentType, List<ValidTargetDTO>>();
            // Distinct is needed because enum aliases yield the same value more than once, and a
            // second Add with the same key would throw.
            foreach (var compType in typeof(ComponentType).GetEnumValues().Cast<ComponentType>().Distinct())
            {
                this.ValidTargetDic.Add(compType, new List<ValidTargetDTO>());
            }
            // The helper functions are initialised on this connection before any duplicater is
            // constructed or any paste runs.
            SequenceForDeepCopyFunction.Init(this.Conn);
            GetCopiedCampaignNameFunction.Init(this.Conn);
            GetCopiedAdGroupNameFunction.Init(this.Conn);

            // 各オブジェクトのインスタンスを生成
            this._CampaignEntitiesDuplicater = new CampaignEntitiesDuplicater(this.Conn);
            this._CampaignFeedDuplicater = new CampaignFeedDuplicater(this.Conn);
            this._CampaignTargetEntitiesDuplicater = new CampaignTargetEntitiesDuplicater(this.Conn);
            this._CampaignCriterionEntitiesDuplicater = new CampaignCriterionEntitiesDuplicater(this.Conn);
            this._CampaignRetargetingDuplicater = new CampaignRetargetingDuplicater(this.Conn);
            this._AdGroupEntitiesDuplicater = new AdGroupEntitiesDuplicater(this.Conn);
            this._AdGroupFeedDuplicater = new AdGroupFeedDuplicater(this.Conn);
            this._AdGroupAdEntitiesDuplicater = new AdGroupAdEntitiesDuplicater(this.Conn);
            this._AdGroupCriterionEntitiesDuplicater = new AdGroupCriterionEntitiesDuplicater(this.Conn);
            this._AdGroupRetargetingDuplicater = new AdGroupRetargetingDuplicater(this.Conn);
            this._CampaignSharedSetEntitiesDuplicater = new CampaignSharedSetEntitiesDuplicater(this.Conn);
            this._CampaignPageFeedDuplicater = new CampaignPageFeedDuplicater(this.Conn);
            this._AdGroupPageFeedDuplicater = new AdGroupPageFeedDuplicater(this.Conn);
            this._CampaignLabelDuplicater = new CampaignLabelDuplicater(this.Conn);
            this._AdGroupLabelDuplicater = new AdGroupLabelDuplicater(this.Conn);
        }

        /// <summary>
        /// Returns the id of the new campaign, or throws on failure; every successful run returns a
        /// value. The campaign row is copied first so that newCampaignId exists for all later
        /// steps. Campaign-level children follow, then each ad group with its children, then the
        /// rows not tied to an ad group. An exception before Commit leaves the transaction
        /// uncommitted, so disposing it rolls back the whole paste.
        /// </summary>
        public long? ExecuteDeepPasteForCampaign(long srcCampaignId)
        {
            Common.Logger.Log.Debug("キャンペーンの「配下すべてペースト」-開始");
            long newCampaignId;
            // Clearing the lists makes a repeated paste on the same executer check only the rows
            // from this run.
            foreach (var dicValue in this.ValidTargetDic.Values)
            {
                dicValue.Clear();
            }

            using (SQLiteTransaction transaction = this.Conn.BeginTransaction())
            {
                // キャンペーンの複製
                newCampaignId = this._CampaignEntitiesDuplicater.Duplicate(srcCampaignId, this.ValidTargetDic);

                // キャンペーン直下のオブジェクトのうち、キャンペーンIDのみ変更を要するものの複製
                this._CampaignFeedDuplicater.Duplicate(srcCampaignId, newCampaignId, ComponentType.FEEDITEM_RELATION_QUICKLINK, this.ValidTargetDic);
                // The feed duplicater runs once for each feed component type, including the
                // quicklink call above, and each call receives that type as an argument.
                this._CampaignFeedDuplicater.Duplicate(srcCampaignId, newCampaignId, ComponentType.FEEDITEM_RELATION_PHONE, this.ValidTargetDic);
                this._CampaignFeedDuplicater.Duplicate(srcCampaignId, newCampaignId, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, this.ValidTargetDic);
                this._CampaignFeedDuplicater.Duplicate(srcCampaignId, newCampaignId, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, this.ValidTargetDic);
                this._CampaignTargetEntitiesDuplicater.Duplicate(srcCampaignId, newCampaignId, ComponentType.CAMPAIGN_TARGET_LOCATION, this.ValidTargetDic);
                this._CampaignTargetEntitiesDuplicater.Duplicate(srcCampaignId, newCampaignId, ComponentType.CAMPAIGN_TARGET_SCHDULE, this.ValidTargetDic);
                this._CampaignCriterionEntitiesDuplicater.Duplicate(srcCampaignId, newCampaignId, this.ValidTargetDic);
                this._CampaignRetargetingDuplicater.Duplicate(srcCampaignId, newCampaignId, ComponentType.RETARGETING_RELATION, this.ValidTargetDic);
                this._CampaignSharedSetEntitiesDuplicater.Duplicate(srcCampaignId, newCampaignId, this.ValidTargetDic);
                this._CampaignPageFeedDuplicater.Duplicate(srcCampaignId, newCampaignId, ComponentType.PAGE_FEED_RELATION, this.ValidTargetDic);
                // Labels receive no ValidTargetDic, so copied labels add nothing to the error
                // check.
                this._CampaignLabelDuplicater.Duplicate(srcCampaignId, newCampaignId);

                // 広告グループの複製
                var srcAdGroupIdList = this.GetAdGroupIdListByCampaignId(srcCampaignId);
                // Ad groups are copied in the order returned by GetAdGroupIdListByCampaignId, one
                // at a time, each followed by its own children.
                foreach (var srcAdGroupId in srcAdGroupIdList)
                {
                    // The final argument is false here but true in ExecuteDeepPasteForAdGroup; a
                    // null result is tolerated here and only skips that ad group.
                    var newAdGroupIdWithNull = this._AdGroupEntitiesDuplicater.Duplicate(srcCampaignId, srcAdGroupId, newCampaignId, this.ValidTargetDic, false);
                    if (!newAdGroupIdWithNull.HasValue)
                    {
                        // 複製できなかった場合は広告グループ配下の複製は行わない
                        continue;
                    }
                    this.DuplicateUnderAdGroup(srcCampaignId, srcAdGroupId, newCampaignId, newAdGroupIdWithNull.Value);
                }

                // 広告グループ直下ではないオブジェクトの複製
                this.DuplicateUnderAdGroup(srcCampaignId, 0, newCampaignId, 0);

                // Commit comes only after the ad group loop and the final DuplicateUnderAdGroup
                // call, which passes 0 as both the source and the new ad group id.
                transaction.Commit();
                // The check runs after the commit, so if it throws, the copied rows stay
                // committed, while the refresh and the end log line are skipped.
                this.ExecuteErrCheckAll();
            }

            // 後続の最終取込可否の再表示
            CoreLogic.refreshValidResultDlgt(false, true);

            Common.Logger.Log.Debug("キャンペーンの「配下すべてペースト」-終了");
            return newCampaignId;
        }

        private IEnumerable<long> GetAdGroupIdListByCampaignId(long srcCampaignId)
        {
            var list = new List<long>();
            var cmd = this.Conn.CreateCommand();
            // Rows with a non-negative adGroupId all get sort key 0, so they come first and are
            // ordered by campaignId and then adGroupId. Negative ids are ordered by their id
            // column. Example: adGroupId 5, then -2 with id 40, then -1 with id 30 gives keys 0,
            // 40 and 30, so the order is 5, -1, -2.
            cmd.CommandText = @"SELECT adGroupId FROM AdGroupEntities WHERE campaignId = @campaignId ORDER BY CASE WHEN adGroupId < 0 THEN id ELSE 0 END, campaignId, adGroupId";
            cmd.Parameters.Add(new SQLiteParameter("@campaignId", srcCampaignId));
            using (var rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    list.Add(rdr.GetInt64(0));
                }
            }
            return list;
        }

        /// <summary>
        /// Copies one ad group from srcCampaignId into toCampaignId, along with its children. If
        /// Duplicate returns null, newAdGroupId.Value throws InvalidOperationException inside the
        /// using block, and the uncommitted transaction is rolled back.
        /// </summary>
        public long? ExecuteDeepPasteForAdGroup(long srcCampaignId, long srcAdGroupId, long toCampaignId)
        {
            Common.Logger.Log.Debug("広告グループの「配下すべてペースト」-開始");
            long? newAdGroupId;
            foreach (var dicValue in this.ValidTargetDic.Values)
            {
                dicValue.Clear();
            }

            using (SQLiteTransaction transaction = this.Conn.BeginTransaction())
            {
                // 広告グループの複製
                newAdGroupId = this._AdGroupEntitiesDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, this.ValidTargetDic, true);

                // Runs in the same transaction as the ad group copy, so the ad group and its
                // children are committed together or not at all.
                this.DuplicateUnderAdGroup(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId.Value);

                transaction.Commit();
                this.ExecuteErrCheckAll();
            }

            // 後続の最終取込可否の再表示
            CoreLogic.refreshValidResultDlgt(false, true);

            Common.Logger.Log.Debug("広告グループの「配下すべてペースト」-終了");
            return newAdGroupId;
        }

        /// <summary>
        /// Copies the children of srcAdGroupId under newAdGroupId in toCampaignId, using the
        /// caller's open transaction. The campaign paste also calls it with 0 for both ad group
        /// ids. The campaign criterion duplicater is used here through its overload that takes ad
        /// group ids.
        /// </summary>
        private void DuplicateUnderAdGroup(long srcCampaignId, long srcAdGroupId, long toCampaignId, long newAdGroupId)
        {
            // 複製
            this._AdGroupFeedDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, ComponentType.FEEDITEM_RELATION_QUICKLINK, this.ValidTargetDic);
            this._AdGroupFeedDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, ComponentType.FEEDITEM_RELATION_PHONE, this.ValidTargetDic);
            this._AdGroupFeedDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, this.ValidTargetDic);
            this._AdGroupFeedDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, this.ValidTargetDic);
            this._CampaignCriterionEntitiesDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, this.ValidTargetDic);
            this._AdGroupAdEntitiesDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, this.ValidTargetDic);
            this._AdGroupCriterionEntitiesDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, this.ValidTargetDic);
            this._AdGroupRetargetingDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, ComponentType.RETARGETING_RELATION, this.ValidTargetDic);
            this._AdGroupPageFeedDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId, ComponentType.PAGE_FEED_RELATION, this.ValidTargetDic);
            // As on the campaign side, labels receive no ValidTargetDic and are not error-checked.
            this._AdGroupLabelDuplicater.Duplicate(srcCampaignId, srcAdGroupId, toCampaignId, newAdGroupId);
        }

        /// <summary>
        /// CAMPAIGN is checked first and AD_GROUP second, and then every other type follows in enum
        /// order. A failing check throws and stops the remaining checks.
        /// </summary>
        private void ExecuteErrCheckAll()
        {
            Common.Logger.Log.Debug("「配下すべてペースト」エラーチェック実施-開始");
            this.ExecuteErrCheck(ComponentType.CAMPAIGN);
            this.ExecuteErrCheck(ComponentType.AD_GROUP);
            // After Distinct each value occurs once, so each Remove below takes out the only copy,
            // and neither of the two types is checked a second time.
            var compTypes = typeof(ComponentType).GetEnumValues().Cast<ComponentType>().Distinct().ToList();
            compTypes.Remove(ComponentType.CAMPAIGN);
            compTypes.Remove(ComponentType.AD_GROUP);
            foreach (var compType in compTypes)
            {
                this.ExecuteErrCheck(compType);
            }
            Common.Logger.Log.Debug("「配下すべてペースト」エラーチェック実施-終了");
        }

        /// <summary>
        /// Types with no new rows are skipped without touching the database. A false result from
        /// ErrorCheck becomes a general Exception, which propagates out of the paste method.
        /// </summary>
        private void ExecuteErrCheck(ComponentType componentType)
        {
            if (this.ValidTargetDic[componentType].Count == 0)
            {
                return;
            }
            if (!DBAccess.Data.DBAccess.ErrorCheck(this.Conn, componentType, this.AccountId, this.ValidTargetDic[componentType]))
            {
                throw new Exception("エラーチェックが異常終了");
            }
        }
    }
}
