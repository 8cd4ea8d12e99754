/*
 * Fills the keyword bulk-edit panel model from the selected rows through the shared
 * BulkEditDataLogic loop. Besides the combined list, it groups the row ids of non-deleted records
 * by app store. IsCheckBreak returns true, so the IgnoreDeleted checker stops receiving records
 * after its first CheckValue call that returns true. The OnlyDeleted checker still sees every
 * record.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    public sealed class KeywordBulkEditDataLogic : BulkEditDataLogic<KeywordBulkEditDataModel, KeywordBulkEditDTO, DBConnectForKeywordBulkEdit>
    {
        public KeywordBulkEditDataLogic(KeywordBulkEditDataModel dataModel) : base(dataModel)
        {
        }

        protected override ValueCheckerBase<KeywordBulkEditDTO> CreateValueCheckerIgnoreDeleted()
            => new KeywordValueChecker(TargetRecord.IgnoreDeleted);

        protected override ValueCheckerBase<KeywordBulkEditDTO> CreateValueCheckerOnlyDeleted()
            => new KeywordValueChecker(TargetRecord.OnlyDeleted);

        protected override bool IsCheckBreak() => true;

        /// <summary>
        /// Each non-deleted row id goes into the combined list and into exactly one app-store list.
        /// </summary>
        protected override void StoreId(Dictionary<string, List<long>> dicRowId, KeywordBulkEditDTO record)
        {
            ResetDicRowId(dicRowId);

            dicRowId[DUMMY_LIST_KEY].Add(record.RowId);
            StoreRowIdByAppStore(dicRowId, record.AppStore, record.RowId);
        }

        /// <summary>
        /// The two reset calls make sure the combined key and all three app-store keys exist. A
        /// selection whose rows were all deleted therefore yields empty lists instead of a
        /// KeyNotFoundException.
        /// </summary>
        protected override void SetDataModel(KeywordBulkEditDataModel dataModel, Dictionary<string, List<long>> dicRowId, KeywordBulkEditDTO record, SelectedRowStatus status)
        {
            ResetDicRowId(dicRowId);

            dataModel.SelectedRowId = dicRowId[DUMMY_LIST_KEY];

            dataModel.CopyTo(record);
            dataModel.SelectedStatus = status;

            ResetDicList(dicRowId);

            dataModel.RowIdOfAppStoreNone = dicRowId["AppStoreNone"];
            dataModel.RowIdOfAppStoreIOS = dicRowId["AppStoreIOS"];
            dataModel.RowIdOfAppStoreAndroid = dicRowId["AppStoreAndroid"];
        }

        /// <summary>
        /// Flags 5, 6 and 7 give the deleting message, and 3 gives the uploaded ad-group-criterion
        /// message. Any other value, such as 0 or 4, clears the text. Placing default first does
        /// not change which case matches.
        /// </summary>
        protected override void SetErrorMessage(KeywordBulkEditDataModel dataModel, int statusFlags)
        {
            switch (statusFlags)
            {
                default:
                    dataModel.ErrorMessage = string.Empty;
                    break;

                case 5:
                case 6:
                case 7:
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageDeleting;
                    break;

                case 3:
                    dataModel.ErrorMessage = Message.Content_Label_EditViewNotifyMessageUploadedAdGroupCriterion;
                    break;
            }
        }

        /// <summary>
        /// Only the app-store keys are needed here, because this model holds no ad-type lists.
        /// </summary>
        private void ResetDicList(Dictionary<string, List<long>> dicList)
        {
            ResetDicList("AppStoreNone", dicList);
            ResetDicList("AppStoreIOS", dicList);
            ResetDicList("AppStoreAndroid", dicList);
        }

        /// <summary>
        /// Passes 1023 and the target mode to the base constructor. FirstRecord seeds checkedValue
        /// from a record, and CheckFlags hands each later record, together with flags, to
        /// checkedValue.ColModify.
        /// </summary>
        private sealed class KeywordValueChecker : ValueCheckerBase<KeywordBulkEditDTO>
        {
            public KeywordValueChecker(TargetRecord targetRecord) : base(targetRecord, 1023)
            {
            }

            protected override void FirstRecord(KeywordBulkEditDTO record)
            {
                checkedValue.CopyTo(record);
            }

            protected override void CheckFlags(KeywordBulkEditDTO record)
            {
                checkedValue.ColModify(flags, record);
            }
        }
    }
}
