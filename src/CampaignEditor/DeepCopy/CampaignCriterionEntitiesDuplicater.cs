/*
 * Copies criterion rows between campaigns: either the campaign-level rows, whose adGroupId is
 * NULL, or the rows of one ad group. Each copy gets a new criterionId from SEQUENCE_FOR_DEEP_COPY.
 * The constructor builds two commands through MakeCommand that differ only in their WHERE
 * condition, and each Duplicate overload uses its own command. Each overload reads
 * SequenceForDeepCopyFunction.MinId_CampaignCriterionEntities before and after the insert. It then
 * adds one INSERT entry per id in that range, under the component type that
 * ValidTargetDTO.ChoiceKeywordComponentType returns.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DeepCopy.Function;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy
{
	/// <summary>
	/// キャンペーン条件 複製の挙動を制御するクラスです
	/// </summary>
	public class CampaignCriterionEntitiesDuplicater
	{
		public CampaignCriterionEntitiesDuplicater(SQLiteConnection conn)
		{
			// Both commands are prepared once on conn and reused by every call; their parameters
			// stay DBNull until an overload sets them.
			SelectInsertCommandByCampaignIdOnly = MakeCommand(conn, WHERE_OPTION.CAMPAIGN_ID_ONLY);
			SelectInsertCommandByWithAdGroupId = MakeCommand(conn, WHERE_OPTION.WITH_ADGROUP_ID);
		}

		/// <summary>
		/// キャンペーン条件を複製します
		/// </summary>
		/// <param name="srcCampaignId">コピー元キャンペーンID</param>
		/// <param name="toCampaignId">コピー先キャンペーンID</param>
		public void Duplicate(long srcCampaignId, long toCampaignId, Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
		{
			SelectInsertCommandByCampaignIdOnly.Parameters["@campaignId"].Value = toCampaignId;
			// DBNull keeps the copies campaign-level: source rows are picked by adGroupId IS NULL,
			// and the new rows are written with a NULL adGroupId as well.
			SelectInsertCommandByCampaignIdOnly.Parameters["@adGroupId"].Value = System.DBNull.Value;
			SelectInsertCommandByCampaignIdOnly.Parameters["@srcCampaignId"].Value = srcCampaignId;
			// If the value is -20 before the insert and -22 after, the loop records criteria -21
			// and -22; if no row matched, both reads are equal and nothing is recorded.
			var copied_max_id = SequenceForDeepCopyFunction.MinId_CampaignCriterionEntities;
			SelectInsertCommandByCampaignIdOnly.ExecuteNonQuery();

			// move valid targets to postprocess
			for (long min_id = SequenceForDeepCopyFunction.MinId_CampaignCriterionEntities, current_id = copied_max_id - 1; current_id >= min_id; current_id--)
			{
				var dto = new ValidTargetDTO
				{
					ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(toCampaignId, null),
					RowEditType = ValidTargetDTO.EditType.INSERT,
					CampaignId = toCampaignId,
					AdGroupId = null,
					CriterionId = current_id,
				};
				// ChoiceKeywordComponentType is given a null ad group here, and the dictionary
				// must already hold a list for whatever type it returns.
				validTargetDic[dto.ComponentType].Add(dto);
			}
		}

		/// <summary>
		/// キャンペーン条件を複製します
		/// </summary>
		/// <param name="srcCampaignId">コピー元キャンペーンID</param>
		/// <param name="toCampaignId">コピー先キャンペーンID</param>
		public void Duplicate(long srcCampaignId, long srcAdGroupId,
			long toCampaignId, long toAdGroupId,
			Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
		{
			// Only the source ad group's rows are copied, and they are written under toAdGroupId
			// as given, including 0.
			SelectInsertCommandByWithAdGroupId.Parameters["@campaignId"].Value = toCampaignId;
			SelectInsertCommandByWithAdGroupId.Parameters["@adGroupId"].Value = toAdGroupId;
			SelectInsertCommandByWithAdGroupId.Parameters["@srcCampaignId"].Value = srcCampaignId;
			SelectInsertCommandByWithAdGroupId.Parameters["@srcAdGroupId"].Value = srcAdGroupId;
			var copied_max_id = SequenceForDeepCopyFunction.MinId_CampaignCriterionEntities;
			SelectInsertCommandByWithAdGroupId.ExecuteNonQuery();

			// move valid targets to postprocess
			for (long min_id = SequenceForDeepCopyFunction.MinId_CampaignCriterionEntities, current_id = copied_max_id - 1; current_id >= min_id; current_id--)
			{
				var dto = new ValidTargetDTO
				{
					ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(toCampaignId, toAdGroupId),
					RowEditType = ValidTargetDTO.EditType.INSERT,
					CampaignId = toCampaignId,
					AdGroupId = toAdGroupId == 0 ? null : (long?)toAdGroupId,
					CriterionId = current_id,
				};
				// ChoiceKeywordComponentType receives the raw toAdGroupId, while the entry's
				// AdGroupId turns 0 into null; the returned type must be a key of the dictionary.
				validTargetDic[dto.ComponentType].Add(dto);
			}
		}

		/// <summary>
		/// Chooses which ad group condition MakeCommand appends to the shared INSERT ... SELECT.
		/// </summary>
		private enum WHERE_OPTION
		{
			CAMPAIGN_ID_ONLY,
			WITH_ADGROUP_ID,
		}

		private readonly SQLiteCommand SelectInsertCommandByCampaignIdOnly;
		private readonly SQLiteCommand SelectInsertCommandByWithAdGroupId;
		/// <summary>
		/// Builds the SQL in three pieces: the shared SELECT ending in the campaign filter, the ad
		/// group condition chosen by opt, and then the ORDER BY. The leading space or newline of
		/// each appended piece keeps the tokens apart. Rows with a negative criterionId are ordered
		/// by id, and the rest by campaign, ad group and criterion id.
		/// </summary>
		private SQLiteCommand MakeCommand(SQLiteConnection conn, WHERE_OPTION opt)
		{
			var ret = conn.CreateCommand();
			ret.CommandText = @"
INSERT INTO CampaignCriterionEntities
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
	, SEQUENCE_FOR_DEEP_COPY('CampaignCriterionEntities') as criterionId
	, @adGroupId as adGroupId
	, 1 as criterionUse
	, text
	, matchtype
	, null as dlDate
    , 1 as shape
    , 1 as status
	, null as reflectedDate
	, null as deleteFlag
	, null as errorColumnInfo
	, 1 as errorBit
FROM
    CampaignCriterionEntities 
WHERE 
    campaignId = @srcCampaignId ";
			switch (opt) {
				case WHERE_OPTION.WITH_ADGROUP_ID:
					ret.CommandText += " AND adGroupId = @srcAdGroupId";
					break;
				case WHERE_OPTION.CAMPAIGN_ID_ONLY:
					ret.CommandText += " AND adGroupId IS NULL";
					break;
			}
			ret.CommandText += @"
ORDER BY 
    CASE WHEN CampaignCriterionEntities.criterionId < 0 THEN CampaignCriterionEntities.id ELSE 0 END, 
    CampaignCriterionEntities.campaignId, 
    CampaignCriterionEntities.adGroupId, 
    CampaignCriterionEntities.criterionId";
			ret.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@adGroupId", System.DBNull.Value));
			ret.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
			// @srcAdGroupId is added only for WITH_ADGROUP_ID, the one option whose appended
			// condition refers to it.
			if (opt == WHERE_OPTION.WITH_ADGROUP_ID)
			{
				ret.Parameters.Add(new SQLiteParameter("@srcAdGroupId", System.DBNull.Value));
			}
			return ret;
		}
	}
}
