/*
 * Bulk-edit logic for page-feed associations. Like the simpler bulk editors, it stores each
 * record's RowId under the string.Empty key; it also passes the row's component type, exclusion
 * value and shape to StoreRowIdForPageFeed. SetDataModel then puts three more id lists, looked up
 * by key, on the data model. SetErrorMessage picks a message from statusFlags and, for status 1,
 * from two of those lists, so SetDataModel must have filled them first. The nested checker skips
 * newly added rows unless they are of component type "2" with Excluded "0".
 */
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
	public sealed class PageFeedAssociationsBulkEditDataLogic : BulkEditDataLogic<PageFeedAssociationsBulkEditDataModel, PageFeedAssociationsBulkEditDTO, DBConnectForPageFeedAssociationsBulkEdit>
	{
		#region コンストラクタ
		public PageFeedAssociationsBulkEditDataLogic(PageFeedAssociationsBulkEditDataModel dataModel) : base(dataModel)
		{
		}
		#endregion
		#region BulkEditDataLogicのオーバーライド
		protected override ValueCheckerBase<PageFeedAssociationsBulkEditDTO> CreateValueCheckerIgnoreDeleted()
		{
			return new PageFeedAssociationsValueChecker(TargetRecord.IgnoreDeleted);
		}
		protected override ValueCheckerBase<PageFeedAssociationsBulkEditDTO> CreateValueCheckerOnlyDeleted()
		{
			return new PageFeedAssociationsValueChecker(TargetRecord.OnlyDeleted);
		}
		protected override bool IsCheckBreak()
		{
			// 複数のPageFeedAssociationsレコードがあっても最初のレコードのみチェックするためtrueで固定
			return true;
		}
		protected override void StoreId(Dictionary<string, List<long>> dicRowId, PageFeedAssociationsBulkEditDTO record)
		{
			ResetDicRowId(dicRowId);
			dicRowId[string.Empty].Add(record.RowId);
			// The same RowId is also handed to StoreRowIdForPageFeed, together with the type,
			// exclusion and shape fields, which are the same fields IsCheckSkipByRow tests.
			StoreRowIdForPageFeed(dicRowId, record.ComponentType, record.Excluded, record.Shape, record.RowId);
		}
		protected override void SetDataModel(PageFeedAssociationsBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, PageFeedAssociationsBulkEditDTO record, SelectedRowStatus status)
		{
			ResetDicRowId(dicRowId);
			dataModel.SelectedRowId = dicRowId[string.Empty];
			dataModel.CopyTo(record);
			dataModel.SelectedStatus = status;
			// dicListのリセットと設定
			ResetDicList(dicRowId);
			// The three keys read here must match the ones ResetDicList prepares; a key it did not
			// create makes the indexer throw KeyNotFoundException.
			dataModel.RowIdOfShapeNew = dicRowId["ShapeNew"];
			dataModel.RowIdOfAdGroupAllow = dicRowId["AdGroupLevelAllow"];
			dataModel.RowIdOfPageFeedOther = dicRowId["PageFeedOther"];
		}
		protected override void SetErrorMessage(PageFeedAssociationsBulkEditDataModel dataModel, int statusFlags)
		{
			switch (statusFlags)
			{
				case 1:
					// Needs RowIdOfAdGroupAllow and RowIdOfPageFeedOther already assigned, as
					// SetDataModel does; a null list throws here. Example: one id in each list
					// gives the W0275 message, while an empty AdGroupLevelAllow list gives an
					// empty message.
					if ((dataModel.RowIdOfAdGroupAllow.Count > 0) && (dataModel.RowIdOfPageFeedOther.Count > 0))
					{
						dataModel.ErrorMessage = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "W0275");
					}
					else
					{
						dataModel.ErrorMessage = string.Empty;
					}
					break;
				// Statuses 3, 5, 6 and 7 set fixed notices without looking at the id lists; any
				// value not listed clears the message.
				case 3:
					dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageUploadedPageFeedAssociations;
					break;
				case 5:
				case 6:
				case 7:
					dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;
					break;
				default:
					dataModel.ErrorMessage = string.Empty;
					break;
			}
		}
		#endregion
		#region privateメソッド
		// 各IDの格納用リストをリセットする。
		private void ResetDicList(Dictionary<string, List<long>> dicList)
		{
			ResetDicList("ShapeNew", dicList);
			ResetDicList("AdGroupLevelAllow", dicList);
			ResetDicList("PageFeedOther", dicList);
		}
		#endregion
		#region ValueCheckerの定義
		private sealed class PageFeedAssociationsValueChecker : ValueCheckerBase<PageFeedAssociationsBulkEditDTO>
		{
			#region コンストラクタ
			public PageFeedAssociationsValueChecker(TargetRecord targetRecord) : base(targetRecord, 511) { }
			#endregion
			#region ValueCheckerBaseのオーバーライド
			protected override void FirstRecord(PageFeedAssociationsBulkEditDTO record)
			{
				this.checkedValue.CopyTo(record);
			}
			protected override void CheckFlags(PageFeedAssociationsBulkEditDTO record)
			{
				this.checkedValue.ColModify(this.flags, record);
			}
			protected override bool IsCheckSkipByRow(PageFeedAssociationsBulkEditDTO record)
			{
				// Trace: shape ADDED, type "2", Excluded "0" returns false, so the row is checked.
				// ADDED with Excluded "1", or with any other type, returns true and the row is
				// skipped. Any other shape returns false.
				ComponentShape shape = (ComponentShape)record.Shape;
				if (shape == ComponentShape.ADDED) // bulk-added rows carry the same ADDED shape
				{
					// 紐付編集対象の行が新規で片方だけしか設定されていない場合はチェックをスキップする
					if (record.ComponentType == 2.ToString())
					{// フィードの場合
						if (record.Excluded == 0.ToString())
						{// 除外フィード
							return false;
						}
					}
					return true;
				}
				else
				{
					return false;
				}
			}
			#endregion
		}
		#endregion
	}
}
