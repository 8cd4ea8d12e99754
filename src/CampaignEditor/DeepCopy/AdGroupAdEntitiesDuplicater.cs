/*
 * Copies the ads of one ad group into a target campaign and ad group with a single INSERT ...
 * SELECT. Each copy gets a new adId from the SEQUENCE_FOR_DEEP_COPY SQL function, and its review,
 * download and error columns are reset to fixed values or null. The constructor prepares one
 * reusable command on the given connection. Duplicate binds the ids, runs that command, then adds
 * one INSERT entry per new ad id to the caller's dictionary.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DeepCopy.Function;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy
{
	/// <summary>
	/// 広告 複製の挙動を制御するクラスです
	/// </summary>
	public class AdGroupAdEntitiesDuplicater
	{
		/// <summary>
		/// The command is built once and tied to conn, and its four parameters start as DBNull
		/// until Duplicate sets them. Rows of type 4 are left out; the IS NULL test is needed
		/// because a NULL type would fail type != 4 and drop the row. The ORDER BY fixes the insert
		/// order: rows with a negative adId sort by their id, and the rest share key 0 and fall
		/// back to campaign, ad group and ad id.
		/// </summary>
		public AdGroupAdEntitiesDuplicater(SQLiteConnection conn)
		{
			SelectInsertCommand = conn.CreateCommand();
			SelectInsertCommand.CommandText = @"
INSERT INTO AdGroupAdEntities 
SELECT 
    null as id
    , accountId
    , @campaignId as campaignId
    , @adGroupId as adGroupId
    , SEQUENCE_FOR_DEEP_COPY('AdGroupAdEntities') as adId
    , null as adTrackId
    , adName
    , userStatus
    , 32 as approvalStatus
    , null as type
    , url
    , displayUrl
    , headline
    , description1
    , description2
    , null as markupLanguages
    , null as mobileCarriers
    , devicePreference
    , null as disapprovalReasonCodes
    , null as dlDate
    , 1 as shape
    , 1 as status
    , null as reflectedDate
    , null as appStore
    , null as appId
    , null as deleteFlag
    , null as errorColumnInfo
    , 1 as errorBit
	, advancedUrl
	, advancedMobileUrl
	, trackingUrl
	, customParameters
    , null as advanced
    , headline1
    , headline2
    , description
    , path1
    , path2
    , null as trademarkStatus
    , null as invalidedTrademarks
FROM AdGroupAdEntities WHERE campaignId = @srcCampaignId AND adGroupId = @srcAdGroupId AND (type IS NULL OR type != 4)
ORDER BY 
    CASE WHEN AdGroupAdEntities.adId < 0 THEN AdGroupAdEntities.id ELSE 0 END, 
    AdGroupAdEntities.campaignId, 
    AdGroupAdEntities.adGroupId, 
    AdGroupAdEntities.adId
";
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@adGroupId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcAdGroupId", System.DBNull.Value));
		}
		private readonly SQLiteCommand SelectInsertCommand;

		/// <summary>
		/// 広告を複製します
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

			// Read before the insert; the loop reads MinId again afterwards and walks from this
			// value minus one down to the new value. So if it is -10 before and -13 after, ads
			// -11, -12 and -13 are recorded, and none if no row was copied.
			var copied_max_id = SequenceForDeepCopyFunction.MinId_AdGroupAdEntities;
			SelectInsertCommand.ExecuteNonQuery();

			// move valid targets to postprocess
			for (long min_id = SequenceForDeepCopyFunction.MinId_AdGroupAdEntities, current_id = copied_max_id - 1; current_id >= min_id; current_id--)
			{
				var dto = new ValidTargetDTO
				{
					ComponentType = ComponentType.AD,
					RowEditType = ValidTargetDTO.EditType.INSERT,
					CampaignId = toCampaignId,
					AdGroupId = toAdGroupId == 0 ? null : (long?)toAdGroupId,
					AdId = current_id,
				};
				// Throws KeyNotFoundException unless the dictionary already holds a list for
				// ComponentType.AD. A toAdGroupId of 0 becomes a null AdGroupId in the entry,
				// while the SQL still writes 0.
				validTargetDic[dto.ComponentType].Add(dto);
			}
		}
	}
}
