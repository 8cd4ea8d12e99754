/*
 * Copies one campaign row in SQLite under a new campaign id and a name from
 * GET_COPIED_CAMPAIGN_NAME, then records it as a target. The constructor prepares the INSERT ...
 * SELECT once. Each Duplicate call sets the source id, runs it, and checks
 * SequenceForDeepCopyFunction.MinId_CampaignEntities to confirm exactly one id was used. It
 * returns that id for copying the campaign's children.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DeepCopy.Function;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy
{
    public class CampaignEntitiesDuplicater
    {
        private readonly SQLiteCommand SelectInsertCommand;
        
        /// <summary>
        /// Campaignをコピーし、修正要素をInsertする為のSQLを作成しパラメータをセットします。
        /// </summary>
        public CampaignEntitiesDuplicater(SQLiteConnection conn)
        {
            SelectInsertCommand = conn.CreateCommand();
            // The new row resets shape, status and errorBit to 1 and targetAll to 0 when null.
            // Download, review and serving fields are cleared, and settings and bidding values are
            // kept.
            SelectInsertCommand.CommandText = $@"
INSERT INTO CampaignEntities
SELECT
    null as id
    , accountId
    , SEQUENCE_FOR_DEEP_COPY('CampaignEntities') as campaignId
	, GET_COPIED_CAMPAIGN_NAME(campaignName) as campaignName
	, userStatus
	, startDate
	, endDate
	, null as period
	, amount
	, deliveryMethod
	, biddingStrategyType
	, null as bidCeiling
	, null as adServingOptimizationStatus
	, settings
	, positiveGeoTargetType
	, negativeGeoTargetType
	, optInBool
	, null as dlDate
    , 1 as shape
    , 1 as status
	, null as reflectedDate
	, null as dlStartDate
	, null as servingStatus
	, null as dlEndDate
	, null as deleteFlag
	, null as errorColumnInfo
	, null as platformTargetId
	, bidMultiplier
	, null as networkTargetId
	, networkCoverageType
	, 1 as errorBit
	, campaignType
	, appStore
	, appId
	, null as campaignTrackId
	, trackingUrl
	, customParameters
	, 32 as urlApprovalStatus
	, null as disapprovalReasonCodes
    , biddingStrategyId
	, null as dlBiddingStrategyType
	, null as reviewTrackingUrl
	, null as reviewCustomParameters
    , tabletBidMultiplier
    , desktopBidMultiplier
    , IFNULL(targetAll, 0) AS targetAll
    , pageFeedIds
    , standardBidCeiling
    , targetCpa
    , targetRoas
FROM CampaignEntities WHERE campaignId = @srcCampaignId "
            ;
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
            SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
        }

        /// <summary>
        /// DB上で複写した行を作成し、追加した行のReviewDTOを作成します。
        /// 作成したReviewDTOは引数のValidTargetDicにAddします。
        /// </summary>
        /// <returns>最終の要素のcampaignId;</returns>
        public long Duplicate(long srcCampaignId, Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
        {
            SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;

            // Sequence minimum before the insert, compared afterwards to see how many ids were
            // consumed.
            var firstId = SequenceForDeepCopyFunction.MinId_CampaignEntities;
            SelectInsertCommand.ExecuteNonQuery();

            var lastId = SequenceForDeepCopyFunction.MinId_CampaignEntities;
            // Exactly one new id means the minimum fell by one, e.g. firstId -4 and lastId -5. If
            // no source row matched, or several did, this throws.
            if (firstId != lastId + 1)
            {
                throw new System.Exception("キャンペーンのインサート失敗");
            }

            var dto = new ValidTargetDTO
            {
                ComponentType = ComponentType.CAMPAIGN,
                RowEditType = default(ValidTargetDTO.EditType),
                CampaignId = lastId
            };
            validTargetDic[dto.ComponentType].Add(dto);

            // The new campaign's id, which is the value the sequence most recently handed out.
            return lastId;
        }
    }
}
