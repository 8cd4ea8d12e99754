/*
 * Fills the data model of the "upper value" panel with campaign and ad-group properties of the
 * selected rows' parents. UpdateDisplayValue maps the component type to an entity table name and
 * to an ad-group flag, then asks DBConnectForParentEntity for a ParentEntityDTO and copies its
 * fields into the model. An empty selection, an unmapped component or a non-cancellation error
 * instead resets every field through ClearDisplayValue. A cancellation leaves the model as it was.
 * A separate method lists the account's bidding strategies as an id-to-name dictionary.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using System.Threading;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// 親階層かつ違う値 DataLogic クラスです。
    /// </summary>
    public sealed class ParentEntityDataLogic
    {
        #region メンバー

        /// <summary>
        /// DataModel
        /// </summary>
        private readonly ParentEntityDataModel dataModel;

        /// <summary> DBアクセスユーティリティのインスタンス </summary>
        private readonly DBConnectForParentEntity dao;

        #endregion

        #region 初期化

        /// <summary>
        /// 親階層かつ違う値データロジック コンストラクタです。
        /// </summary>
        /// <param name="dataModel"></param>
        public ParentEntityDataLogic(ParentEntityDataModel dataModel)
        {
            // このコントロールのDataModel
            this.dataModel = dataModel;

            // DB連携ユーティリティのインスタンス生成
            this.dao = new DBConnectForParentEntity();
        }

        #endregion

        #region 表示項目クリア

        /// <summary>
        /// 「上の値」エリアをクリアします
        /// </summary>
        public void ClearDisplayValue()
        {
            // ErrorMessage is only reset here; SetDBResult never touches it, so a successful
            // update leaves any earlier message in place.
            this.dataModel.ErrorMessage = null;

            // Campaign values are cleared first, then ad-group values; each of the two methods
            // also sets HasAdGroups to false.
            this.ClearCampaignValues();
            this.ClearAdGroupValues();
        }

        #endregion

        #region 表示更新

        /// <summary>
        /// 「上の値」エリアを更新します
        /// </summary>
        /// <param name="accountId">アカウントId</param>
        /// <param name="component">コンポーネント名</param>
        /// <param name="rowIds">「上の値」エリアを表示するキーワードRowIdのリスト</param>
        /// <param name="ct">キャンセルトークン</param>
        public void UpdateDisplayValue(long accountId, ComponentType component, List<long> rowIds, CancellationToken ct)
        {
            // rowIds must not be null, since Count is read before the try block.
            if (rowIds.Count == 0)
            {
                // 対象行が0件の場合、「上の値」エリアをクリアして終了
                this.ClearDisplayValue();
                return;
            }

            // Both handlers swallow their exception, so callers never see failures from this
            // method. Cancellation returns with the model untouched, so values from the previous
            // selection stay until a later call replaces them; any other exception clears the
            // panel.
            try
            {
                var tableName = this.GetTableName(component);

                // Components with no entry in GetTableName end here. CAMPAIGN_BIDMODIFIER is one
                // of them, even though GetAdGroupUse returns true for it.
                if (string.IsNullOrEmpty(tableName))
                {
                    // 対象テーブルが無い場合、「上の値」エリアをクリアして終了
                    this.ClearDisplayValue();
                    return;
                }

                // Cancellation is checked after the in-memory lookups and before the database
                // call; the same token is also passed into GetParentInformation.
                ct.ThrowIfCancellationRequested();

                // DBからデータ取得して画面に表示
                var dbResult = this.dao.GetParentInformation(accountId, rowIds, tableName, this.GetAdGroupUse(component), ct);
                // For example, KEYWORD queries AdGroupCriterionEntities with the ad-group flag
                // true, while Campaign queries CampaignEntities with it false.
                this.SetDBResult(dbResult);
            }
            catch (OperationCanceledException)
            {
                // キャンセル時は何もしない
            }
            catch
            {
                // キャンセル以外の例外発生時はクリアして終了
                this.ClearDisplayValue();
            }
        }

        #endregion

        #region 共通

        /// <summary>
        /// コンポーネントのテーブル名を返します
        /// </summary>
        /// <param name="component">コンポーネント名</param>
        /// <returns>テーブル名</returns>
        private string GetTableName(ComponentType component)
        {
            // Several component types share one table. The three campaign-target variants use
            // CampaignTargetEntities, both negative-keyword types use CampaignCriterionEntities,
            // and the five feed-item relation types use FeedAssociations. Any unlisted type
            // returns an empty string, which UpdateDisplayValue treats as nothing to show.
            switch (component)
            {
                case ComponentType.ACCOUNT:
                    return "AccountEntities";
                case ComponentType.Campaign:
                    return "CampaignEntities";
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                case ComponentType.CAMPAIGN_TARGET:
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    return "CampaignTargetEntities";
                case ComponentType.AdGroup:
                    return "AdGroupEntities";
                case ComponentType.AD:
                    return "AdGroupAdEntities";
                case ComponentType.KEYWORD:
                    return "AdGroupCriterionEntities";
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    return "CampaignCriterionEntities";
                case ComponentType.FEEDITEM_RELATION:
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    return "FeedAssociations";
                case ComponentType.PAGE_FEED_RELATION:
                    return "PageFeedAssociations";
                case ComponentType.RETARGETING_RELATION:
                    return "RetargetingListAssociations";
                case ComponentType.CAMPAIGN_SHARED_SET:
                    return "CampaignSharedSetEntities";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// AdGroupテーブルを使うコンポーネントかどうか判定します
        /// </summary>
        /// <param name="component">コンポーネント名</param>
        /// <returns>判定結果</returns>
        private bool GetAdGroupUse(ComponentType component)
        {
            // True means campaign and ad-group values are both wanted. Unlisted types fall to
            // false, CAMPAIGN_SHARED_SET among them even though it has a table name.
            switch (component)
            {
                case ComponentType.ACCOUNT:
                case ComponentType.Campaign:
                case ComponentType.CAMPAIGN_TARGET:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    // AdGroupテーブルを使わないコンポーネント
                    return false;
                case ComponentType.AdGroup:
                case ComponentType.AD:
                case ComponentType.KEYWORD:
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                case ComponentType.CAMPAIGN_BIDMODIFIER:
                case ComponentType.FEEDITEM_RELATION:
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                case ComponentType.RETARGETING_RELATION:
                case ComponentType.PAGE_FEED_RELATION:
                    // AdGroupテーブルを使うコンポーネントは、CampaignとAdGroup両方表示
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// DB検索結果を上の値バインドへセットします
        /// </summary>
        /// <param name="result">検索結果</param>
        private void SetDBResult(ParentEntityDTO result)
        {
            #region Campaign設定項目

            // Every displayed property is overwritten from the DTO, so no value from a previous
            // selection survives a successful update.
            this.dataModel.CampaignId = result.CampaignId;
            this.dataModel.CampaignName = result.CampaignName;
            this.dataModel.CampaignUserStatus = result.CampaignUserStatus;
            this.dataModel.CampaignStartDate = result.CampaignStartDate;
            this.dataModel.CampaignEndDate = result.CampaignEndDate;
            this.dataModel.CampaignAmount = result.CampaignAmount;
            this.dataModel.CampaignBiddingStrategyType = result.CampaignBiddingStrategyType;
            this.dataModel.CampaignBidCeiling = result.CampaignBidCeiling;
            this.dataModel.CampaignBidMultiplier = result.CampaignBidMultiplier;
            this.dataModel.CampaignTabletBidMultiplier = result.CampaignTabletBidMultiplier;
            this.dataModel.CampaignDesktopBidMultiplier = result.CampaignDesktopBidMultiplier;
            // Region, schedule and list-like values pass through ValueConverter before being
            // stored; the other values are copied as they come.
            this.dataModel.CampaignRegion = ValueConverter.GetRegionEmpty(result.CampaignRegion);
            this.dataModel.CampaignSchedule = ValueConverter.GetScheduleEmpty(result.CampaignSchedule);
            this.dataModel.CampaignTargeting = ValueConverter.GetRegionEmpty(result.CampaignTargeting);
            this.dataModel.CampaignNetworkCoverageType = result.CampaignNetworkCoverageType;
            this.dataModel.CampaignServingStatus = result.CampaignServingStatus;
            // BiddingStrategyきりここから
            this.dataModel.CampaignBiddingStrategyId = result.CampaignBiddingStrategyName;
            this.dataModel.CampaignType = result.CampaignType;
            this.dataModel.AppStore = result.AppStore;
            this.dataModel.AppId = result.AppId;
            this.dataModel.CampaignTrackingURL = result.CampaignTrackingURL;
            this.dataModel.CampaignCustomParameters = result.CampaignCustomParameters;
            this.dataModel.CampaignTargetAll = result.CampaignTargetAll;
            this.dataModel.CampaignFeedCategoryTexts = ValueConverter.GetRegionEmpty(result.CampaignFeedCategoryTexts);
            this.dataModel.CampaignDeliveryMethod = result.CampaignDeliveryMethod;
            this.dataModel.CampaignAdServingOptimizationStatus = result.CampaignAdServingOptimizationStatus;
            this.dataModel.CampaignIncludedProvincesType = result.CampaignIncludedProvincesType;
            this.dataModel.CampaignExcludedProvincesType = result.CampaignExcludedProvincesType;
            this.dataModel.CampaignPageFeed = result.CampaignPageFeed;
            this.dataModel.CampaignLabelNames = result.CampaignLabelNames;
            this.dataModel.CampaignStandardBidCeiling = result.CampaignStandardBidCeiling;
            this.dataModel.CampaignTargetCpa = result.CampaignTargetCpa;
            this.dataModel.CampaignTargetRoas = result.CampaignTargetRoas;
            #endregion

            #region AdGroup設定項目
            // HasAdGroups is assigned in this group, but both clear methods reset it.
            this.dataModel.AdGroupId = result.AdGroupId;
            this.dataModel.AdGroupName = result.AdGroupName;
            this.dataModel.AdGroupUserStatus = result.AdGroupUserStatus;
            this.dataModel.AdGroupKeywordMaxCpc = result.AdGroupKeywordMaxCpc;
            this.dataModel.AdGroupBiddingStrategyType = result.AdGroupBiddingStrategyType;
            this.dataModel.AdGroupBidMultiplier = result.AdGroupBidMultiplier;
            this.dataModel.AdGroupTabletBidMultiplier = result.AdGroupTabletBidMultiplier;
            this.dataModel.AdGroupDesktopBidMultiplier = result.AdGroupDesktopBidMultiplier;
            this.dataModel.HasAdGroups = result.HasAdGroups;
            // BiddingStrategyきりここから
            this.dataModel.AdGroupBiddingStrategyId = result.AdGroupBiddingStrategyName;
            this.dataModel.AdGroupTargetAll = result.AdGroupTargetAll;
            this.dataModel.AdGroupAdServingOptimizationStatus = result.AdGroupAdServingOptimizationStatus;
            this.dataModel.AdGroupLabelNames = result.AdGroupLabelNames;
            #endregion

            #region CampaignとAdGroupがどちらか表示するもの
            // Campaign and ad-group variants are copied on every call; nothing here chooses
            // between them by component type.
            this.dataModel.CampaignFeedQuickLink = ValueConverter.GetRegionEmpty(result.CampaignFeedQuickLink);
            this.dataModel.CampaignFeedTel = ValueConverter.GetRegionEmpty(result.CampaignFeedTel);
            this.dataModel.CampaignFeedCalloutText = ValueConverter.GetRegionEmpty(result.CampaignFeedCalloutText);
            this.dataModel.CampaignExceptKeyword = ValueConverter.GetRegionEmpty(result.CampaignExceptKeyword);
            this.dataModel.CampaignSharedSet = ValueConverter.GetRegionEmpty(result.CampaignSharedSet);

            this.dataModel.AdGroupTargeting = ValueConverter.GetRegionEmpty(result.AdGroupTargeting);
            this.dataModel.AdGroupFeedQuickLink = ValueConverter.GetRegionEmpty(result.AdGroupFeedQuickLink);
            this.dataModel.AdGroupFeedTel = ValueConverter.GetRegionEmpty(result.AdGroupFeedTel);
            this.dataModel.AdGroupFeedCalloutText = ValueConverter.GetRegionEmpty(result.AdGroupFeedCalloutText);
            this.dataModel.AdGroupExceptKeyword = ValueConverter.GetRegionEmpty(result.AdGroupExceptKeyword);
            this.dataModel.AdGroupTrackingURL = result.AdGroupTrackingURL;
            this.dataModel.AdGroupCustomParameters = result.AdGroupCustomParameters;
            this.dataModel.AdGroupFeedCategoryTexts = ValueConverter.GetRegionEmpty(result.AdGroupFeedCategoryTexts);
            #endregion

            #region 見える化
            // The difference markers come straight from the query result; the clear methods set
            // each of them to false.
            this.dataModel.HasDifferenceValuesCampaign = result.HasDifferenceValuesCampaign;
            this.dataModel.HasDifferenceValuesAdGroup = result.HasDifferenceValuesAdGroup;
            #endregion
        }

        /// <summary>
        /// Campaign場所の設定項目をクリアします
        /// </summary>
        private void ClearCampaignValues()
        {
            // Resets every campaign-side property to null. This includes the campaign variants of
            // the feed, excluded-keyword and shared-set fields that SetDBResult fills in its
            // shared section. HasAdGroups and HasDifferenceValuesCampaign go to false.
            this.dataModel.CampaignId = null;
            this.dataModel.CampaignName = null;
            this.dataModel.CampaignUserStatus = null;
            this.dataModel.CampaignStartDate = null;
            this.dataModel.CampaignEndDate = null;
            this.dataModel.CampaignAmount = null;
            this.dataModel.CampaignBiddingStrategyType = null;
            this.dataModel.CampaignBidCeiling = null;
            this.dataModel.CampaignBidMultiplier = null;
            this.dataModel.CampaignTabletBidMultiplier = null;
            this.dataModel.CampaignDesktopBidMultiplier = null;
            this.dataModel.CampaignRegion = null;
            this.dataModel.CampaignSchedule = null;
            this.dataModel.CampaignTargeting = null;
            this.dataModel.CampaignNetworkCoverageType = null;
            this.dataModel.CampaignServingStatus = null;
            // BiddingStrategyきりここから
            this.dataModel.CampaignBiddingStrategyId = null;
            this.dataModel.HasAdGroups = false;
            this.dataModel.CampaignFeedQuickLink = null;
            this.dataModel.CampaignFeedTel = null;
            this.dataModel.CampaignFeedCalloutText = null;
            this.dataModel.CampaignExceptKeyword = null;
            this.dataModel.CampaignSharedSet = null;
            // ここまで
            this.dataModel.CampaignType = null;
            this.dataModel.AppStore = null;
            this.dataModel.AppId = null;
            this.dataModel.CampaignTrackingURL = null;
            this.dataModel.CampaignCustomParameters = null;
            this.dataModel.CampaignTargetAll = null;
            this.dataModel.CampaignFeedCategoryTexts = null;
            this.dataModel.CampaignDeliveryMethod = null;
            this.dataModel.CampaignAdServingOptimizationStatus = null;
            this.dataModel.CampaignIncludedProvincesType = null;
            this.dataModel.CampaignExcludedProvincesType = null;
            this.dataModel.CampaignPageFeed = null;
            this.dataModel.CampaignLabelNames = null;
            this.dataModel.CampaignStandardBidCeiling = null;
            this.dataModel.CampaignTargetCpa = null;
            this.dataModel.CampaignTargetRoas = null;

            #region 見える化
            this.dataModel.HasDifferenceValuesCampaign = false;
            #endregion
        }

        /// <summary>
        /// AdGroup場所の設定項目をクリアします
        /// </summary>
        private void ClearAdGroupValues()
        {
            // Resets every ad-group-side property to null. This includes AdGroupTargeting and the
            // ad-group feed, tracking and custom-parameter fields from SetDBResult's shared
            // section. HasAdGroups is cleared here too, so calling either clear method alone
            // resets it.
            this.dataModel.AdGroupId = null;
            this.dataModel.AdGroupName = null;
            this.dataModel.AdGroupUserStatus = null;
            this.dataModel.AdGroupKeywordMaxCpc = null;
            this.dataModel.AdGroupBiddingStrategyType = null;
            this.dataModel.AdGroupBidMultiplier = null;
            this.dataModel.AdGroupTabletBidMultiplier = null;
            this.dataModel.AdGroupDesktopBidMultiplier = null;
            // BiddingStrategyきりここから
            this.dataModel.AdGroupBiddingStrategyId = null;
            this.dataModel.HasAdGroups = false;
            this.dataModel.AdGroupTargetAll = null;
            this.dataModel.AdGroupTargeting = null;
            // AdGroupにある
            this.dataModel.AdGroupFeedQuickLink = null;
            this.dataModel.AdGroupFeedTel = null;
            this.dataModel.AdGroupFeedCalloutText = null;
            this.dataModel.AdGroupExceptKeyword = null;
            this.dataModel.AdGroupTrackingURL = null;
            this.dataModel.AdGroupCustomParameters = null;
            // ここまで
            this.dataModel.AdGroupAdServingOptimizationStatus = null;
            this.dataModel.AdGroupFeedCategoryTexts = null;
            this.dataModel.AdGroupLabelNames = null;

            #region 見える化
            this.dataModel.HasDifferenceValuesAdGroup = false;
            #endregion
        }

        #endregion

        #region 入札戦略

        /// <summary>
        /// 入札戦略リストを返します
        /// </summary>
        public Dictionary<string, string> GetBiddingStrategyList_Where(long accountId, string strWhere = "")
        {
            // Returns every BiddingStrategy row with a non-empty id, optionally narrowed by
            // strWhere, keyed by id. Nothing is caught in this method: connection errors, SQL
            // errors and duplicate-key errors from Add reach the caller.
            StringBuilder strSql = new StringBuilder();

            // 戻り値
            var retList = new Dictionary<string, string>();

            // A connection for the given account is opened on each call and disposed when the
            // using block ends.
            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
            conn.Open();

            strSql.Append(" SELECT ");
            strSql.Append(" biddingStrategyId, biddingStrategyName");
            strSql.Append(" FROM ");
            strSql.Append(" BiddingStrategy ");
            strSql.Append(" WHERE ");
            strSql.Append(" biddingStrategyId IS NOT NULL ");
            strSql.Append(" AND ");
            strSql.Append(" biddingStrategyId <> '' ");

            // 入札戦略絞込み条件
            if (!string.IsNullOrWhiteSpace(strWhere))
            {
                // strWhere is appended verbatim after AND, so it must be a complete SQL condition.
                // A blank value adds no filter.
                strSql.Append(" AND ");
                strSql.Append(strWhere);
            }

            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = strSql.ToString();
                SQLiteDataReader reader = cmd.ExecuteReader();

				// Rows are added in reader order; a repeated biddingStrategyId makes Add throw.
				while (reader.Read())
				{
					retList.Add(reader["biddingStrategyId"].ToString(), reader["biddingStrategyName"].ToString());
				}
				reader.Close();
			}
            }

			// An empty dictionary comes back when no rows match.
			return retList;
        }

        #endregion
    }
}
