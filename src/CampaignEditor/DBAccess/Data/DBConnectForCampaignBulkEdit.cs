/*
 * Supplies the campaign side of the bulk-edit load. The base class's GetAll takes the SELECT from
 * getCommandText, binds one row id per placeholder, and maps each result row through getDto into a
 * CampaignBulkEditDTO. The query pulls campaign columns, 0/1 existence flags from related tables,
 * the label names, and a page-feed name list built by the FeedIdsConvert subquery. getDto reads
 * all forty columns by ordinal, so the SELECT list and the mapping must change together.
 * EndDateConvert is applied to the end date along the way.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// DB Connect class for CampaignBulkEdit
    /// </summary>
    public class DBConnectForCampaignBulkEdit : DBConnectForBulkEdit<CampaignBulkEditDTO>
    {
        /// <summary>
        /// Correlated scalar subquery that turns the campaign's semicolon-separated pageFeedIds
        /// into a semicolon-separated list of page feed names. A recursive CTE peels off one field
        /// per step: for "10;20" the first row has field "10" and remain "20;", the next has field
        /// "20" and remain "", which stops the recursion. Each field is inner-joined to
        /// PageFeedEntities on PageFeedId, so ids with no matching feed drop out, and if none match
        /// the subquery returns NULL. It refers to alias c, so it only works inside a query that
        /// names CampaignEntities c. The interpolated '{';'}' renders as ';' in the SQL.
        /// </summary>
        readonly string FeedIdsConvert =
$@"
(
SELECT group_concat(pageFeedName,'{';'}') AS pageFeedIds FROM
(WITH RECURSIVE split(id, idx, field, remain) AS
  (SELECT id,
          instr(pageFeedIds, '{';'}') AS idx,
          substr(pageFeedIds, 1, instr(pageFeedIds, '{';'}')-1) AS field,
          substr(pageFeedIds, instr(pageFeedIds, '{';'}')+1)||'{';'}' AS remain
   FROM CampaignEntities ce
   WHERE ce.id = c.id
   UNION ALL SELECT id,
                    instr(remain, '{';'}') AS idx,
                    substr(remain, 1, instr(remain, '{';'}')-1) AS field,
                    substr(remain, instr(remain, '{';'}')+1) AS remain
   FROM split
   WHERE remain != '' )
SELECT s.id, pf.pageFeedName
FROM split s
INNER JOIN PageFeedEntities pf ON field = PageFeedId
)
GROUP BY id
)
";

        /// <summary>
        /// Builds the query for parameterCount ids, with the IN list holding that many
        /// comma-separated ? placeholders, and returns rows ordered by c.id.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // Returns forty columns, ordinals 0 through 39. hasExceptKeyword counts only criteria
            // whose adGroupId is NULL, so ad-group-level exclusions do not set it. hasLocation and
            // hasSchedule split target rows by targetType 0 and 1.
            return $@"
SELECT
    c.id
    , c.campaignName
    , c.userStatus
    , c.servingStatus
    , c.startDate
    , c.endDate
    , c.amount
    , c.biddingStrategyType
    , c.deliveryMethod
    , c.bidCeiling
    , c.bidMultiplier
    , c.networkCoverageType
    , c.adServingOptimizationStatus
    , c.positiveGeoTargetType
    , c.negativeGeoTargetType
    , EXISTS(SELECT ct.id FROM CampaignTargetEntities ct WHERE ct.campaignId = c.campaignId AND ct.targetType = 0) hasLocation
    , EXISTS(SELECT ct.id FROM CampaignTargetEntities ct WHERE ct.campaignId = c.campaignId AND ct.targetType = 1) hasSchedule
    , c.shape
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.campaignId = c.campaignId AND cf.placeholderType = 0 AND cf.componentType = 1) hasFeedQuickLink
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.campaignId = c.campaignId AND cf.placeholderType = 1 AND cf.componentType = 1) hasFeedTel
    , EXISTS(SELECT * FROM CampaignCriterionEntities cc WHERE cc.campaignId = c.campaignId AND cc.adGroupId is null) hasExceptKeyword
    , c.campaignType
    , c.appStore
    , c.appId
    , c.TrackingURL
    , c.CustomParameters
    , c.biddingStrategyId
    , EXISTS(SELECT * FROM RetargetingListAssociations rl WHERE rl.campaignId = c.campaignId AND rl.componentType = 1) hasTargeting
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.campaignId = c.campaignId AND cf.placeholderType = 2 AND cf.componentType = 1) hasFeedCalloutText
    , EXISTS(SELECT * FROM CampaignSharedSetEntities cs WHERE cs.campaignId = c.campaignId) hasSharedSet
    , c.tabletBidMultiplier
    , c.desktopBidMultiplier
    , c.targetAll
    , {FeedIdsConvert}
    , EXISTS(SELECT * FROM FeedAssociations cf WHERE cf.campaignId = c.campaignId AND cf.placeholderType = 3 AND cf.componentType = 1) hasFeedCategoryText
    , EXISTS(SELECT * FROM PageFeedAssociations pfa WHERE pfa.campaignId = c.campaignId AND pfa.componentType = 1) hasPageFeed
    , {GetLabelNamesSql(ComponentType.CAMPAIGN, "c", "campaignId")}
    , c.standardBidCeiling
    , c.targetCpa
    , c.targetRoas
FROM
    CampaignEntities c
WHERE
    c.id  IN ({string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray())})
ORDER BY
    c.id;";
        }

        ///<summary>
        /// Return CampaignBulkEditDTO object from SqLitDataReader
        ///</summary>
        /// <param name="reader">SQLiteDataReader object</param>
        /// <returns>
        /// <list>return value</list>
        /// <item>CampaignBulkEditDTO</item>
        /// </returns>
        public override CampaignBulkEditDTO getDto(SQLiteDataReader reader)
        {
            // Ordinal 26 (biddingStrategyId) fills BiddingStrategyName, ordinal 33 receives the
            // FeedIdsConvert name list, and ordinal 34 (the placeholderType 3 check) fills
            // HasFeedStructuredSnippet. NULL columns read through GetValue().ToString() become
            // empty strings.
            return new CampaignBulkEditDTO()
            {
                RowId = reader.GetInt32(0),
                CampaignName = reader.GetValue(1).ToString(),
                UserStatus = reader.GetValue(2).ToString(),
                ServingStatus = reader.GetValue(3).ToString(),
                StartDate = reader.GetValue(4).ToString(),
                EndDate = EndDateConvert(reader.GetValue(5).ToString()),
                Amount = reader.GetValue(6).ToString(),
                BiddingStrategyType = reader.GetValue(7).ToString(),
                DeliveryMethod = reader.GetValue(8).ToString(),
                BidCeiling = reader.GetValue(9).ToString(),
                BidMultiplier = reader.GetValue(10).ToString(),
                NetworkCoverageType = reader.GetValue(11).ToString(),
                AdServingOptimizationStatus = reader.GetValue(12).ToString(),
                PositiveGeoTargetType = reader.GetValue(13).ToString(),
                NegativeGeoTargetType = reader.GetValue(14).ToString(),
                HasLocation = reader.GetValue(15).ToString(),
                HasSchedule = reader.GetValue(16).ToString(),
                Shape = reader.GetInt32(17),
                HasFeedQuickLink = reader.GetValue(18).ToString(),
                HasFeedTel = reader.GetValue(19).ToString(),
                HasExceptKeyword = reader.GetValue(20).ToString(),
                CampaignType = reader.GetValue(21).ToString(),
                AppStore = reader.GetValue(22).ToString(),
                AppId = reader.GetValue(23).ToString(),
                TrackingURL = reader.GetValue(24).ToString(),
                CustomParameters = reader.GetValue(25).ToString(),
                BiddingStrategyName = reader.GetValue(26).ToString(),
                HasTargeting = reader.GetValue(27).ToString(),
                HasFeedCalloutText = reader.GetValue(28).ToString(),
                HasSharedSet = reader.GetValue(29).ToString(),
                TabletBidMultiplier = reader.GetValue(30).ToString(),
                DesktopBidMultiplier = reader.GetValue(31).ToString(),
                TargetAll = reader.GetValue(32).ToString(),
                PageFeed = reader.GetValue(33).ToString(),
                HasFeedStructuredSnippet = reader.GetValue(34).ToString(),
                HasPageFeed = reader.GetValue(35).ToString(),
                LabelNames = reader.GetValue(36).ToString(),
                StandardBidCeiling = reader.GetValue(37).ToString(),
                TargetCpa = reader.GetValue(38).ToString(),
                TargetRoas = reader.GetValue(39).ToString(),
            };
        }

        /// <summary>
        /// Turns two specific stored end-date strings into an empty EndDate on the DTO. The
        /// comparison is an exact string match, so a value with separators or surrounding spaces is
        /// not caught.
        /// </summary>
        private string EndDateConvert(string dateValue)
        {
            if (dateValue == "20371231" || dateValue == "20371230")
            {
                return string.Empty;
            }
            else
            {
                // Any other value, including an empty string from a NULL column, passes through
                // unchanged.
                return dateValue;
            }
        }
    }
}
