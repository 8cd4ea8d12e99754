/*
 * Copies the keyword rows of one ad group into a target campaign and ad group. It uses the same
 * pattern as the ad copy: a command is prepared once, and Duplicate binds the source and target
 * ids and runs an INSERT ... SELECT. The copy gives each row a new id from SEQUENCE_FOR_DEEP_COPY
 * and resets review and download columns. The ids are then recovered from
 * SequenceForDeepCopyFunction.MinId_AdGroupCriterionEntities, read before and after the insert,
 * and each is recorded as an INSERT entry for later processing.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DeepCopy.Function;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy
{
	/// <summary>
	/// キーワード 複製の挙動を制御するクラスです
	/// </summary>
	public class AdGroupCriterionEntitiesDuplicater
	{
		/// <summary>
		/// criterionUse and bidSource are written as 0 and the review columns as null rather than
		/// copied; unlike the ad copy, no row type is excluded. In the ORDER BY, rows with a
		/// negative criterionId are ordered by id, and the others share key 0 and are ordered by
		/// campaign, ad group and criterion id.
		/// </summary>
		public AdGroupCriterionEntitiesDuplicater(SQLiteConnection conn)
		{
			SelectInsertCommand = conn.CreateCommand();
			SelectInsertCommand.CommandText = @"
INSERT INTO AdGroupCriterionEntities 
SELECT 
    null as id
    , accountId
    , @campaignId as campaignId
    , @adGroupId as adGroupId
    , SEQUENCE_FOR_DEEP_COPY('AdGroupCriterionEntities') as adGroupCriterionId
    , 0 as criterionUse
    , text
    , matchtype
    , userStatus
    , 32 as approvalStatus
    , destinationUrl
    , null as biddingStrategyType
    , maxCpc
    , 0 as bidSource
    , null as disapprovalReasonCodes
    , null as dlDate
    , 1 as shape
    , 1 as status
    , null as reflectedDate
    , null as deleteFlag
    , null as errorColumnInfo
    , 1 as errorBit
    , null as criterionTrackId
	, advancedUrl
	, advancedMobileUrl
	, trackingUrl
	, customParameters
    , null as advanced
    , null as reviewDestinationUrl
    , null as reviewAdvancedUrl
    , null as reviewAdvancedMobileUrl
    , null as reviewTrackingUrl
    , null as reviewCustomParameters
    , null as dlAdvanced
FROM AdGroupCriterionEntities WHERE campaignId = @srcCampaignId AND adGroupId = @srcAdGroupId
ORDER BY 
    CASE WHEN AdGroupCriterionEntities.criterionId < 0 THEN AdGroupCriterionEntities.id ELSE 0 END, 
    AdGroupCriterionEntities.campaignId, 
    AdGroupCriterionEntities.adGroupId, 
    AdGroupCriterionEntities.criterionId";
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@adGroupId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcAdGroupId", System.DBNull.Value));
		}
		private readonly SQLiteCommand SelectInsertCommand;

		/// <summary>
		/// キーワードを複製します
		/// </summary>
		/// <param name="srcCampaignId">コピー元キャンペーンID</param>
		/// <param name="srcAdGroupId">コピー元広告グループID</param>
		/// <param name="toCampaignId">コピー先キャンペーンID</param>
		public void Duplicate(long srcCampaignId, long srcAdGroupId, long toCampaignId, long toAdGroupId,
			Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
		{
			SelectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
			SelectInsertCommand.Parameters["@adGroupId"].Value = toAdGroupId;
			SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;
			SelectInsertCommand.Parameters["@srcAdGroupId"].Value = srcAdGroupId;

			// Read before the insert and compared with the value the loop reads after it. For
			// example, -4 before and -6 after records criteria -5 and -6; equal values mean no row
			// was copied and nothing is recorded.
			var copied_max_id = SequenceForDeepCopyFunction.MinId_AdGroupCriterionEntities;
			SelectInsertCommand.ExecuteNonQuery();

			// move valid targets to postprocess
			for (long min_id = SequenceForDeepCopyFunction.MinId_AdGroupCriterionEntities, current_id = copied_max_id - 1; current_id >= min_id; current_id--)
			{
				var dto = new ValidTargetDTO
				{
					ComponentType = ComponentType.KEYWORD,
					RowEditType = ValidTargetDTO.EditType.INSERT,
					CampaignId = toCampaignId,
					AdGroupId = toAdGroupId == 0 ? null : (long?)toAdGroupId,
					CriterionId = current_id,
				};
				// The dictionary must already hold a list for ComponentType.KEYWORD, or the
				// indexer throws KeyNotFoundException. A toAdGroupId of 0 is recorded as a null
				// AdGroupId.
				validTargetDic[dto.ComponentType].Add(dto);
			}
		}
	}
}
