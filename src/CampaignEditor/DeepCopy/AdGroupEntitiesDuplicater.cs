/*
 * Copies one ad group row into a target campaign with INSERT ... SELECT. The copy gets a new
 * adGroupId from SEQUENCE_FOR_DEEP_COPY and, by default, a name from the GET_COPIED_AD_GROUP_NAME
 * SQL function for the target campaign. Duplicate compares
 * SequenceForDeepCopyFunction.MinId_AdGroupEntities before and after the insert to tell whether a
 * row was written. It then records an INSERT entry for the new ad group and returns its id, or
 * null when nothing was copied.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DeepCopy.Function;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy
{
	/// <summary>
	/// 広告グループ 複製の挙動を制御するクラスです
	/// </summary>
	public class AdGroupEntitiesDuplicater
	{
		/// <summary>
		/// The source row is selected by both campaign and ad group id. A null targetAll becomes 0
		/// in the copy, and bidding strategy, review and download columns are reset to null.
		/// </summary>
		public AdGroupEntitiesDuplicater(SQLiteConnection conn)
		{
			SelectInsertCommand = conn.CreateCommand();
			SelectInsertCommand.CommandText = @"
INSERT INTO AdGroupEntities
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
    , SEQUENCE_FOR_DEEP_COPY('AdGroupEntities') as adGroupId
	, CASE WHEN @appendCopyNameFlg = 1 THEN GET_COPIED_AD_GROUP_NAME(@campaignId, adGroupName) ELSE adGroupName END as adGroupName
	, userStatus
	, null as biddingStrategyType
	, keywordMaxCpc
	, null as dlDate
    , 1 as shape
    , 1 as status
	, null as reflectedDate
	, null as platformType
	, bidMultiplier
	, null as type
	, null as deleteFlag
	, null as errorColumnInfo
	, 1 as errorBit
	, null as adGroupTrackId
	, trackingUrl
	, customParameters
	, 32 as urlApprovalStatus
	, null as disapprovalReasonCodes
    , null as biddingStrategyId
	, null as dlBiddingStrategyType
	, null as reviewTrackingUrl
	, null as reviewCustomParameters
	, IFNULL(targetAll, 0) AS targetAll
    , tabletBidMultiplier
    , desktopBidMultiplier
	, adServingOptimizationStatus
FROM AdGroupEntities WHERE campaignId = @srcCampaignId AND adGroupId = @srcAdGroupId ";
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@adGroupName", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcAdGroupId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@appendCopyNameFlg", System.DBNull.Value));
		}
		private readonly SQLiteCommand SelectInsertCommand;

		/// <summary>
		/// 広告グループ テンポラリテーブルのデータを元に広告グループを複製し
		/// 複製した広告グループIDを返します
		/// </summary>
		/// <param name="srcCampaignId">コピー元キャンペーンID</param>
		/// <param name="srcAdGroupId">コピー元広告グループID</param>
		/// <param name="toCampaignId">コピー先キャンペーンID</param>
		/// <returns>複製した広告グループのID</returns>
		public long? Duplicate(long srcCampaignId, long srcAdGroupId, 
			long toCampaignId,
			Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic,
			bool appendCopyNameFlg = true)
		{
			SelectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
			SelectInsertCommand.Parameters["@adGroupName"].Value = "";
			SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;
			SelectInsertCommand.Parameters["@srcAdGroupId"].Value = srcAdGroupId;
			// When the flag is 0 the CASE keeps the source name unchanged; when it is 1 (the
			// default) the name goes through GET_COPIED_AD_GROUP_NAME with the target campaign id.
			SelectInsertCommand.Parameters["@appendCopyNameFlg"].Value = appendCopyNameFlg ? 1 : 0;
			var copied_max_id = SequenceForDeepCopyFunction.MinId_AdGroupEntities;
			SelectInsertCommand.ExecuteNonQuery();
			var created_new_id = SequenceForDeepCopyFunction.MinId_AdGroupEntities;
			// An unchanged value means the SELECT matched no row, so nothing is recorded and null
			// is returned. Otherwise the value after the insert is taken as the new id, the same
			// value the other duplicaters' loops count as the last id issued. For example, -5
			// before and -6 after returns -6.
			if (copied_max_id == created_new_id) return null;
			// move valid targets to postprocess
			var dto = new ValidTargetDTO
			{
				ComponentType = ComponentType.ADGROUP,
				RowEditType = ValidTargetDTO.EditType.INSERT,
				CampaignId = toCampaignId,
				AdGroupId = created_new_id,
			};
			// Needs an existing list for ComponentType.ADGROUP, else KeyNotFoundException is
			// thrown after the row has already been inserted.
			validTargetDic[dto.ComponentType].Add(dto);
			return created_new_id;
		}

	}
}
