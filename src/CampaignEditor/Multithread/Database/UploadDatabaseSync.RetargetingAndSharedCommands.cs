/*
 * Builds the SQLite commands that write a row's values back into the local account tables and
 * clear that row's undo and redo history. Each CreateCommand method makes a command on the given
 * connection, picks its SQL by an EntityShape value or a flag, and declares typed parameters
 * without values; the caller fills the values and runs it. SetParamValueForKeyWord fills a keyword
 * command from one criterion row, with the Get*ParamValue helpers turning a null column into a
 * null parameter. When an ADD gives an entity a new id, the commands also move references from the
 * old id (@before…) to the new id in dependent tables and their Undo/Redo copies.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using CommonLibrary;
using CampaignEditor.Data;
using CampaignEditor.DBAccess;
using AdGroupCriterionEntity = CampaignEditor.DBAccess.AccountDbDataSet.AdGroupCriterionEntitiesRow;

namespace CampaignEditor.Multithread.Database
{
	public partial class UploadDatabaseSync : IDisposable
	{

		/// <summary>
		/// キーワードのパラメータ設定
		/// </summary>
		/// <param name="lynksResRow"></param>
		/// <param name="cmd"></param>
		/// <param name="beforeCriterionId"></param>
		/// <param name="newCriterionId"></param>
		private void SetParamValueForKeyWord(
			AccountDbDataSet.AdGroupCriterionEntitiesRow lynksResRow, SQLiteCommand cmd, long beforeCriterionId, long newCriterionId
			) {
			// Parameters are looked up by name, so the command passed in must already declare
			// every name used below. The row is matched on beforeCriterionId, set last as the
			// condition value, and is stored under newCriterionId.
			cmd.Parameters["@criterionId"].Value = newCriterionId;
			cmd.Parameters["@criterionUse"].Value = lynksResRow.criterionUse;
			cmd.Parameters["@text"].Value = lynksResRow.text;
			cmd.Parameters["@matchtype"].Value = lynksResRow.matchType;
			cmd.Parameters["@userStatus"].Value = lynksResRow.userStatus;
			cmd.Parameters["@approvalStatus"].Value = lynksResRow.approvalStatus;
			// The Is…Null flag is checked before the column is read, so a null column becomes a
			// null parameter value instead of being parsed. Reading a null typed-row property
			// directly would throw.
			var biddingStrategyType = GetIntParamValue(lynksResRow.IsbiddingStrategyTypeNull(), lynksResRow, "biddingStrategyType");
			cmd.Parameters["@biddingStrategyType"].Value = biddingStrategyType;

			// maxCpc is kept only when bidSource is exactly 1 and neither column is null. For
			// example, maxCpc 120 with bidSource 1 binds 120, but with bidSource 2 or a null
			// bidSource it binds null. IsbidSourceNull is tested before bidSource is read, so a
			// null column is never read.
			long? maxCpc = null;
			if (!lynksResRow.IsmaxCpcNull() && !lynksResRow.IsbidSourceNull() && lynksResRow.bidSource == 1) {
				maxCpc = lynksResRow.maxCpc;
			}
			cmd.Parameters["@maxCpc"].Value = maxCpc;
			var bidSource = GetIntParamValue(lynksResRow.IsbidSourceNull(), lynksResRow, "bidSource");
			cmd.Parameters["@bidSource"].Value = bidSource;
			var disapprovalReasonCodes = GetStringParamValue(lynksResRow.IsdisapprovalReasonCodesNull(), lynksResRow, "disapprovalReasonCodes");
			cmd.Parameters["@disapprovalReasonCodes"].Value = disapprovalReasonCodes;
			// The local clock is formatted with a custom pattern, where '/' is the current
			// culture's date separator. dlDate and reflectedDate come from two separate
			// DateTime.Now calls.
			cmd.Parameters["@dlDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
			// shape and status are read without a null check, so the typed row throws if either is
			// null.
			cmd.Parameters["@shape"].Value = lynksResRow.shape;
			cmd.Parameters["@status"].Value = lynksResRow.status;
			cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
			// 3.1 リンクパラメータ拡張対応
			// 9.4 KeyWordにも対応
			var destinationUrl = GetStringParamValue(lynksResRow.IsdestinationUrlNull(), lynksResRow, nameof(AdGroupCriterionEntity.destinationUrl));
			cmd.Parameters["@destinationUrl"].Value = destinationUrl;
			// Goes through ToString and long.Parse. A stored 98765 returns 98765, and a null
			// column returns null.
			var criterionTrackId = GetLongParamValue(lynksResRow.IscriterionTrackIdNull(), lynksResRow, nameof(AdGroupCriterionEntity.criterionTrackId));
			cmd.Parameters["@criterionTrackId"].Value = criterionTrackId;
			var advancedUrl = GetStringParamValue(lynksResRow.IsadvancedUrlNull(), lynksResRow, nameof(AdGroupCriterionEntity.advancedUrl));
			cmd.Parameters["@advancedUrl"].Value = advancedUrl;
			var advancedMobileUrl = GetStringParamValue(lynksResRow.IsadvancedMobileUrlNull(), lynksResRow, nameof(AdGroupCriterionEntity.advancedMobileUrl));
			cmd.Parameters["@advancedMobileUrl"].Value = advancedMobileUrl;
			var trackingUrl = GetStringParamValue(lynksResRow.IstrackingUrlNull(), lynksResRow, nameof(AdGroupCriterionEntity.trackingUrl));
			cmd.Parameters["@trackingUrl"].Value = trackingUrl;
			var customParameters = GetStringParamValue(lynksResRow.IscustomParametersNull(), lynksResRow, nameof(AdGroupCriterionEntity.customParameters));
			cmd.Parameters["@customParameters"].Value = customParameters;
			var advanced = GetIntParamValue(lynksResRow.IsadvancedNull(), lynksResRow, nameof(AdGroupCriterionEntity.advanced));
			cmd.Parameters["@advanced"].Value = advanced;
			var reviewDestinationUrl = GetStringParamValue(lynksResRow.IsreviewDestinationUrlNull(), lynksResRow, nameof(AdGroupCriterionEntity.reviewDestinationUrl));
			cmd.Parameters["@reviewDestinationUrl"].Value = reviewDestinationUrl;
			var reviewAdvancedUrl = GetStringParamValue(lynksResRow.IsreviewAdvancedUrlNull(), lynksResRow, nameof(AdGroupCriterionEntity.reviewAdvancedUrl));
			cmd.Parameters["@reviewAdvancedUrl"].Value = reviewAdvancedUrl;
			var reviewAdvancedMobileUrl = GetStringParamValue(lynksResRow.IsreviewAdvancedMobileUrlNull(), lynksResRow, nameof(AdGroupCriterionEntity.reviewAdvancedMobileUrl));
			cmd.Parameters["@reviewAdvancedMobileUrl"].Value = reviewAdvancedMobileUrl;
			var reviewTrackingUrl = GetStringParamValue(lynksResRow.IsreviewTrackingUrlNull(), lynksResRow, nameof(AdGroupCriterionEntity.reviewTrackingUrl));
			cmd.Parameters["@reviewTrackingUrl"].Value = reviewTrackingUrl;
			var reviewCustomParameters = GetStringParamValue(lynksResRow.IsreviewCustomParametersNull(), lynksResRow, nameof(AdGroupCriterionEntity.reviewCustomParameters));
			cmd.Parameters["@reviewCustomParameters"].Value = reviewCustomParameters;
			var dlAdvanced = GetIntParamValue(lynksResRow.IsdlAdvancedNull(), lynksResRow, nameof(AdGroupCriterionEntity.dlAdvanced));
			cmd.Parameters["@dlAdvanced"].Value = dlAdvanced;

			//条件判定
			cmd.Parameters["@beforeCriterionId"].Value = beforeCriterionId;
		}
		/// <summary>
		/// パラメータ値を取得（NULLチェック、DBナルメソッドパターン）
		/// </summary>
		/// <param name="valueIsNull"></param>
		/// <param name="lynksResRow"></param>
		/// <param name="colName"></param>
		/// <returns></returns>
		private string GetStringParamValue(bool valueIsNull, DataRow lynksResRow, string colName)
		{
			// The caller decides nullness by passing the row's own Is…Null result, and the helper
			// does not check DBNull again. If the flag is false while the column holds DBNull,
			// this method returns an empty string.
			if (valueIsNull)
			{
				return null;
			}
			// object.ToString on the column value. A long 42 becomes "42".
			return lynksResRow[colName].ToString();
		}
		/// <summary>
		/// パラメータ値を取得（NULLチェック、DBナルメソッドパターン）
		/// </summary>
		/// <param name="valueIsNull"></param>
		/// <param name="lynksResRow"></param>
		/// <param name="colName"></param>
		/// <returns></returns>
		private long? GetLongParamValue(bool valueIsNull, DataRow lynksResRow, string colName)
		{
			// Returns null without touching the column when the caller reports it as null.
			if (valueIsNull)
			{
				return null;
			}
			// Parses the text form with the current culture. "12345" gives 12345. Non-numeric
			// text, or an empty string from an unflagged DBNull, throws FormatException.
			return long.Parse(lynksResRow[colName].ToString());
		}
		/// <summary>
		/// パラメータ値を取得（NULLチェック、DBナルメソッドパターン）
		/// </summary>
		/// <param name="valueIsNull"></param>
		/// <param name="lynksResRow"></param>
		/// <param name="colName"></param>
		/// <returns></returns>
		private int? GetIntParamValue(bool valueIsNull, DataRow lynksResRow, string colName)
		{
			// Returns null without touching the column when the caller reports it as null.
			if (valueIsNull)
			{
				return null;
			}
			// int.Parse on the text form. A value beyond Int32 range, such as "3000000000", throws
			// OverflowException, and empty text throws FormatException.
			return int.Parse(lynksResRow[colName].ToString());
		}



		private SQLiteCommand CreateCommandInsertRetargetingList(
			SQLiteConnection connection, bool addFlg
			) {

			SQLiteCommand cmd = connection.CreateCommand();
			// dlStartDate and dlEndDate take the same @startDate and @endDate values as startDate
			// and endDate. errorBit is reset to 0 on every update.
			cmd.CommandText = @"
UPDATE RetargetingListEntities SET
    accountId = @accountId
  , agreeDate = @agreeDate
  , reviewStatus = @reviewStatus
  , reviewRequestDate = @reviewRequestDate
  , targetListId = @targetListId
  , targetListType = @targetListType
  , targetListName = @targetListName
  , targetListDescription = @targetListDescription
  , reachStorageStatus = @reachStorageStatus
  , reachStorageSpan = @reachStorageSpan
  , reach = @reach
  , snippet = @snippet
  , isAllVisitor = @isAllVisitor
  , isDateSpecific = @isDateSpecific
  , startDate = @startDate
  , endDate = @endDate
  , dlStartDate = @startDate
  , dlEndDate = @endDate
  , shape = @shape
  , status = @status
  , errorBit = 0
  , dlDate = @dlDate
  , reflectedDate = @reflectedDate
WHERE id = @id
;
DELETE FROM RetargetingListEntitiesUndo WHERE id = @id;
DELETE FROM RetargetingListEntitiesRedo WHERE id = @id;

DELETE FROM RetargetingListLogicalGroupUndo WHERE parentRowId = @id;
DELETE FROM RetargetingListLogicalGroupRedo WHERE parentRowId = @id;

DELETE FROM RetargetingListRuleGroupUndo WHERE parentRowId = @id;
DELETE FROM RetargetingListRuleGroupRedo WHERE parentRowId = @id;
";
			// When addFlg is true, the row's id has changed from @beforeTargetListId to
			// @targetListId. For example, with 100 before and 200 after, every association,
			// combined logical-group reference and ErrorInfomation row holding 100 becomes 200.
			// Child groups are matched by parentRowId, while cross-references are matched on the
			// old id.
			if (addFlg) {
				// 新規追加の場合、targetListIdが再採番されるため、依存するデータを置換する

				cmd.CommandText += @"
UPDATE RetargetingListLogicalGroup SET targetListId = @targetListId WHERE parentRowId = @id;

UPDATE RetargetingListLogicalGroup SET combinedTargetListId = @targetListId WHERE combinedTargetListId = @beforeTargetListId;
UPDATE RetargetingListLogicalGroupUndo SET combinedTargetListId = @targetListId WHERE combinedTargetListId = @beforeTargetListId;
UPDATE RetargetingListLogicalGroupRedo SET combinedTargetListId = @targetListId WHERE combinedTargetListId = @beforeTargetListId;

UPDATE RetargetingListRuleGroup SET targetListId = @targetListId WHERE parentRowId = @id;

UPDATE RetargetingListAssociations SET targetListId = @targetListId WHERE targetListId = @beforeTargetListId;
UPDATE RetargetingListAssociationsUndo SET targetListId = @targetListId WHERE targetListId = @beforeTargetListId;
UPDATE RetargetingListAssociationsRedo SET targetListId = @targetListId WHERE targetListId = @beforeTargetListId;

UPDATE ErrorInfomation SET targetListId = @targetListId WHERE targetListId = @beforeTargetListId;

";
            }

			// Each name is declared once even where the SQL uses it twice, as @startDate and
			// @endDate are. The caller must assign every value that the SQL references before
			// executing.
			cmd.Parameters.Add("@id", DbType.Int64);
			cmd.Parameters.Add("@accountId", DbType.Int64);
			cmd.Parameters.Add("@agreeDate", DbType.String);
			cmd.Parameters.Add("@reviewStatus", DbType.Int32);
			cmd.Parameters.Add("@reviewRequestDate", DbType.String);
			cmd.Parameters.Add("@targetListId", DbType.Int64);
			cmd.Parameters.Add("@targetListType", DbType.Int32);
			cmd.Parameters.Add("@targetListName", DbType.String);
			cmd.Parameters.Add("@targetListDescription", DbType.String);
			cmd.Parameters.Add("@reachStorageStatus", DbType.Int32);
			cmd.Parameters.Add("@reachStorageSpan", DbType.Int64);
			cmd.Parameters.Add("@targetListOwnerStatus", DbType.Int32);
			cmd.Parameters.Add("@targetListSharedStatus", DbType.Int32);
			cmd.Parameters.Add("@reach", DbType.Int64);
			cmd.Parameters.Add("@snippet", DbType.String);
			cmd.Parameters.Add("@isAllVisitor", DbType.Int32);
			cmd.Parameters.Add("@isDateSpecific", DbType.Int32);
			cmd.Parameters.Add("@startDate", DbType.String);
			cmd.Parameters.Add("@endDate", DbType.String);
			cmd.Parameters.Add("@shape", DbType.Int32);
			cmd.Parameters.Add("@status", DbType.Int32);
			cmd.Parameters.Add("@dlDate", DbType.String);
			cmd.Parameters.Add("@reflectedDate", DbType.String);
			// Declared in both cases, but referenced in the SQL only when addFlg appended the
			// rewrite statements.
			cmd.Parameters.Add("@beforeTargetListId", DbType.Int64);

			return cmd;
		}

		private SQLiteCommand CreateCommandMutateRetargetingListAssociations(
			SQLiteConnection connection, EntityShape shape
			) {

			SQLiteCommand cmd = connection.CreateCommand();

			switch (shape) {
				case EntityShape.SET:
				case EntityShape.ADD:
					cmd.CommandText += @"
UPDATE RetargetingListAssociations SET
    accountId = @accountId
  , campaignId = @campaignId
  , adGroupId = @adGroupId
  , targetListId = @targetListId
  , componentType = @componentType
  , excluded = @excluded
  , bidMultiplier = @bidMultiplier
  , targetAll = @targetAll
  , shape = @shape
  , status = @status
  , errorBit = 0
  , dlDate = @dlDate
  , reflectedDate = @reflectedDate
WHERE
    id = @id
;";
					// These names exist only on the SET and ADD path. A REMOVE command declares
					// just @id.
					cmd.Parameters.Add("@accountId", DbType.Int64);
					cmd.Parameters.Add("@campaignId", DbType.Int64);
					cmd.Parameters.Add("@adGroupId", DbType.Int64);
					cmd.Parameters.Add("@targetListId", DbType.Int64);
					cmd.Parameters.Add("@componentType", DbType.Int32);
					cmd.Parameters.Add("@excluded", DbType.Int32);
					cmd.Parameters.Add("@bidMultiplier", DbType.Int64);
					cmd.Parameters.Add("@targetAll", DbType.Int32);
					cmd.Parameters.Add("@shape", DbType.Int32);
					cmd.Parameters.Add("@status", DbType.Int32);
					cmd.Parameters.Add("@dlDate", DbType.String);
					cmd.Parameters.Add("@reflectedDate", DbType.String);
					break;

				case EntityShape.REMOVE:
					cmd.CommandText += @"
DELETE FROM RetargetingListAssociations WHERE id = @id;";
					break;
			}

			// Appended for every shape, so the row's history is cleared in the same batch, after
			// the update or delete.
			cmd.CommandText += @"
DELETE FROM RetargetingListAssociationsUndo WHERE id = @id;
DELETE FROM RetargetingListAssociationsRedo WHERE id = @id;
";
			// Declared after the switch because every branch, including the trailing deletes, uses
			// @id.
			cmd.Parameters.Add("@id", DbType.Int64);

			return cmd;
		}

		/// <summary>
		/// Inserts a new FeedFolder row on each execution and does not update an existing one, so
		/// running it twice for the same values adds two rows. errorBit is written as the literal
		/// 0.
		/// </summary>
		private SQLiteCommand CreateCommandMutateFeedFolder(
			SQLiteConnection connection
			) {

			SQLiteCommand cmd = connection.CreateCommand();
			cmd.CommandText = @"
INSERT INTO FeedFolder
(
    accountId
  , feedFolderId
  , feedFolderName
  , feedAttributeId
  , feedAttributeName
  , placeholderField
  , columnNo
  , shape
  , status
  , dlDate
  , reflectedDate
  , errorBit
)
VALUES
(
    @accountId
  , @feedFolderId
  , @feedFolderName
  , @feedAttributeId
  , @feedAttributeName
  , @placeholderField
  , @columnNo
  , @shape
  , @status
  , @dlDate
  , @reflectedDate
  , 0
);
";
			cmd.Parameters.Add("@accountId", DbType.Int64);
			cmd.Parameters.Add("@feedFolderId", DbType.Int64);
			cmd.Parameters.Add("@feedFolderName", DbType.String);
			cmd.Parameters.Add("@feedAttributeId", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeName", DbType.String);
			cmd.Parameters.Add("@placeholderField", DbType.Int32);
			cmd.Parameters.Add("@columnNo", DbType.Int64);
			cmd.Parameters.Add("@shape", DbType.Int32);
			cmd.Parameters.Add("@status", DbType.Int32);
			cmd.Parameters.Add("@dlDate", DbType.String);
			cmd.Parameters.Add("@reflectedDate", DbType.String);

			return cmd;
		}
		private SQLiteCommand CreateCommandFeedFolderLower(
			SQLiteConnection connection
			) {

			SQLiteCommand cmd = connection.CreateCommand();
			cmd.CommandText = @"
UPDATE FeedItemAdCustomizer
SET
    feedFolderId = @feedFolderId,
    feedAttributeId1 = @feedAttributeId1,
    feedAttributeId2 = @feedAttributeId2,
    feedAttributeId3 = @feedAttributeId3,
    feedAttributeId4 = @feedAttributeId4,
    feedAttributeId5 = @feedAttributeId5,
    feedAttributeId6 = @feedAttributeId6,
    feedAttributeId7 = @feedAttributeId7,
    feedAttributeId8 = @feedAttributeId8,
    feedAttributeId9 = @feedAttributeId9,
    feedAttributeId10 = @feedAttributeId10,
    feedAttributeId11 = @feedAttributeId11,
    feedAttributeId12 = @feedAttributeId12,
    feedAttributeId13 = @feedAttributeId13,
    feedAttributeId14 = @feedAttributeId14,
    feedAttributeId15 = @feedAttributeId15,
    feedAttributeId16 = @feedAttributeId16,
    feedAttributeId17 = @feedAttributeId17,
    feedAttributeId18 = @feedAttributeId18,
    feedAttributeId19 = @feedAttributeId19,
    feedAttributeId20 = @feedAttributeId20
WHERE
    feedFolderId = @beforeFeedFolderId
";

			// The new folder id and the old one are separate parameters. This lets the SET and
			// WHERE clauses use different values in one statement.
			cmd.Parameters.Add("@feedFolderId", DbType.Int64);
			cmd.Parameters.Add("@beforeFeedFolderId", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId1", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId2", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId3", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId4", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId5", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId6", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId7", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId8", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId9", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId10", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId11", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId12", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId13", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId14", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId15", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId16", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId17", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId18", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId19", DbType.Int64);
			cmd.Parameters.Add("@feedAttributeId20", DbType.Int64);

			return cmd;
		}
		private SQLiteCommand CreateCommandMutateFeedItemAdCustomizer(
			SQLiteConnection connection
			) {

			SQLiteCommand cmd = connection.CreateCommand();
			var sql = @"
UPDATE FeedItemAdCustomizer
SET
    accountId = @accountId,
    feedFolderId = @feedFolderId,
    feedItemId = @feedItemId,
    approvalStatus = @approvalStatus,
    disapprovalReasonCodes = @disapprovalReasonCodes,
    {0}
    startDate = @startDate,
    endDate = @endDate,
    scheduling = @scheduling,
    targetingCampaignId = @targetingCampaignId,
    targetingAdGroupId = @targetingAdGroupId,
    targetingKeywordId = @targetingKeywordId,
    targetingKeywordText = @targetingKeywordText,
    matchType = @matchType,
    shape = @shape,
    status = @status,
    dlDate = @dlDate,
    reflectedDate = @reflectedDate,
    dlStartDate = @startDate,
    dlEndDate = @endDate,
    errorBit = @errorBit,
    provinceCode = @provinceCode,
    geoTargetingRestriction = @geoTargetingRestriction
WHERE
    id = @id
";

			// The fixed parameters are declared here. The sixty attribute SET lines and their
			// forty parameters are added in the loop below.
			cmd.Parameters.Add("@id", DbType.Int64);
			cmd.Parameters.Add("@accountId", DbType.Int64);
			cmd.Parameters.Add("@feedFolderId", DbType.Int64);
			cmd.Parameters.Add("@feedItemId", DbType.Int64);
			cmd.Parameters.Add("@approvalStatus", DbType.Int32);
			cmd.Parameters.Add("@disapprovalReasonCodes", DbType.String);
			cmd.Parameters.Add("@startDate", DbType.String);
			cmd.Parameters.Add("@endDate", DbType.String);
			cmd.Parameters.Add("@scheduling", DbType.String);
			cmd.Parameters.Add("@targetingCampaignId", DbType.Int64);
			cmd.Parameters.Add("@targetingAdGroupId", DbType.Int64);
			cmd.Parameters.Add("@targetingKeywordId", DbType.Int64);
			cmd.Parameters.Add("@targetingKeywordText", DbType.String);
			cmd.Parameters.Add("@matchType", DbType.Int32);
			cmd.Parameters.Add("@shape", DbType.Int32);
			cmd.Parameters.Add("@status", DbType.Int32);
			cmd.Parameters.Add("@dlDate", DbType.String);
			cmd.Parameters.Add("@reflectedDate", DbType.String);
			cmd.Parameters.Add("@errorBit", DbType.Int32);
			cmd.Parameters.Add("@provinceCode", DbType.String);
			cmd.Parameters.Add("@geoTargetingRestriction", DbType.Int32);

			// Each generated line ends with a comma, so the SQL after {0} (startDate = …)
			// continues the same SET list. For i = 3 it emits feedAttributeId3,
			// feedAttributeValue3 and feedAttributeValue3Default, and the Default column reuses
			// @feedAttributeValue3.
			var _set = new StringBuilder();
			// Runs from 1 through 20 inclusive, declaring 40 parameters: an Int64 id and a String
			// value per index.
			for (int i = 1; i <= 20; i++) {
				_set.AppendLine($"\t feedAttributeId{i} = @feedAttributeId{i},");
				_set.AppendLine($"\t feedAttributeValue{i} = @feedAttributeValue{i},");
				_set.AppendLine($"\t feedAttributeValue{i}Default = @feedAttributeValue{i},");

				cmd.Parameters.Add("@feedAttributeId" + i, DbType.Int64);
				cmd.Parameters.Add("@feedAttributeValue" + i, DbType.String);
			}

			// String.Format works here because the SQL has no other braces. Any literal { or }
			// added to the template would have to be doubled.
			cmd.CommandText = String.Format(sql, _set.ToString());

			return cmd;
		}

		private SQLiteCommand CreateCommandMutateAccountShared(
			SQLiteConnection connection, EntityShape shape
			) {

			SQLiteCommand cmd = connection.CreateCommand();

			switch (shape) {
				case EntityShape.SET:
				case EntityShape.ADD:
					// SET and ADD share one case, and this inner test adds the rewrite statements,
					// with their old-id parameter, only for ADD.
					if (shape == EntityShape.ADD) {
						// 新規登録と、既存の参照する共有リストを変更
						cmd.CommandText += @"
UPDATE SharedCriterionEntities SET sharedListId = @sharedListId WHERE sharedListId = @beforeSharedListId;
UPDATE SharedCriterionEntitiesUndo SET sharedListId = @sharedListId WHERE sharedListId = @beforeSharedListId;
UPDATE SharedCriterionEntitiesRedo SET sharedListId = @sharedListId WHERE sharedListId = @beforeSharedListId;

UPDATE CampaignSharedSetEntities SET sharedListId = @sharedListId WHERE sharedListId = @beforeSharedListId;
UPDATE CampaignSharedSetEntitiesUndo SET sharedListId = @sharedListId WHERE sharedListId = @beforeSharedListId;
UPDATE CampaignSharedSetEntitiesRedo SET sharedListId = @sharedListId WHERE sharedListId = @beforeSharedListId;
";
						cmd.Parameters.Add("@beforeSharedListId", DbType.Int64);
					}

					// Appended after any rewrites, so for ADD the reference moves come before this
					// row's own update in the batch.
					cmd.CommandText += @"
UPDATE AccountSharedEntities SET
    accountId = @accountId
  , sharedListId = @sharedListId
  , sharedListName = @sharedListName
  , shape = @shape
  , status = @status
  , errorBit = 0
  , dlDate = @dlDate
  , reflectedDate = @reflectedDate
WHERE
    id = @id
;";

					cmd.Parameters.Add("@accountId", DbType.Int64);
					cmd.Parameters.Add("@sharedListName", DbType.String);
					cmd.Parameters.Add("@shape", DbType.Int32);
					cmd.Parameters.Add("@status", DbType.Int32);
					cmd.Parameters.Add("@dlDate", DbType.String);
					cmd.Parameters.Add("@reflectedDate", DbType.String);

					break;

				case EntityShape.REMOVE:
					// On REMOVE, @sharedListId must hold the list's id as stored in the child
					// tables. Otherwise only the account row is deleted and its criteria and
					// campaign links remain.
					cmd.CommandText += @"
DELETE FROM AccountSharedEntities WHERE id = @id;
DELETE FROM SharedCriterionEntities WHERE sharedListId = @sharedListId;
DELETE FROM SharedCriterionEntitiesUndo WHERE sharedListId = @sharedListId;
DELETE FROM SharedCriterionEntitiesRedo WHERE sharedListId = @sharedListId;
DELETE FROM CampaignSharedSetEntities WHERE sharedListId = @sharedListId;
DELETE FROM CampaignSharedSetEntitiesUndo WHERE sharedListId = @sharedListId;
DELETE FROM CampaignSharedSetEntitiesRedo WHERE sharedListId = @sharedListId;

";
					break;
			}

			// The row's own Undo/Redo entries are cleared for every shape.
			cmd.CommandText += @"
DELETE FROM AccountSharedEntitiesUndo WHERE id = @id;
DELETE FROM AccountSharedEntitiesRedo WHERE id = @id;
";

			// @sharedListId is declared for every shape because the update, the rewrites and the
			// cascading deletes all reference it.
			cmd.Parameters.Add("@id", DbType.Int64);
			cmd.Parameters.Add("@sharedListId", DbType.Int64);

			return cmd;
		}

		/// <summary>
		/// Only ADD updates the SharedCriterionEntities row and only REMOVE deletes it. For SET or
		/// any other shape, the command just clears Undo/Redo.
		/// </summary>
		private SQLiteCommand CreateCommandMutateSharedCriterion(
			SQLiteConnection connection, EntityShape shape
			) {

			SQLiteCommand cmd = connection.CreateCommand();
			switch (shape) {
				case EntityShape.ADD:
					cmd.CommandText += @"
UPDATE SharedCriterionEntities SET
    accountId = @accountId
  , sharedListId = @sharedListId
  , criterionId = @criterionId
  , text = @text
  , matchType = @matchType
  , shape = @shape
  , status = @status
  , errorBit = 0
  , dlDate = @dlDate
  , reflectedDate = @reflectedDate
WHERE
    id = @id
;";
					cmd.Parameters.Add("@accountId", DbType.Int64);
					cmd.Parameters.Add("@sharedListId", DbType.Int64);
					cmd.Parameters.Add("@criterionId", DbType.Int64);
					cmd.Parameters.Add("@targetListId", DbType.Int64);
					cmd.Parameters.Add("@text", DbType.String);
					cmd.Parameters.Add("@matchType", DbType.Int32);
					cmd.Parameters.Add("@shape", DbType.Int32);
					cmd.Parameters.Add("@status", DbType.Int32);
					cmd.Parameters.Add("@dlDate", DbType.String);
					cmd.Parameters.Add("@reflectedDate", DbType.String);
					break;

				case EntityShape.REMOVE:
					cmd.CommandText += @"
DELETE FROM SharedCriterionEntities WHERE id = @id;";
					break;
			}

			cmd.CommandText += @"
DELETE FROM SharedCriterionEntitiesUndo WHERE id = @id;
DELETE FROM SharedCriterionEntitiesRedo WHERE id = @id;
";
			// Shared by all shapes, since the trailing Undo/Redo deletes always need the row id.
			cmd.Parameters.Add("@id", DbType.Int64);

			return cmd;
		}

		private SQLiteCommand CreateCommandMutateCampaignSharedSet(
			SQLiteConnection connection, EntityShape shape
			) {

			SQLiteCommand cmd = connection.CreateCommand();

			switch (shape) {
				case EntityShape.ADD:
					cmd.CommandText += @"
UPDATE CampaignSharedSetEntities SET
    accountId = @accountId
  , sharedListId = @sharedListId
  , campaignId = @campaignId
  , shape = @shape
  , status = @status
  , errorBit = 0
  , dlDate = @dlDate
  , reflectedDate = @reflectedDate
WHERE
    id = @id
;";
					cmd.Parameters.Add("@accountId", DbType.Int64);
					cmd.Parameters.Add("@sharedListId", DbType.Int64);
					cmd.Parameters.Add("@campaignId", DbType.Int64);
					cmd.Parameters.Add("@shape", DbType.Int32);
					cmd.Parameters.Add("@status", DbType.Int32);
					cmd.Parameters.Add("@dlDate", DbType.String);
					cmd.Parameters.Add("@reflectedDate", DbType.String);
					break;

				case EntityShape.REMOVE:
					cmd.CommandText += @"
DELETE FROM CampaignSharedSetEntities WHERE id = @id;";
					break;
			}

			cmd.CommandText += @"
DELETE FROM CampaignSharedSetEntitiesUndo WHERE id = @id;
DELETE FROM CampaignSharedSetEntitiesRedo WHERE id = @id;
";
			// Declared outside the switch because each shape's SQL ends with deletes keyed on @id.
			cmd.Parameters.Add("@id", DbType.Int64);

			return cmd;
		}
	}
}
