/*
 * Checks the feed associations of campaigns and ad groups for the configured component type, and
 * passes each offending row to SetDuplicateErrorInformation. StartEntityValidationCheck splits the
 * targets into distinct campaign ids (targets without an ad group) and ad group ids. It hands each
 * batch of up to 800 ids to CheckFeedRelation. That method first clears earlier group errors for
 * the batch through the shared ValidationDBManager. For quick links and callout texts it then
 * flags parents holding exactly one row, and for every type it flags parents holding more than 20
 * rows, each time running SQL built by CheckCountQuery on a cloned connection.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.Validation.Common;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Validation.CheckLogic
{
    /// <summary>
    /// FEEDEntity Check
    /// </summary>
    public class FeedEntitiesCheck : AbstractValidationCheck
    {
        /// <summary>
        /// Constuructor
        /// </summary>
        /// <param name="conn">SQLiteConnection</param>
        /// <param name="trans">SQLiteTransaction</param>
        /// <param name="accountId">AccountId</param>
        /// <param name="_componentType">Target ComponentType</param>
        public FeedEntitiesCheck(SQLiteConnection conn, SQLiteTransaction trans, long accountId, ComponentType _componentType) : base(conn, trans, accountId) {
            // componentType is stored first because the ValidationDBManager created next takes it,
            // along with the base class's validateConn and validateTrans. Every later check reads
            // this field rather than a value passed per call.
            componentType = _componentType;
            validationDBManager = new ValidationDBManager(validateConn, validateTrans, componentType);
        }

        /// <summary>
        /// Start Check
        /// </summary>
        /// <param name="validTarget">Target List</param>
        /// <returns>Is Success</returns>
        public override bool StartEntityValidationCheck(List<ValidTargetDTO> validTarget) {
            try {
                // Batch limit: once either id list reaches 800 it is checked and cleared, which
                // also caps how many ids are joined into one IN clause. For example, 1,700
                // distinct campaign targets are checked as 800 (at index 799), 800 (at index 1599)
                // and 100 (at the last index).
                int SplitCount = 800;
                List<long> CampaignList = new List<long>();
                List<long> AdgroupList = new List<long>();

                // Targets are walked once. A list is flushed when it is full or at the last index,
                // so every non-empty list is checked at the end. An empty validTarget skips the
                // loop and returns true.
                for (int i = 0; i < validTarget.Count; i++) {
                    ValidTargetDTO info = validTarget[i];
                    // A null or zero AdGroupId marks a campaign-level target, whose CampaignId is
                    // read with .Value, so such a target needs a campaign id. Contains keeps ids
                    // distinct within one batch, but an id seen again after a flush joins the next
                    // batch.
                    if (info.AdGroupId == null || info.AdGroupId == 0) {
                        if (!CampaignList.Contains(info.CampaignId.Value)) {
                            CampaignList.Add(info.CampaignId.Value);
                        }
                    } else {
                        if(!AdgroupList.Contains(info.AdGroupId.Value)) {
                            AdgroupList.Add(info.AdGroupId.Value);
                        }
                    }
                    if (CampaignList.Count > 0) {
                        if (CampaignList.Count >= SplitCount || i == validTarget.Count - 1) {
                            // CheckFeedRelation clears CampaignList before returning, so the next
                            // target starts a fresh batch.
                            CheckFeedRelation(componentType, ComponentType.CAMPAIGN, CampaignList);
                        }
                    }
                    
                    if (AdgroupList.Count > 0) {
                        if (AdgroupList.Count >= SplitCount || i == validTarget.Count - 1) {
                            CheckFeedRelation(componentType, ComponentType.AD_GROUP, AdgroupList);
                        }
                    }
                }


            } finally {
                // Runs whether the loop finishes or throws. An exception still propagates, so true
                // is returned only after every batch has been checked.
                this.validationDBManager.CompleteAdding();
                this.validationDBManager.Dispose();
            }

            return true;

        }
        /// <summary>
        /// Order matters: the old group errors of these parents are deleted before the checks run,
        /// so the deletion does not remove errors written below. The checks use the componentType
        /// field, not the component argument. The one-row check runs only for quick link and
        /// callout text, while the over-20 check runs for every type. Clearing entityList empties
        /// the caller's own batch list.
        /// </summary>
        private void CheckFeedRelation(ComponentType component, ComponentType upperComponent, List<long> entityList) {
            // 対象キャンペーン配下のFeedAssociations・Feedの重複エラーを消す
            this.validationDBManager.DeleteGroupErrorInformation(componentType, upperComponent, entityList);

            // 設定数チェック
            if (componentType == ComponentType.FEEDITEM_RELATION_QUICKLINK) {
                //純広告リンクはキャンペーン or 広告グループに1件のみ
                CheckQuickLinkSingleRelation(upperComponent, entityList);
            } else if (componentType == ComponentType.FEEDITEM_RELATION_CALLOUTTEXT) {
                //補足情報はキャンペーン or 広告グループに1件のみ
                CheckCalloutTextSingleRelation(upperComponent, entityList);
            }
            // 対象キャンペーン配下で設定可能数を超える広告表示オプションがないかどうか
            CheckQuickLinkMaxCountRelation(upperComponent, componentType, entityList);
            entityList.Clear();
        }

        /// <summary>
        /// FeedItemで設定する純広告リンクが 広告グループ / キャンペーン配下で一つだけかチェック
        /// </summary>
        /// <param name="upperComponentType">上位レベルのコンポーネントタイプ</param>
        /// <param name="entityId">ターゲットの上位レベルのコンポーネントIDリスト</param>
        private void CheckQuickLinkSingleRelation(ComponentType upperComponentType, List<long> entityId) {
            //クローンしておかないと実施中のSqliteと処理がかぶる
            using (SQLiteConnection clonConn = (SQLiteConnection)validateConn.Clone()) {
                using (SQLiteCommand cmd = clonConn.CreateCommand()) {
                    // With singleFlg true the query selects parents with exactly one row.
                    // @componentType is bound to the parent type (campaign or ad group), not to
                    // the componentType field.
                    cmd.CommandText = CheckCountQuery(upperComponentType, entityId, true);
                    SQLiteParameter comTypePara = new SQLiteParameter("@componentType", System.Data.DbType.Int32);
                    SQLiteParameter placePara = new SQLiteParameter("@placeholderType", System.Data.DbType.Int32);
                    comTypePara.Value = (int)upperComponentType;//componentType定義アドレス
                    placePara.Value = (int)PlaceholderType.QUICKLINK;//リンクの場合は0、住所の場合は1になります
                    cmd.Parameters.Add(comTypePara);
                    cmd.Parameters.Add(placePara);
                    using (SQLiteDataReader reader = cmd.ExecuteReader()) {
                        while (reader.Read()) {
                            // The reader ordinals come from CheckQuery.FeedItemOptimizaCondition
                            // and must follow the SELECT column order in CheckCountQuery: account,
                            // campaign, ad group, feed item, id. adGroupId can be NULL, so it is
                            // read as a nullable value, and id is read into RowId as a 32-bit
                            // integer.
                            FeedItemRelationEntitiesDTO entityInfo = new FeedItemRelationEntitiesDTO(ComponentType.FEEDITEM_RELATION_QUICKLINK) {
                                AccountId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.ACCOUNT_ID),
                                CampaignId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.CAMPAIGN_ID),
                                AdGroupId = reader.IsDBNull((int)CheckQuery.FeedItemOptimizaCondition.AD_GROUP_ID) ? (long?)null : reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.AD_GROUP_ID),
                                FeedItemId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.FEED_ITEM_ID),
                                RowId = reader.GetInt32((int)CheckQuery.FeedItemOptimizaCondition.ROW_ID)
                            };
                            // Every returned row of a qualifying parent is reported under the
                            // column quickLinkText with code V00468.
                            SetDuplicateErrorInformation(entityInfo, "quickLinkText", "V00468");
                        }
                    }

                }

            }
        }
        /// <summary>
        /// 補足情報拡張が UPDATE / INSERTにより、広告グループ / キャンペーンごとに1件以下に収まっているかどうかチェック
        /// </summary>
        /// <param name="upperComponentType">上位レベルのコンポーネントタイプ</param>
        /// <param name="entityId">ターゲットの上位レベルのコンポーネントIDリスト</param>
        private void CheckCalloutTextSingleRelation(ComponentType upperComponentType, List<long> entityId) {
            using (SQLiteConnection clonConn = (SQLiteConnection)validateConn.Clone()) {
                using (SQLiteCommand cmd = clonConn.CreateCommand()) {
                    // Same query as the quick link check; only the placeholder type, the DTO type
                    // and the reported column differ.
                    cmd.CommandText = CheckCountQuery(upperComponentType, entityId, true);
                    SQLiteParameter comTypePara = new SQLiteParameter("@componentType", System.Data.DbType.Int32);
                    SQLiteParameter placePara = new SQLiteParameter("@placeholderType", System.Data.DbType.Int32);
                    comTypePara.Value = (int)upperComponentType;//componentType定義アドレス
                    placePara.Value = (int)PlaceholderType.CALLOUTTEXT;//2互換補足情報拡張
                    cmd.Parameters.Add(comTypePara);
                    cmd.Parameters.Add(placePara);
                    using (SQLiteDataReader reader = cmd.ExecuteReader()) {
                        while (reader.Read()) {
                            FeedItemRelationEntitiesDTO entityInfo = new FeedItemRelationEntitiesDTO(ComponentType.FEEDITEM_RELATION_CALLOUTTEXT) {
                                AccountId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.ACCOUNT_ID),
                                CampaignId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.CAMPAIGN_ID),
                                AdGroupId = reader.IsDBNull((int)CheckQuery.FeedItemOptimizaCondition.AD_GROUP_ID) ? (long?)null : reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.AD_GROUP_ID),
                                FeedItemId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.FEED_ITEM_ID),
                                RowId = reader.GetInt32((int)CheckQuery.FeedItemOptimizaCondition.ROW_ID)
                            };
                            // Callout rows are reported under calloutText with code V00507.
                            SetDuplicateErrorInformation(entityInfo, "calloutText", "V00507");
                        }
                    }

                }

            }
        }
        /// <summary>
        /// キャンペーン or 広告グループ配下に紐づく広告表示オプションの件数を判定するクエリを作成
        /// </summary>
        /// <param name="upperComponentType">上位レベルのコンポーネントタイプ</param>
        /// <param name="entityIdList">ターゲットの上位レベルのコンポーネントIDリスト</param>
        /// <param name="singleFlg">trueの場合は1件、falseの場合は20件超を抽出</param>
        /// <returns>クエリ</returns>
        private string CheckCountQuery(ComponentType upperComponentType, List<long> entityIdList, bool singleFlg) {
            // orCondition names the column that both filters the listed ids in the inner query and
            // matches the outer rows.
            string orCondition = "";

            // Only CAMPAIGN and AD_GROUP map to a column, and StartEntityValidationCheck passes
            // only those two. The inner GROUP BY uses account, campaign and ad group together, so
            // each count covers one combination, while the outer match uses the parent id alone.
            // For example, if campaign 5 had one row with no ad group and three rows under ad
            // group 7, the one-row group qualifies and all four rows come back.
            switch (upperComponentType) {
                case ComponentType.CAMPAIGN:
                    orCondition = "campaignId";
                    break;
                case ComponentType.AD_GROUP:
                    orCondition = "adGroupId";
                    break;
            }

            // The inner query groups the rows of the listed parents and keeps groups with exactly
            // one row or more than 20 rows. Rows with shape 2 are not counted. The outer query
            // then returns every row of those parents with the same componentType and
            // placeholderType, other than shape 2 rows, so each row gets its own error. For
            // example, a campaign with 21 sitelink rows produces 21 V00469 errors. Ids are joined
            // as long values, and callers pass only non-empty lists.
            return 
                @"
SELECT
  fa.accountId
  , fa.campaignId
  , fa.adGroupId
  , fa.feedItemId
  , fa.id 
FROM
  FeedAssociations AS fa 
WHERE
  fa." + orCondition + @" in ( 
    SELECT
      " + orCondition + @"
    from
      FeedAssociations 
    where
      " + orCondition + @" IN (" + string.Join<long>(",", entityIdList.ToArray()) + @")
      AND componentType = @componentType 
      AND placeholderType = @placeholderType
      AND shape <> 2 
    GROUP BY
      accountId
      , campaignId
      , adGroupId 
    HAVING " + (singleFlg ? "COUNT(*) = 1" : "COUNT(*) > 20") + @"
  ) AND componentType = @componentType 
    AND placeholderType = @placeholderType
    AND shape <> 2
;";
        }

        /// <summary>
        /// 広告表示オプションがそれぞれのコンポーネント配下に20件を超えているかどうかを判定
        /// </summary>
        /// <param name="upperComponentType">上位レベルのコンポーネントタイプ</param>
        /// <param name="targetComponetType">判定する広告表示オプションの種類</param>
        /// <param name="entityId">ターゲットの上位レベルのコンポーネントIDリスト</param>
        private void CheckQuickLinkMaxCountRelation(ComponentType upperComponentType, ComponentType targetComponetType, List<long> entityId) {
            // As in the other checks, the read runs on a clone of validateConn, which is disposed
            // when the block ends.
            using (SQLiteConnection clonConn = (SQLiteConnection)validateConn.Clone()) {
                using (SQLiteCommand cmd = clonConn.CreateCommand()) {


                    // With singleFlg false the query selects parents with more than 20 rows. It
                    // runs for every component type, including the types that already went through
                    // the one-row check.
                    cmd.CommandText = CheckCountQuery(upperComponentType, entityId, false);

                    SQLiteParameter comTypePara = new SQLiteParameter("@componentType", System.Data.DbType.Int32);
                    comTypePara.Value = (int)upperComponentType;//componentType定義アドレス
                    SQLiteParameter placePara = new SQLiteParameter("@placeholderType", System.Data.DbType.Int32);

                    string columnname = string.Empty;
                    // The target type picks both the placeholder value bound to the query and the
                    // column name the error is reported under; four feed item relation types are
                    // mapped.
                    switch (targetComponetType) {
                        case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                            placePara.Value = (int)PlaceholderType.QUICKLINK;//リンク(0)
                            columnname = "quickLinkText";
                            break;
                        case ComponentType.FEEDITEM_RELATION_PHONE:
                            placePara.Value = (int)PlaceholderType.CALLEXTENSION;//電話(1)
                            columnname = "phoneNumber";
                            break;
                        case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                            placePara.Value = (int)PlaceholderType.CALLOUTTEXT;//補足情報拡張(2)
                            columnname = "calloutText";
                            break;
                        case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                            placePara.Value = (int)PlaceholderType.STRUCTURED_SNIPPET;//構造化スニペット(3)
                            columnname = "structuredSnippetHeader";
                            break;
                    }
                    cmd.Parameters.Add(comTypePara);
                    cmd.Parameters.Add(placePara);
                    using (SQLiteDataReader reader = cmd.ExecuteReader()) {
                        while (reader.Read()) {
                            // Unlike the one-row checks, the DTO takes the target type, so each
                            // extension type reports its rows under its own type.
                            FeedItemRelationEntitiesDTO entityInfo = new FeedItemRelationEntitiesDTO(targetComponetType) {
                                AccountId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.ACCOUNT_ID),
                                CampaignId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.CAMPAIGN_ID),
                                AdGroupId = reader.IsDBNull((int)CheckQuery.FeedItemOptimizaCondition.AD_GROUP_ID) ? (long?)null : reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.AD_GROUP_ID),
                                FeedItemId = reader.GetInt64((int)CheckQuery.FeedItemOptimizaCondition.FEED_ITEM_ID),
                                RowId = reader.GetInt32((int)CheckQuery.FeedItemOptimizaCondition.ROW_ID)
                            };
                            // All four types share code V00469; only the column name differs.
                            SetDuplicateErrorInformation(entityInfo, columnname, "V00469");
                        }
                    }
                }
            }
        }
    }
}
