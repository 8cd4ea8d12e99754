/*
 * Copies the feed associations of one ad group, for a single placeholder type, into a target
 * campaign and ad group. Duplicate maps the component type to a placeholder number and binds it
 * with the ids on a command prepared in the constructor. It then runs the INSERT ... SELECT and
 * records one INSERT entry for the whole group. Copies keep their feedItemId and devicePlatform,
 * and only rows with componentType 2 are read and written.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.DeepCopy
{
	/// <summary>
	/// 広告グループフィード 複製の挙動を制御するクラスです
	/// </summary>
	public class AdGroupFeedDuplicater
	{
		/// <summary>
		/// The ORDER BY fixes the insert order, one id column at a time. A non-negative value gets
		/// key 0 and a negative one keeps its value, sorted descending, with ties broken by the
		/// plain value. So campaign ids 7, 5, -1, -3 come out as 5, 7, -1, -3.
		/// </summary>
		public AdGroupFeedDuplicater(SQLiteConnection conn)
		{
			SelectInsertCommand = conn.CreateCommand();
			SelectInsertCommand.CommandText = @"
INSERT INTO FeedAssociations 
SELECT
    null as id
    , accountId
    , @campaignId as campaignId
    , @adGroupId as adGroupId
	, feedItemId
	, 2 as componentType
	, placeholderType
	, null as dlDate
    , 1 as shape
    , 1 as status
	, null as reflectedDate
	, null as errorColumnInfo
	, devicePlatform
	, 1 as errorBit
FROM FeedAssociations fa WHERE campaignId = @srcCampaignId
    AND adGroupId = @srcAdGroupId
    AND placeholderType = @placeholderType
    AND fa.componentType = 2
ORDER BY 
    CASE WHEN fa.campaignId < 0 THEN fa.campaignId ELSE 0 END DESC, 
    fa.campaignId, 
    CASE WHEN fa.adGroupId < 0 THEN fa.adGroupId ELSE 0 END DESC, 
    fa.adGroupId, 
    CASE WHEN fa.feedItemId < 0 THEN fa.feedItemId ELSE 0 END DESC, 
    fa.feedItemId
";
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@campaignId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@adGroupId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@placeholderType", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcCampaignId", System.DBNull.Value));
			SelectInsertCommand.Parameters.Add(new SQLiteParameter("@srcAdGroupId", System.DBNull.Value));
		}
		private readonly SQLiteCommand SelectInsertCommand;

		/// <summary>
		/// 広告グループフィード テンポラリテーブルのデータを元に広告グループフィードを複製します
		/// </summary>
		/// <param name="srcCampaignId">コピー元キャンペーンID</param>
		/// <param name="srcAdGroupId">コピー元広告グループID</param>
		/// <param name="toCampaignId">コピー先キャンペーンID</param>
		public void Duplicate(long srcCampaignId, long srcAdGroupId, long toCampaignId, long toAdGroupId, 
			ComponentType compType,
			Dictionary<ComponentType, List<ValidTargetDTO>> validTargetDic)
		{
			// Only the four FEEDITEM_RELATION types have a placeholder number. Any other component
			// type throws ArgumentException before a parameter is set or any SQL runs.
			int placeholderType;
			switch (compType)
			{
				case ComponentType.FEEDITEM_RELATION_QUICKLINK:
					placeholderType = 0;
					break;
				case ComponentType.FEEDITEM_RELATION_PHONE:
					placeholderType = 1;
					break;
				case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
					placeholderType = 2;
					break;
				case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
					placeholderType = 3;
					break;
				default:
					throw new ArgumentException("不正な引数");
			}
			SelectInsertCommand.Parameters["@campaignId"].Value = toCampaignId;
			SelectInsertCommand.Parameters["@adGroupId"].Value = toAdGroupId;
			SelectInsertCommand.Parameters["@placeholderType"].Value = placeholderType;
			SelectInsertCommand.Parameters["@srcCampaignId"].Value = srcCampaignId;
			SelectInsertCommand.Parameters["@srcAdGroupId"].Value = srcAdGroupId;
			SelectInsertCommand.ExecuteNonQuery();

			// move valid targets to postprocess
			var dto = new ValidTargetDTO
			{
				ComponentType = compType,
				RowEditType = ValidTargetDTO.EditType.INSERT,
				CampaignId = toCampaignId,
				AdGroupId = toAdGroupId == 0 ? null: (long?)toAdGroupId,
			};
			// One entry is added per call, with no feed item id and without checking the row
			// count, so it is added even when no association matched. The dictionary must already
			// hold a list for compType.
			validTargetDic[dto.ComponentType].Add(dto);

		}
	}
}
