/*
 * Decides whether a set of selected rows in one table all belong to the same campaign and, when
 * the table has an ad group level, to the same ad group. If they do, it loads that parent's
 * settings into a ParentEntityDTO. GetParentInformation first runs an aggregate query from
 * CampaginSql or AdGroupSql over the ids in batches of at most ParameterCount, carrying the last
 * campaign and ad group id from batch to batch. Only when every batch agrees does it run a second
 * query for the campaign, and a third for a shared ad group, all on the same open connection.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Threading;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForParentEntity
    {
        /// <summary>
        /// 最適化対象数
        /// </summary>
        private const int ParameterCount = 800;

        /// <summary>
        /// DBアクセスモジュール
        /// </summary>
        private DBAccess _dbAccess = new DBAccess();

        #region Sql作成

        /// <summary>
        /// 最適化Sql取得(キャンペーンのみ)
        /// </summary>
        /// <param name="optimumCount">最適化対象数</param>
        /// <returns>最適化Sql</returns>
        private string CampaginSql(int optimumCount)
        {
            // {0} is left for string.Format to fill with the table name. IFNULL maps a missing
            // campaignId to 0, so a NULL mixed with a real id counts as two distinct campaigns. As
            // an aggregate without GROUP BY, the query returns exactly one row.
            return @"
SELECT
    COUNT(DISTINCT IFNULL(campaignId, 0)) campaignIdCount
    , MIN(IFNULL(campaignId, 0)) campaignId
FROM
    {0}
WHERE
    id IN (" + string.Join(",", Enumerable.Repeat("?", optimumCount).ToArray()) + ");";
        }

        /// <summary>
        /// 最適化Sql取得(普通の全階層)
        /// </summary>
        /// <param name="optimumCount">最適化対象数</param>
        /// <returns>最適化Sql</returns>
        private string AdGroupSql(int optimumCount)
        {
            // validadGroupCount counts ad group ids that are neither NULL nor 0, because the CASE
            // turns 0 into NULL and COUNT skips NULLs. The caller reads it as ordinal 4 to tell
            // whether any row sits under a real ad group.
            return @"
SELECT
    COUNT(DISTINCT IFNULL(campaignId, 0)) campaignIdCount
    , MIN(IFNULL(campaignId, 0)) campaignId
    , COUNT(DISTINCT IFNULL(adGroupId, 0)) adGroupIdCount
    , MIN(IFNULL(adGroupId, 0)) adGroupId
    , COUNT(CASE WHEN adGroupId = 0 THEN NULL ELSE adGroupId END) validadGroupCount
FROM
    {0}
WHERE
    id IN (" + string.Join(",", Enumerable.Repeat("?", optimumCount).ToArray()) + ");";
        }
        #endregion

        /// <summary>
        /// 親要素が同じか、同じ場合のデータベースから値を取得して返す（キャンペーン・広告グループ）
        /// </summary>
        /// <param name="accountId">アカウントID（SELECT対象となるアカウントのIDを指定）</param>
        /// <param name="rowIds">rowIdのリスト</param>
        /// <param name="tableName">更新対象のテーブル名</param>
        /// <param name="hasAdGroup">広告グループID階層があるか</param>
        /// <param name="ct">処理の中断オブジェクト</param>
        /// <returns>親要素情報</returns>
        public ParentEntityDTO GetParentInformation(long accountId, List<long> rowIds, string tableName, bool hasAdGroup, CancellationToken ct)
        {
            // 戻り値用
            ParentEntityDTO edto;

            // DB接続
            using (var con = SSDbConnection.CreateConnection(accountId))
            {
                //bool型戻り値
                bool isSameCampaign = true;
                // isSameAdGroup is only cleared by the checks below. For tables without an ad
                // group level it stays true unless the campaigns differ, so
                // HasDifferenceValuesAdGroup is false there.
                bool isSameAdGroup = true;
                bool hasAdgroups = false;

                // 取得ID
                long preCampaignId = 0;
                // These hold the ids seen in the previous batch; after the loop they are the
                // shared ids used to load the campaign and the ad group. With an empty rowIds list
                // no batch runs, and both lookups use 0.
                long preAdGroupId = 0;

                con.Open();

                // The placeholder count is fixed from the size of the first batch: 1000 ids give
                // 800, and 300 ids give 300.
                int count = Math.Min(ParameterCount, rowIds.Count);

                // SQLインスタンス
                using (var selectCommand = con.CreateCommand())
                {
                    selectCommand.Connection = con;

                    //パラメータ設定
                    for (int i = 0; i < ParameterCount; i++)
                    {
                        // The collection always holds 800 parameters, whatever count is. Each
                        // batch sets the ones it does not use to null.
                        selectCommand.Parameters.Add(new SQLiteParameter(DbType.Int64));
                    }

                    // string.Format fills {0} with tableName. The aggregate SQL has no other
                    // braces, so nothing else is touched.
                    if (hasAdGroup)
                        selectCommand.CommandText = string.Format(AdGroupSql(count), tableName);
                    else
                        selectCommand.CommandText = string.Format(CampaginSql(count), tableName);

                    // The loop ends when all ids are bound, or as soon as a batch shows different
                    // campaigns.
                    for (int i = 0; isSameCampaign && i < rowIds.Count;)
                    {
                        var len = Math.Min(selectCommand.Parameters.Count, rowIds.Count - i);

                        int j;
                        for (j = 0; j < len; j++)
                        {
                            selectCommand.Parameters[j].Value = rowIds[i + j];
                        }
                        // After this step i equals len only for the first batch, which the
                        // comparisons below rely on. With 1000 ids, batch one gives i = 800 and
                        // len = 800; batch two gives i = 1000 and len = 200.
                        i += j;
                        for (; j < selectCommand.Parameters.Count; j++)
                        {
                            // Padding with null keeps the last partial batch from matching extra
                            // rows, because a NULL in an IN list never equals any id.
                            selectCommand.Parameters[j].Value = null;
                        }

                        // Cancellation is checked before and during reading. The exception
                        // propagates out, and the using blocks dispose the reader and the
                        // connection.
                        ct.ThrowIfCancellationRequested();
                        using (var dr = selectCommand.ExecuteReader())
                        {
                            ct.ThrowIfCancellationRequested();
                            // The aggregate returns one row per batch, so this loop runs once, and
                            // break only skips the ad group check.
                            while (dr.Read())
                            {
                                ct.ThrowIfCancellationRequested();
                                // The && short-circuits, so ordinal 4 is only read when AdGroupSql
                                // supplied it. Once true, the flag stays true across batches
                                // through |=.
                                hasAdgroups |= hasAdGroup && Convert.ToInt32(dr.GetValue(4)) > 0; // キャンペーンにadGroupが紐づいているか否か

                                // キャンペーンレベルの同異チェック
                                int campaignIdCount = Convert.ToInt32(dr.GetValue(0));
                                long campaignId = dr.GetInt64(1);
                                // Within a batch more than one distinct id means mixed campaigns;
                                // across batches the id is compared with the previous batch's. The
                                // first batch has no previous id to compare with.
                                if (campaignIdCount > 1 || (i != len && campaignId != preCampaignId))
                                {
                                    isSameCampaign = false;
                                    isSameAdGroup = false;
                                    break;
                                }
                                preCampaignId = campaignId;

                                // adGroupがある場合はadGroupの同異チェック
                                if (hasAdGroup && isSameAdGroup)
                                {
                                    // Once the ad groups differ this block is skipped, so
                                    // preAdGroupId keeps the last agreeing value and no later
                                    // batch can set the flag back.
                                    int adGroupIdCount = Convert.ToInt32(dr.GetValue(2));
                                    long adGroupId = dr.GetInt64(3);

                                    if (adGroupIdCount > 1 || (i != len && adGroupId != preAdGroupId))
                                    {
                                        isSameAdGroup = false;
                                    }
                                    preAdGroupId = adGroupId;
                                }
                            }
                        }
                    }
                }
                ct.ThrowIfCancellationRequested();

                // Both ad group fields are set before the early return, so a caller also sees
                // HasDifferenceValuesAdGroup true whenever the campaigns differ.
                edto = new ParentEntityDTO();
                edto.HasAdGroups = hasAdgroups;
                edto.HasDifferenceValuesAdGroup = !isSameAdGroup;

                // With different campaigns, no campaign or ad group details are loaded.
                if (!isSameCampaign)
                {
                    edto.HasDifferenceValuesCampaign = true;
                    return edto;
                }

                // キャンペーン取得
                using (var selectCommand = con.CreateCommand())
                {
                    // The EXISTS subqueries come back as 0 or 1 and are turned into bools below
                    // with Convert.ToBoolean. The two fragments from _dbAccess sit at ordinals 33
                    // and 34, so each must yield exactly one column for the last three reads to
                    // line up.
                    selectCommand.CommandText = @"
SELECT 
    c.campaignId
    , c.campaignName
    , c.userStatus
    , c.startDate
    , c.endDate
    , c.amount
    , C.biddingStrategyType
    , c.bidCeiling
    , c.bidMultiplier
    , EXISTS(SELECT * FROM CampaignTargetEntities ct WHERE ct.campaignId = c.campaignId AND ct.targetType = 0) hasLocation
    , EXISTS(SELECT * FROM CampaignTargetEntities ct WHERE ct.campaignId = c.campaignId AND ct.targetType = 1) hasSchedule
    , c.networkCoverageType
    , c.servingStatus
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.campaignId = c.campaignId AND cf.placeholderType = 0 AND cf.componentType = 1) hasFeedQuickLink
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.campaignId = c.campaignId AND cf.placeholderType = 1 AND cf.componentType = 1) hasFeedTel
    , EXISTS(SELECT * FROM CampaignCriterionEntities cc WHERE cc.campaignId = c.campaignId AND cc.adGroupId is null) hasExceptKeyword
    , c.campaignType
    , c.appStore
    , c.appId
    , c.trackingUrl
    , c.customParameters
    , c.biddingStrategyId
    , EXISTS(SELECT * FROM RetargetingListAssociations rl WHERE rl.campaignId = c.campaignId AND rl.componentType = 1) hasTargeting
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.campaignId = c.campaignId AND cf.placeholderType = 2 AND cf.componentType = 1) hasFeedCalloutText
    , EXISTS(SELECT * FROM CampaignSharedSetEntities cs WHERE cs.campaignId = c.campaignId) hasSharedSet
    , c.tabletBidMultiplier
    , c.desktopBidMultiplier
    , c.targetAll
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.campaignId = c.campaignId AND cf.placeholderType = 3 AND cf.componentType = 1) hasFeedCategoryText
    , c.deliveryMethod
    , c.adServingOptimizationStatus
    , c.positiveGeoTargetType
    , c.negativeGeoTargetType
    , " + _dbAccess.GetFeedIdsConvertSql("c") + @"
    , " + _dbAccess.SelectLabelInfo("labelName", "c.campaignId", (int)ComponentType.CAMPAIGN) + @"
    , c.standardBidCeiling
    , c.targetCpa
    , c.targetRoas
FROM 
    CampaignEntities c
WHERE
    c.campaignId = @campaignId;";
                    // preCampaignId holds the campaign shared by every row, or 0 when all of their
                    // campaignIds were NULL.
                    selectCommand.Parameters.Add("@campaignId", DbType.Int64).Value = preCampaignId;

                    using (var dr = selectCommand.ExecuteReader())
                    {
                        // If no campaign row matches, the campaign fields keep their defaults and
                        // the DTO is still returned.
                        if (dr.Read())
                        {
                            edto.CampaignId = dr.GetValue(0).ToString();
                            edto.CampaignName = dr.GetValue(1).ToString();
                            edto.CampaignUserStatus = dr.GetValue(2).ToString();
                            edto.CampaignStartDate = dr.GetValue(3).ToString();
                            edto.CampaignEndDate = dr.GetValue(4).ToString();
                            edto.CampaignAmount = dr.GetValue(5).ToString();
                            edto.CampaignBiddingStrategyType = dr.GetValue(6).ToString();
                            edto.CampaignBidCeiling = dr.GetValue(7).ToString();
                            edto.CampaignBidMultiplier = dr.GetValue(8).ToString();
                            edto.CampaignRegion = Convert.ToBoolean(dr.GetValue(9));
                            edto.CampaignSchedule = Convert.ToBoolean(dr.GetValue(10));
                            edto.CampaignNetworkCoverageType = dr.GetValue(11).ToString();
                            edto.CampaignServingStatus = dr.GetValue(12).ToString();
                            edto.CampaignFeedQuickLink = Convert.ToBoolean(dr.GetValue(13));
                            edto.CampaignFeedTel = Convert.ToBoolean(dr.GetValue(14));
                            edto.CampaignExceptKeyword = Convert.ToBoolean(dr.GetValue(15));
                            edto.CampaignType = dr.GetValue(16).ToString();
                            edto.AppStore = dr.GetValue(17).ToString();
                            edto.AppId = dr.GetValue(18).ToString();
                            edto.CampaignTrackingURL = dr.GetValue(19).ToString();
                            edto.CampaignCustomParameters = dr.GetValue(20).ToString();
                            edto.CampaignBiddingStrategyName = dr.GetValue(21).ToString();
                            edto.CampaignTargeting = Convert.ToBoolean(dr.GetValue(22));
                            edto.CampaignFeedCalloutText = Convert.ToBoolean(dr.GetValue(23));
                            edto.CampaignSharedSet = Convert.ToBoolean(dr.GetValue(24));
                            edto.CampaignTabletBidMultiplier = dr.GetValue(25).ToString();
                            edto.CampaignDesktopBidMultiplier = dr.GetValue(26).ToString();
                            edto.CampaignTargetAll = dr.GetValue(27).ToString();
                            edto.CampaignFeedCategoryTexts = Convert.ToBoolean(dr.GetValue(28));
                            edto.CampaignDeliveryMethod = dr.GetValue(29).ToString();
                            edto.CampaignAdServingOptimizationStatus = dr.GetValue(30).ToString();
                            edto.CampaignIncludedProvincesType = dr.GetValue(31).ToString();
                            edto.CampaignExcludedProvincesType = dr.GetValue(32).ToString();
                            edto.CampaignPageFeed = dr.GetValue(33).ToString();
                            edto.CampaignLabelNames = dr.GetValue(34).ToString();
                            edto.CampaignStandardBidCeiling = dr.GetValue(35).ToString();
                            edto.CampaignTargetCpa = dr.GetValue(36).ToString();
                            edto.CampaignTargetRoas = dr.GetValue(37).ToString();
                        }
                    }
                }

                // 広告グループ取得
                if (hasAdGroup && isSameAdGroup)
                {
                    // Reached only for tables with an ad group level whose rows all share one ad
                    // group id, which is 0 when they were all NULL or 0.
                    ct.ThrowIfCancellationRequested();
                    using (var selectCommand = con.CreateCommand())
                    {

                        // Every EXISTS subquery also filters on @campaignId, so feed,
                        // CampaignCriterionEntities and targeting links are counted only within
                        // the shared campaign, not for the same ad group id under another
                        // campaign.
                        selectCommand.CommandText = @"
SELECT
    adg.adGroupId
    , adg.adGroupName
    , adg.userStatus
    , adg.keywordMaxCpc
    , adg.biddingStrategyType
    , adg.bidMultiplier
    , EXISTS(SELECT * FROM FeedAssociations adgf WHERE adgf.adGroupId = adg.adGroupId AND adgf.placeholderType = 0 AND adgf.campaignId = @campaignId AND adgf.componentType = 2) hasFeedQuickLink
    , EXISTS(SELECT * FROM FeedAssociations adgf WHERE adgf.adGroupId = adg.adGroupId AND adgf.placeholderType = 1 AND adgf.campaignId = @campaignId AND adgf.componentType = 2) hasFeedTel
    , EXISTS(SELECT * FROM CampaignCriterionEntities cc WHERE cc.adGroupId = adg.adGroupId AND cc.campaignId = @campaignId) hasExceptKeyword
    , adg.trackingUrl
    , adg.customParameters
    , adg.biddingStrategyId
    , EXISTS(SELECT * FROM RetargetingListAssociations rl WHERE rl.adGroupId = adg.adGroupId AND rl.componentType = 2 AND rl.campaignId = @campaignId) hasTargeting
    , EXISTS(SELECT * FROM FeedAssociations adgf WHERE adgf.adGroupId = adg.adGroupId AND adgf.placeholderType = 2 AND adgf.campaignId = @campaignId AND adgf.componentType = 2) hasFeedCalloutText
    , adg.targetAll
    , adg.tabletBidMultiplier
    , adg.desktopBidMultiplier
    , adg.adServingOptimizationStatus
    , EXISTS(SELECT * FROM FeedAssociations adgf WHERE adgf.adGroupId = adg.adGroupId AND adgf.placeholderType = 3 AND adgf.campaignId = @campaignId AND adgf.componentType = 2) hasFeedCategoryText
    , " + _dbAccess.SelectLabelInfo("labelName", "adg.adGroupId", (int)ComponentType.ADGROUP) + @"
FROM
    AdGroupEntities adg
WHERE
    adg.adGroupId = @adGroupId;";
                        // Both parameters are named, so the order of these Add calls does not
                        // matter.
                        selectCommand.Parameters.Add("@adGroupId", DbType.Int64).Value = preAdGroupId;
                        selectCommand.Parameters.Add("@campaignId", DbType.Int64).Value = preCampaignId;

                        using (var dr = selectCommand.ExecuteReader())
                        {
                            // As with the campaign lookup, a missing ad group leaves its fields at
                            // their defaults.
                            if (dr.Read())
                            {
                                edto.AdGroupId = dr.GetValue(0).ToString();
                                edto.AdGroupName = dr.GetValue(1).ToString();
                                edto.AdGroupUserStatus = dr.GetValue(2).ToString();
                                edto.AdGroupKeywordMaxCpc = dr.GetValue(3).ToString();
                                edto.AdGroupBiddingStrategyType = dr.GetValue(4).ToString();
                                edto.AdGroupBidMultiplier = dr.GetValue(5).ToString();
                                edto.AdGroupFeedQuickLink = Convert.ToBoolean(dr.GetValue(6));
                                edto.AdGroupFeedTel = Convert.ToBoolean(dr.GetValue(7));
                                edto.AdGroupExceptKeyword = Convert.ToBoolean(dr.GetValue(8));
                                edto.AdGroupTrackingURL = dr.GetValue(9).ToString();
                                edto.AdGroupCustomParameters = dr.GetValue(10).ToString();
                                edto.AdGroupBiddingStrategyName = dr.GetValue(11).ToString();
                                edto.AdGroupTargeting = Convert.ToBoolean(dr.GetValue(12));
                                edto.AdGroupFeedCalloutText = Convert.ToBoolean(dr.GetValue(13));
                                edto.AdGroupTargetAll = dr.GetValue(14).ToString();
                                edto.AdGroupTabletBidMultiplier = dr.GetValue(15).ToString();
                                edto.AdGroupDesktopBidMultiplier = dr.GetValue(16).ToString();
                                edto.AdGroupAdServingOptimizationStatus = dr.GetValue(17).ToString();
                                edto.AdGroupFeedCategoryTexts = Convert.ToBoolean(dr.GetValue(18));
                                edto.AdGroupLabelNames = dr.GetValue(19).ToString();
                            }
                        }
                    }
                }
                // The enclosing using closes the connection whenever the method returns, whether
                // early or here.
                return edto;
            }
        }
    }
}
