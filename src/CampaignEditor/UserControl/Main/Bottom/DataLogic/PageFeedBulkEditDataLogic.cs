/*
 * Bulk-edit logic for shared page feeds. It builds value checkers for live or deleted rows, stores
 * each record's RowId under the string.Empty key, and fills PageFeedBulkEditDataModel from a DTO.
 * SetErrorMessage turns statusFlags 3, 5, 6 and 7 into notices and clears the message otherwise.
 */
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
	public sealed class PageFeedBulkEditDataLogic : BulkEditDataLogic<PageFeedBulkEditDataModel, PageFeedBulkEditDTO, DBConnectForPageFeedBulkEdit>
	{
		#region コンストラクタ
		public PageFeedBulkEditDataLogic(PageFeedBulkEditDataModel dataModel) : base(dataModel)
		{
		}
		#endregion
		#region BulkEditDataLogicのオーバーライド
		protected override ValueCheckerBase<PageFeedBulkEditDTO> CreateValueCheckerIgnoreDeleted()
		{
			return new PageFeedValueChecker(TargetRecord.IgnoreDeleted);
		}
		protected override ValueCheckerBase<PageFeedBulkEditDTO> CreateValueCheckerOnlyDeleted()
		{
			return new PageFeedValueChecker(TargetRecord.OnlyDeleted);
		}
		protected override bool IsCheckBreak()
		{
			return true;
		}
		protected override void StoreId(Dictionary<string, List<long>> dicRowId, PageFeedBulkEditDTO record)
		{
			// ResetDicRowId must precede the Add, since the string.Empty key is indexed directly
			// and a missing key throws.
			ResetDicRowId(dicRowId);
			dicRowId[string.Empty].Add(record.RowId);
		}
		protected override void SetDataModel(PageFeedBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, PageFeedBulkEditDTO record, SelectedRowStatus status)
		{
			ResetDicRowId(dicRowId);
			dataModel.SelectedRowId = dicRowId[string.Empty];
			dataModel.CopyTo(record);
			dataModel.SelectedStatus = status;
		}
		protected override void SetErrorMessage(PageFeedBulkEditDataModel dataModel, int statusFlags)
		{
			// Status 3 yields the uploaded-shared-page-feed notice and 5 to 7 the deleting notice;
			// status 1 and every other unlisted value clear the message.
			switch (statusFlags)
			{
				case 3:
					dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageUploadedSharedPageFeed;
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
		#region ValueCheckerの定義
		private sealed class PageFeedValueChecker : ValueCheckerBase<PageFeedBulkEditDTO>
		{
			#region コンストラクタ
			/// <summary>
			/// FirstRecord seeds checkedValue by copying a record's values; CheckFlags hands a
			/// record and the flags field to checkedValue.ColModify.
			/// </summary>
			public PageFeedValueChecker(TargetRecord targetRecord) : base(targetRecord, 63) { }
			#endregion
			#region ValueCheckerBaseのオーバーライド
			protected override void FirstRecord(PageFeedBulkEditDTO record)
			{
				this.checkedValue.CopyTo(record);
			}
			protected override void CheckFlags(PageFeedBulkEditDTO record)
			{
				this.checkedValue.ColModify(this.flags, record);
			}
			#endregion
		}
		#endregion
	}
}
