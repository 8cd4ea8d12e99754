/*
 * Specialises the generic bulk-edit logic for account-shared records. It builds value checkers for
 * live or deleted rows, stores each record's RowId under the string.Empty key, and fills
 * AccountSharedBulkEditDataModel from a DTO. SetErrorMessage sets the error message to an empty
 * string whatever statusFlags holds.
 */
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
	public sealed class AccountSharedBulkEditDataLogic : BulkEditDataLogic<AccountSharedBulkEditDataModel, AccountSharedBulkEditDTO, DBConnectForAccountSharedBulkEdit>
	{
		#region コンストラクタ
		public AccountSharedBulkEditDataLogic(AccountSharedBulkEditDataModel dataModel) : base(dataModel)
		{
		}
		#endregion
		#region BulkEditDataLogicのオーバーライド
		protected override ValueCheckerBase<AccountSharedBulkEditDTO> CreateValueCheckerIgnoreDeleted()
		{
			return new AccountSharedValueChecker(TargetRecord.IgnoreDeleted);
		}
		protected override ValueCheckerBase<AccountSharedBulkEditDTO> CreateValueCheckerOnlyDeleted()
		{
			return new AccountSharedValueChecker(TargetRecord.OnlyDeleted);
		}
		protected override bool IsCheckBreak()
		{
			return true;
		}
		protected override void StoreId(Dictionary<string, List<long>> dicRowId, AccountSharedBulkEditDTO record)
		{
			// ResetDicRowId runs first because the next line indexes dicRowId[string.Empty]
			// directly, and Dictionary's indexer throws KeyNotFoundException if that key is
			// absent.
			ResetDicRowId(dicRowId);
			dicRowId[string.Empty].Add(record.RowId);
		}
		protected override void SetDataModel(AccountSharedBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, AccountSharedBulkEditDTO record, SelectedRowStatus status)
		{
			ResetDicRowId(dicRowId);
			// The model receives the dictionary's own List instance rather than a new list, so it
			// refers to the same ids object that dicRowId holds under that key.
			dataModel.SelectedRowId = dicRowId[string.Empty];
			dataModel.CopyTo(record);
			dataModel.SelectedStatus = status;
		}
		protected override void SetErrorMessage(AccountSharedBulkEditDataModel dataModel, int statusFlags)
		{
			dataModel.ErrorMessage = string.Empty;
		}
		#endregion
		#region ValueCheckerの定義
		private sealed class AccountSharedValueChecker : ValueCheckerBase<AccountSharedBulkEditDTO>
		{
			#region コンストラクタ
			/// <summary>
			/// FirstRecord seeds checkedValue by copying a record's values into it; CheckFlags
			/// hands a record and the flags field to checkedValue.ColModify.
			/// </summary>
			public AccountSharedValueChecker(TargetRecord targetRecord) : base(targetRecord, 7) { }
			#endregion
			#region ValueCheckerBaseのオーバーライド
			protected override void FirstRecord(AccountSharedBulkEditDTO record)
			{
				this.checkedValue.CopyTo(record);
			}
			protected override void CheckFlags(AccountSharedBulkEditDTO record)
			{
				this.checkedValue.ColModify(this.flags, record);
			}
			#endregion
		}
		#endregion
	}
}
