/*
 * Supplies the ad-group side of the bulk-edit load. The base class's GetAll asks getCommandText
 * for a SELECT with one placeholder per requested row id, binds the ids, and passes each result
 * row to getDto, which builds an AdGroupBulkEditDTO. The two methods share no state. They do
 * depend on a fixed column order, because getDto reads every value by ordinal. Each ad group is
 * left-joined to its campaign, so campaign fields can override the shape and scope the existence
 * checks.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// DB Connect class for AdGroup Bulk Edit
    /// </summary>
    public class DBConnectForAdGroupBulkEdit : DBConnectForBulkEdit<AdGroupBulkEditDTO>
    {
        /// <summary>
        /// Builds the query for parameterCount ids; for 3 ids the IN list becomes "?,?,?", and
        /// GetAll binds the ids to those placeholders in list order. Rows come back sorted by
        /// ag.id, not in the order the ids were passed.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // The shape column is 2 when the joined campaign exists with shape 2, so campaign
            // shape 2 over ad group shape 0 gives 2; otherwise it is the ad group's own shape.
            // Each EXISTS column yields 0 or 1. The ones keyed on c.campaignId give 0 when no
            // campaign row joins, because comparing with NULL fails. Adding or moving a column
            // shifts every later ordinal read in getDto.
            return $@"
SELECT
    ag.id 
    , ag.adGroupName
    , ag.userStatus
    , ag.keywordMaxCpc
    , ag.biddingStrategyType
    , ag.bidMultiplier
    , CASE
        WHEN c.id IS NOT NULL AND c.shape = 2 THEN 2
        ELSE ag.shape
    END shape
    , EXISTS(SELECT * FROM FeedAssociations adgf WHERE adgf.adGroupId = ag.adGroupId AND adgf.placeholderType = 0 AND adgf.campaignId = c.campaignId AND adgf.componentType = 2) hasFeedQuickLink
    , EXISTS(SELECT * FROM FeedAssociations adgf WHERE adgf.adGroupId = ag.adGroupId AND adgf.placeholderType = 1 AND adgf.campaignId = c.campaignId AND adgf.componentType = 2) hasFeedTel
    , EXISTS(SELECT * FROM CampaignCriterionEntities cc WHERE cc.adGroupId = ag.adGroupId AND cc.campaignId = c.campaignId) hasExceptKeyword
    , ag.TrackingURL
    , ag.CustomParameters
    , ag.BiddingStrategyId
    , EXISTS(SELECT * FROM RetargetingListAssociations rl WHERE rl.adGroupId = ag.adGroupId AND rl.componentType = 2 AND rl.campaignId = c.campaignId) hasTargeting
    , EXISTS(SELECT * FROM FeedAssociations adgf WHERE adgf.adGroupId = ag.adGroupId AND adgf.placeholderType = 2 AND adgf.campaignId = c.campaignId AND adgf.componentType = 2) hasFeedCalloutText
    , ag.targetAll
    , ag.tabletBidMultiplier
    , ag.desktopBidMultiplier
    , ag.adServingOptimizationStatus
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.adGroupId = ag.adGroupId AND cf.campaignId = ag.campaignId AND cf.placeholderType = 3 AND cf.componentType = 2) hasFeedCategoryText
    , EXISTS(SELECT * FROM PageFeedAssociations pfa WHERE pfa.adGroupId = ag.adGroupId AND pfa.campaignId = ag.campaignId AND pfa.componentType = 2) hasPageFeed
    , {GetLabelNamesSql(ComponentType.AD_GROUP, "ag", "adGroupId")}
FROM
    AdGroupEntities ag
        LEFT JOIN CampaignEntities c
        ON ag.campaignId = c.campaignId
WHERE
    ag.id  IN ({string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray())})
ORDER BY
    ag.id;";
        }

        /// <summary>
        /// Return an AdGroupBulkEditDTO object
        /// </summary>
        /// <param name="reader">database access object</param>
        /// <returns></returns>
        public override AdGroupBulkEditDTO getDto(SQLiteDataReader reader)
        {
            // Reads by position only, so ordinal 12 (BiddingStrategyId) lands in
            // BiddingStrategyName and ordinal 19 (the placeholderType 3 check) lands in
            // HasStructuredSnippet. GetValue().ToString() turns a NULL column into an empty
            // string.
            return new AdGroupBulkEditDTO()
            {
                RowId = reader.GetInt32(0),
                AdGroupName = reader.GetValue(1).ToString(),
                UserStatus = reader.GetValue(2).ToString(),
                KeywordMaxCpc = reader.GetValue(3).ToString(),
                BiddingStrategyType = reader.GetValue(4).ToString(),
                BidMultiplier = reader.GetValue(5).ToString(),
                Shape = reader.GetInt32(6),
                HasFeedQuickLink = reader.GetValue(7).ToString(),
                HasFeedTel = reader.GetValue(8).ToString(),
                HasExceptKeyword = reader.GetValue(9).ToString(),
                TrackingURL = reader.GetValue(10).ToString(),
                CustomParameters = reader.GetValue(11).ToString(),
                BiddingStrategyName = reader.GetValue(12).ToString(),
                HasTargeting = reader.GetValue(13).ToString(),
                HasFeedCalloutText = reader.GetValue(14).ToString(),
                TargetAll = reader.GetValue(15).ToString(),
                TabletBidMultiplier = reader.GetValue(16).ToString(),
                DesktopBidMultiplier = reader.GetValue(17).ToString(),
                AdServingOptimizationStatus = reader.GetValue(18).ToString(),
                HasStructuredSnippet = reader.GetValue(19).ToString(),
                HasPageFeed = reader.GetValue(20).ToString(),
                LabelNames = reader.GetValue(21).ToString()

            };
        }
    }
}
